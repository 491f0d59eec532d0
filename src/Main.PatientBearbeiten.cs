/*
 * Opens the patient detail dialog for the patient in a clicked grid row and, once it closes,
 * writes each changed field into that patient's ZeitVerlauf, or deletes the patient when the
 * dialog asks for it. EditPat fills a PatDetails instance with what it offers: Einsatzabschnitt
 * and Einheit names, the other patients' numbers and the bed overview. It then looks the patient
 * up in Patienten by the number in the row's first cell and shows the dialog modally. Afterwards
 * it compares the dialog's patient with the one found, field by field in a fixed order, and adds
 * one history entry per difference. It then either puts the dialog's patient into Patienten or
 * flags and removes the old one. Finally the list is saved, patients and beds are opened again and
 * the list is sent, while any exception is shown in a message box and t1 is started again after
 * the try/catch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern;

public partial class Main : Form
{

	/// <summary>
	/// Handles an edit request for one row of Tbl. Only E.RowIndex is read from the event
	/// arguments, and the row's first cell must hold the patient number as text. All shared state
	/// it touches belongs to Main: Patienten, Bettenübersicht, EAs, Einheiten, NummerPräfix and
	/// PfadEinsatz.
	/// </summary>
	private void EditPat(DataGridView Tbl, DataGridViewCellEventArgs E)
	{
		// Everything from stopping t1 to disposing the dialog sits in this try. A click on the
		// header row gives RowIndex -1, and Rows[-1] throws. An empty first cell has a null Value,
		// so ToString throws. In both cases the catch shows the exception and nothing is saved or
		// sent.
		try
		{
			// t1 stays stopped for the whole edit, including the modal dialog. It is started again
			// only after the try/catch, so it runs again even when an exception was shown.
			t1.Stop();
			// A new dialog instance is made for every edit. It is filled here before ShowDialog,
			// because the dialog works from these properties and lists.
			PatDetails pD = new PatDetails();
			pD.NummerPräfix = NummerPräfix;
			pD.Bettenübersicht = Bettenübersicht;
			// Only the names of the Einsatzabschnitte are handed over, in the order of EAs, not
			// the objects themselves.
			foreach (Einsatzabschnitt ea in EAs)
			{
				pD.EAS.Add(ea.Name);
			}
			// The units are handed over in the same way, as names only, in the order of Einheiten.
			foreach (Einheit einheit in Einheiten)
			{
				pD.Einheiten.Add(einheit.Name);
			}
			// The number is read from column 0 of the clicked row. It is the only key used to find
			// the patient.
			string s = Tbl.Rows[E.RowIndex].Cells[0].Value.ToString();
			// An empty number skips the lookup, the dialog and the save, load and send calls. Only
			// pD is disposed.
			if (s != "")
			{
				// List.Find returns the first patient whose PatNr equals s with ordinary string
				// comparison, or null when none matches. With two patients sharing a number, the
				// earlier one in Patienten is edited.
				Klassen.Patient p = Patienten.Find((Klassen.Patient x) => x.PatNr == s);
				if (p != null)
				{
					// The dialog receives the patient object found in the list. The comparisons
					// after ShowDialog measure the dialog's patient against this same p.
					pD.patient = p;
					string bett = p.Platz;
					// The seat name is checked against the bed names in Bettenübersicht with a
					// case-sensitive comparison. Example: Platz "B3" with beds "B1" and "B2" finds
					// nothing.
					Bett vorhandenesBett = Bettenübersicht.Betten.Find((Bett x) => x.Name== bett);
					if (vorhandenesBett != null)
					{
						// The seat is kept when a bed of that name exists.
						pD.patient.Platz = p.Platz;
					}
					else
					{
						// A seat that names no bed in the overview is cleared on the dialog's
						// patient, so the dialog starts without a seat unknown to Bettenübersicht.
						pD.patient.Platz = "";
					}
					// PatNummer is filled with the numbers of all patients in Patienten, in list
					// order.
					foreach (Klassen.Patient item in Patienten)
					{
						pD.PatNummer.Add(item.PatNr);
					}
					// Removing p's own number leaves the dialog only the numbers of the other
					// patients. Example: list "1", "2", "3" while editing "2" gives "1", "3".
					// Remove takes out only the first matching entry, so a number shared by two
					// patients stays in once.
					pD.PatNummer.Remove(p.PatNr);
					// The dialog gets PfadEinsatz as well, handed over unchanged.
					pD.PfadEinsatz = PfadEinsatz;
					// ShowDialog blocks until the dialog closes. Only after that are Löschen, set
					// and the dialog's patient read.
					pD.ShowDialog();
				}

				// Löschen comes from the dialog. When it is false, the field-by-field history is
				// written. When it is true, the patient is deleted instead.
				// A number no longer in the list has no patient p: nothing is edited or deleted.
				if (p != null && !pD.Löschen)
				{
					// Each check compares one property of the dialog's patient with p and appends
					// an entry "<now>// <label> alt: <old> neu: <new>" to p.ZeitVerlauf. Example:
					// Triage "T2" changed to "T1" gives "<now>// Triage alt: T2 neu: T1". The
					// timestamp comes from DateTime.Now.ToString, so its format follows the
					// current culture. Entries are appended in the order of these checks, not the
					// order of editing.
					if (pD.patient.PatNr != p.PatNr)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Nummer alt: " + p.PatNr + " neu: " + pD.patient.PatNr);
					}
					if (pD.patient.Triage != p.Triage)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Triage alt: " + p.Triage + " neu: " + pD.patient.Triage);
					}
					if (pD.patient.Name != p.Name)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Name alt: " + p.Name + " neu: " + pD.patient.Name);
					}
					if (pD.patient.Vorname != p.Vorname)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Vorname alt: " + p.Vorname + " neu: " + pD.patient.Vorname);
					}
					if (pD.patient.Geburstag != p.Geburstag)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Geb. alt: " + p.Geburstag + " neu: " + pD.patient.Geburstag);
					}
					if (pD.patient.PLZ != p.PLZ)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// PLZ alt: " + p.PLZ + " neu: " + pD.patient.PLZ);
					}
					if (pD.patient.Straße != p.Straße)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Straße alt: " + p.Straße + " neu: " + pD.patient.Straße);
					}
					if (pD.patient.NAPflichtig != p.NAPflichtig)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// NAPflichtig alt: " + p.NAPflichtig + " neu: " + pD.patient.NAPflichtig);
					}
					if (pD.patient.Intubiert != p.Intubiert)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Intubiert alt: " + p.Intubiert + " neu: " + pD.patient.Intubiert);
					}
					if (pD.patient.Infektiös != p.Infektiös)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Infektiös. alt: " + p.Infektiös + " neu: " + pD.patient.Infektiös);
					}
					if (pD.patient.Übergabe != p.Übergabe)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Übergabe alt: " + p.Übergabe + " neu: " + pD.patient.Übergabe);
					}
					if (pD.patient.Ziel != p.Ziel)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Ziel alt: " + p.Ziel + " neu: " + pD.patient.Ziel);
					}
					if (pD.patient.Einsatzabschnitt != p.Einsatzabschnitt)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Einsatzabschnitt alt: " + p.Einsatzabschnitt + " neu: " + pD.patient.Einsatzabschnitt);
					}
					if (pD.patient.Geburstort != p.Geburstort)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Geburstort alt: " + p.Geburstort + " neu: " + pD.patient.Geburstort);
					}
					if (pD.patient.Geschlecht != p.Geschlecht)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Geschlecht alt: " + p.Geschlecht + " neu: " + pD.patient.Geschlecht);
					}
					if (pD.patient.Krankenkasse != p.Krankenkasse)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Krankenkasse alt: " + p.Krankenkasse + " neu: " + pD.patient.Krankenkasse);
					}
					if (pD.patient.Meldebild != p.Meldebild)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Meldebild alt: " + p.Meldebild + " neu: " + pD.patient.Meldebild);
					}
					if (pD.patient.Name != p.Name)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Name alt: " + p.Name + " neu: " + pD.patient.Name);
					}
					if (pD.patient.PatNr != p.PatNr)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// PatNr alt: " + p.PatNr + " neu: " + pD.patient.PatNr);
					}
					// The label in the log is not always the property name. Ort is logged as
					// Anschrift, and Art as Herkunft further down, so searching the history for
					// the property name misses these.
					if (pD.patient.Ort != p.Ort)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Anschrift alt: " + p.Ort + " neu: " + pD.patient.Ort);
					}
					if (pD.patient.Fachrichtung != p.Fachrichtung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Fachrichtung alt: " + p.Fachrichtung + " neu: " + pD.patient.Fachrichtung);
					}
					if (pD.patient.Art != p.Art)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Herkunft alt: " + p.Art + " neu: " + pD.patient.Art);
					}
					if (pD.patient.RR_Dia != p.RR_Dia)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// RR_Diastolisch alt: " + p.RR_Dia + " neu: " + pD.patient.RR_Dia);
					}
					if (pD.patient.RR_Sys != p.RR_Sys)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// RR_Systolisch alt: " + p.RR_Sys + " neu: " + pD.patient.RR_Sys);
					}
					if (pD.patient.BZ != p.BZ)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Blutzucker alt: " + p.BZ + " neu: " + pD.patient.BZ);
					}
					if (pD.patient.Platz != p.Platz)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Platz alt: " + p.Platz + " neu: " + pD.patient.Platz);
					}
					if (pD.patient.Puls != p.Puls)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Puls alt: " + p.Puls + " neu: " + pD.patient.Puls);
					}
					if (pD.patient.AF != p.AF)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Atemfrequenz alt: " + p.AF + " neu: " + pD.patient.AF);
					}
					if (pD.patient.etCO2 != p.etCO2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// etCO2 alt: " + p.etCO2 + " neu: " + pD.patient.etCO2);
					}
					if (pD.patient.Temp != p.Temp)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Temp alt: " + p.Temp + " neu: " + pD.patient.Temp);
					}
					if (pD.patient.GCS != p.GCS)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// GCS alt: " + p.GCS + " neu: " + pD.patient.GCS);
					}
					if (pD.patient.SpO2 != p.SpO2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// SpO2 alt: " + p.SpO2 + " neu: " + pD.patient.SpO2);
					}
					if (pD.patient.Anamnese != p.Anamnese)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Anamnese alt: " + p.Anamnese + " neu: " + pD.patient.Anamnese);
					}
					if (pD.patient.Diagnose != p.Diagnose)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Diagnose alt: " + p.Diagnose + " neu: " + pD.patient.Diagnose);
					}
					// Eingang and Ausgang are compared with != and written through their own
					// ToString.
					if (pD.patient.Eingang != p.Eingang)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Eingang alt: " + p.Eingang.ToString() + " neu: " + pD.patient.Eingang.ToString());
					}
					if (pD.patient.Ausgang != p.Ausgang)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Ausgang alt: " + p.Ausgang.ToString() + " neu: " + pD.patient.Ausgang.ToString());
					}
					if (pD.patient.Transportpflichtig != p.Transportpflichtig)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Transportpflichtig? alt: " + p.Transportpflichtig + " neu: " + pD.patient.Transportpflichtig);
					}
					if (pD.patient.EntlassenOhneTransport != p.EntlassenOhneTransport)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Entlassen Ohne Transport? alt: " + p.EntlassenOhneTransport + " neu: " + pD.patient.EntlassenOhneTransport);
					}
					// The suffix 1 to 9 on geschlossen_, offen_, fraktur_, wunde_ and sonstiges_
					// stands for the same body region in every group, as the labels show. It runs
					// 1 Schädel, 2 Gesicht, 3 HWS, 4 Schulter, 5 Thorax, 6 Abdomen, 7 Becken, 8
					// Arm, 9 Bein. A new region needs a check in each of the five groups.
					if (pD.patient.geschlossen_1 != p.geschlossen_1)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schädelverletzung geschlossen? alt: " + p.geschlossen_1 + " neu: " + pD.patient.geschlossen_1);
					}
					if (pD.patient.geschlossen_2 != p.geschlossen_2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Gesichtverletzung geschlossen? alt: " + p.geschlossen_2 + " neu: " + pD.patient.geschlossen_2);
					}
					if (pD.patient.geschlossen_3 != p.geschlossen_3)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS-verletzung geschlossen? alt: " + p.geschlossen_3 + " neu: " + pD.patient.geschlossen_3);
					}
					if (pD.patient.geschlossen_4 != p.geschlossen_4)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schulterverletzung geschlossen? alt: " + p.geschlossen_4 + " neu: " + pD.patient.geschlossen_4);
					}
					if (pD.patient.geschlossen_5 != p.geschlossen_5)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Thoraxverletzung geschlossen? alt: " + p.geschlossen_5 + " neu: " + pD.patient.geschlossen_5);
					}
					if (pD.patient.geschlossen_6 != p.geschlossen_6)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Abdomenverletzung geschlossen? alt: " + p.geschlossen_6 + " neu: " + pD.patient.geschlossen_6);
					}
					if (pD.patient.geschlossen_7 != p.geschlossen_7)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Beckenverletzung geschlossen? alt: " + p.geschlossen_7 + " neu: " + pD.patient.geschlossen_7);
					}
					if (pD.patient.geschlossen_8 != p.geschlossen_8)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Armverletzung geschlossen? alt: " + p.geschlossen_8 + " neu: " + pD.patient.geschlossen_8);
					}
					if (pD.patient.geschlossen_9 != p.geschlossen_9)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Beinverletzung geschlossen? alt: " + p.geschlossen_9 + " neu: " + pD.patient.geschlossen_9);
					}
					if (pD.patient.offen_1 != p.offen_1)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schädelverletzung offen?? alt: " + p.offen_1 + " neu: " + pD.patient.offen_1);
					}
					if (pD.patient.offen_2 != p.offen_2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Gesichtverletzung offen? alt: " + p.offen_2 + " neu: " + pD.patient.offen_2);
					}
					if (pD.patient.offen_3 != p.offen_3)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS-verletzung offen? alt: " + p.offen_3 + " neu: " + pD.patient.offen_3);
					}
					if (pD.patient.offen_4 != p.offen_4)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schulterverletzung offen? alt: " + p.offen_4 + " neu: " + pD.patient.offen_4);
					}
					if (pD.patient.offen_5 != p.offen_5)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Thoraxverletzung offen? alt: " + p.offen_5 + " neu: " + pD.patient.offen_5);
					}
					if (pD.patient.offen_6 != p.offen_6)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Abdomenverletzung offen? alt: " + p.offen_6 + " neu: " + pD.patient.offen_6);
					}
					if (pD.patient.offen_7 != p.offen_7)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Beckenverletzung offen? alt: " + p.offen_7 + " neu: " + pD.patient.offen_7);
					}
					if (pD.patient.offen_8 != p.offen_8)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Armverletzung offen? alt: " + p.offen_8 + " neu: " + pD.patient.offen_8);
					}
					if (pD.patient.offen_9 != p.offen_9)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Beinverletzung offen? alt: " + p.offen_9 + " neu: " + pD.patient.offen_9);
					}
					if (pD.patient.fraktur_1 != p.fraktur_1)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schädel Fraktur?? alt: " + p.fraktur_1 + " neu: " + pD.patient.fraktur_1);
					}
					if (pD.patient.fraktur_2 != p.fraktur_2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Gesicht Fraktur? alt: " + p.fraktur_2 + " neu: " + pD.patient.fraktur_2);
					}
					if (pD.patient.fraktur_3 != p.fraktur_3)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS Fraktur? alt: " + p.fraktur_3 + " neu: " + pD.patient.fraktur_3);
					}
					if (pD.patient.fraktur_4 != p.fraktur_4)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schulter Fraktur? alt: " + p.fraktur_4 + " neu: " + pD.patient.fraktur_4);
					}
					if (pD.patient.fraktur_5 != p.fraktur_5)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Thorax Fraktur? alt: " + p.fraktur_5 + " neu: " + pD.patient.fraktur_5);
					}
					if (pD.patient.fraktur_6 != p.fraktur_6)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Abdomenverletzung Fraktur? alt: " + p.fraktur_6 + " neu: " + pD.patient.fraktur_6);
					}
					if (pD.patient.fraktur_7 != p.fraktur_7)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Becken Fraktur? alt: " + p.fraktur_7 + " neu: " + pD.patient.fraktur_7);
					}
					if (pD.patient.fraktur_8 != p.fraktur_8)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Arm Fraktur? alt: " + p.fraktur_8 + " neu: " + pD.patient.fraktur_8.ToString());
					}
					if (pD.patient.fraktur_9 != p.fraktur_9)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Bein Fraktur? alt: " + p.fraktur_9.ToString() + " neu: " + pD.patient.fraktur_9.ToString());
					}
					if (pD.patient.wunde_1 != p.wunde_1)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schädel Wunde?? alt: " + p.wunde_1.ToString() + " neu: " + pD.patient.wunde_1.ToString());
					}
					if (pD.patient.wunde_2 != p.wunde_2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Gesicht Wunde? alt: " + p.wunde_2.ToString() + " neu: " + pD.patient.wunde_2.ToString());
					}
					if (pD.patient.wunde_3 != p.wunde_3)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS Wunde? alt: " + p.wunde_3.ToString() + " neu: " + pD.patient.wunde_3.ToString());
					}
					if (pD.patient.wunde_4 != p.wunde_4)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schulter Wunde? alt: " + p.wunde_4.ToString() + " neu: " + pD.patient.wunde_4.ToString());
					}
					if (pD.patient.wunde_5 != p.wunde_5)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Thorax Wunde? alt: " + p.wunde_5.ToString() + " neu: " + pD.patient.wunde_5.ToString());
					}
					if (pD.patient.wunde_6 != p.wunde_6)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Abdomenverletzung Wunde? alt: " + p.wunde_6.ToString() + " neu: " + pD.patient.wunde_6.ToString());
					}
					if (pD.patient.wunde_7 != p.wunde_7)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Becken Wunde? alt: " + p.wunde_7.ToString() + " neu: " + pD.patient.wunde_7.ToString());
					}
					if (pD.patient.wunde_8 != p.wunde_8)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Arm Wunde? alt: " + p.wunde_8.ToString() + " neu: " + pD.patient.wunde_8.ToString());
					}
					if (pD.patient.wunde_9 != p.wunde_9)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Bein Wunde? alt: " + p.wunde_9.ToString() + " neu: " + pD.patient.wunde_9.ToString());
					}
					if (pD.patient.sonstiges_1 != p.sonstiges_1)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schädel Sonstiges?? alt: " + p.sonstiges_1.ToString() + " neu: " + pD.patient.sonstiges_1.ToString());
					}
					if (pD.patient.sonstiges_2 != p.sonstiges_2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Gesicht Sonstiges? alt: " + p.sonstiges_2.ToString() + " neu: " + pD.patient.sonstiges_2.ToString());
					}
					if (pD.patient.sonstiges_3 != p.sonstiges_3)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS Sonstiges? alt: " + p.sonstiges_3.ToString() + " neu: " + pD.patient.sonstiges_3.ToString());
					}
					if (pD.patient.sonstiges_4 != p.sonstiges_4)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schulter Sonstiges? alt: " + p.sonstiges_4.ToString() + " neu: " + pD.patient.sonstiges_4.ToString());
					}
					if (pD.patient.sonstiges_5 != p.sonstiges_5)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Thorax Sonstiges? alt: " + p.sonstiges_5.ToString() + " neu: " + pD.patient.sonstiges_5.ToString());
					}
					if (pD.patient.sonstiges_6 != p.sonstiges_6)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Abdomenverletzung Sonstiges? alt: " + p.sonstiges_6.ToString() + " neu: " + pD.patient.sonstiges_6.ToString());
					}
					if (pD.patient.sonstiges_7 != p.sonstiges_7)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Becken Sonstiges? alt: " + p.sonstiges_7.ToString() + " neu: " + pD.patient.sonstiges_7.ToString());
					}
					if (pD.patient.sonstiges_8 != p.sonstiges_8)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Arm Sonstiges? alt: " + p.sonstiges_8.ToString() + " neu: " + pD.patient.sonstiges_8.ToString());
					}
					if (pD.patient.sonstiges_9 != p.sonstiges_9)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Bein Sonstiges? alt: " + p.sonstiges_9.ToString() + " neu: " + pD.patient.sonstiges_9.ToString());
					}
					// The M_ properties are logged under their name without the M_ prefix.
					// Example: a change of M_KED gives an entry labelled "KED".
					if (pD.patient.M_Bauchentlastend != p.M_Bauchentlastend)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Bauchentlastend alt: " + p.M_Bauchentlastend.ToString() + " neu: " + pD.patient.M_Bauchentlastend.ToString());
					}
					if (pD.patient.M_EKG_12 != p.M_EKG_12)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// EKG_12 alt: " + p.M_EKG_12.ToString() + " neu: " + pD.patient.M_EKG_12.ToString());
					}
					if (pD.patient.M_EKG_Monitor != p.M_EKG_Monitor)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// EKG_Monitor alt: " + p.M_EKG_Monitor.ToString() + " neu: " + pD.patient.M_EKG_Monitor.ToString());
					}
					if (pD.patient.M_Flachlagerung != p.M_Flachlagerung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Flachlagerung alt: " + p.M_Flachlagerung.ToString() + " neu: " + pD.patient.M_Flachlagerung.ToString());
					}
					if (pD.patient.M_HWS_Stütze != p.M_HWS_Stütze)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// HWS-Stütze alt: " + p.M_HWS_Stütze.ToString() + " neu: " + pD.patient.M_HWS_Stütze.ToString());
					}
					if (pD.patient.M_Infusion != p.M_Infusion)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Infusion alt: " + p.M_Infusion.ToString() + " neu: " + pD.patient.M_Infusion.ToString());
					}
					if (pD.patient.M_Intubation != p.M_Intubation)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Intubation alt: " + p.M_Intubation.ToString() + " neu: " + pD.patient.M_Intubation.ToString());
					}
					if (pD.patient.M_KED != p.M_KED)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// KED alt: " + p.M_KED.ToString() + " neu: " + pD.patient.M_KED.ToString());
					}
					if (pD.patient.M_Keine != p.M_Keine)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Keine? alt: " + p.M_Keine.ToString() + " neu: " + pD.patient.M_Keine.ToString());
					}
					if (pD.patient.M_Kühlung != p.M_Kühlung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Kühlung alt: " + p.M_Kühlung.ToString() + " neu: " + pD.patient.M_Kühlung.ToString());
					}
					if (pD.patient.M_Linkseitenlage != p.M_Linkseitenlage)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Linkseitenlage alt: " + p.M_Linkseitenlage.ToString() + " neu: " + pD.patient.M_Linkseitenlage.ToString());
					}
					if (pD.patient.M_Oberkörperhoch != p.M_Oberkörperhoch)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Oberkörperhoch alt: " + p.M_Oberkörperhoch.ToString() + " neu: " + pD.patient.M_Oberkörperhoch.ToString());
					}
					if (pD.patient.M_Sao2 != p.M_Sao2)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Sao2 alt: " + p.M_Sao2.ToString() + " neu: " + pD.patient.M_Sao2.ToString());
					}
					if (pD.patient.M_Sauerstoffgabe != p.M_Sauerstoffgabe)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Sauerstoffgabe alt: " + p.M_Sauerstoffgabe.ToString() + " neu: " + pD.patient.M_Sauerstoffgabe.ToString());
					}
					if (pD.patient.M_Schaufeltrage != p.M_Schaufeltrage)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schaufeltrage? alt: " + p.M_Schaufeltrage.ToString() + " neu: " + pD.patient.M_Schaufeltrage.ToString());
					}
					if (pD.patient.M_Schocklage != p.M_Schocklage)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Schocklage alt: " + p.M_Schocklage.ToString() + " neu: " + pD.patient.M_Schocklage.ToString());
					}
					if (pD.patient.M_Seitenlage != p.M_Seitenlage)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Seitenlage alt: " + p.M_Seitenlage.ToString() + " neu: " + pD.patient.M_Seitenlage.ToString());
					}
					if (pD.patient.M_Vakuummatraze != p.M_Vakuummatraze)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Vakuummatraze alt: " + p.M_Vakuummatraze.ToString() + " neu: " + pD.patient.M_Vakuummatraze.ToString());
					}
					if (pD.patient.M_Vakuumschienen != p.M_Vakuumschienen)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Vakuumschienen alt: " + p.M_Vakuumschienen.ToString() + " neu: " + pD.patient.M_Vakuumschienen.ToString());
					}
					if (pD.patient.M_Wundversorgung != p.M_Wundversorgung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Wundversorgung alt: " + p.M_Wundversorgung.ToString() + " neu: " + pD.patient.M_Wundversorgung.ToString());
					}
					if (pD.patient.M_Zugang != p.M_Zugang)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Zugang alt: " + p.M_Zugang.ToString() + " neu: " + pD.patient.M_Zugang.ToString());
					}
					if (pD.patient.M_Überwachung != p.M_Überwachung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Überwachung alt: " + p.M_Überwachung.ToString() + " neu: " + pD.patient.M_Überwachung.ToString());
					}
					// The Zugang and Infusion detail values are logged on their own, separately
					// from the M_Zugang and M_Infusion flags above.
					if (pD.patient.Zugang_Anzahl != p.Zugang_Anzahl)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Zugang Anzahl alt: " + p.Zugang_Anzahl.ToString() + " neu: " + pD.patient.Zugang_Anzahl);
					}
					if (pD.patient.Zugang_Größe != p.Zugang_Größe)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Zugang Größe alt: " + p.Zugang_Größe + " neu: " + pD.patient.Zugang_Größe);
					}
					if (pD.patient.Infusion_Art != p.Infusion_Art)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Infusion Art alt: " + p.Infusion_Art + " neu: " + pD.patient.Infusion_Art);
					}
					if (pD.patient.Infusion_Menge != p.Infusion_Menge)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Infusion Menge alt: " + p.Infusion_Menge.ToString() + " neu: " + pD.patient.Infusion_Menge.ToString());
					}
					if (pD.patient.Medikamente != p.Medikamente)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Medikamente alt: " + p.Medikamente + " neu: " + pD.patient.Medikamente);
					}
					// The E_ properties are logged with "Erkrankung" before the name without its
					// prefix. The free text Erkrankung follows as the last check.
					if (pD.patient.E_Abdomen != p.E_Abdomen)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Erkrankung Abdomen alt: " + p.E_Abdomen.ToString() + " neu: " + pD.patient.E_Abdomen.ToString());
					}
					if (pD.patient.E_Atmung != p.E_Atmung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Atmung alt: " + p.E_Atmung.ToString() + " neu: " + pD.patient.E_Atmung.ToString());
					}
					if (pD.patient.E_Gynäkologie != p.E_Gynäkologie)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Gynäkologie alt: " + p.E_Gynäkologie.ToString() + " neu: " + pD.patient.E_Gynäkologie.ToString());
					}
					if (pD.patient.E_Herzkreislauf != p.E_Herzkreislauf)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "//  Erkrankung Herzkreislauf alt: " + p.E_Herzkreislauf.ToString() + " neu: " + pD.patient.E_Herzkreislauf.ToString());
					}
					if (pD.patient.E_Intoxikationen != p.E_Intoxikationen)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Intoxikationen alt: " + p.E_Intoxikationen.ToString() + " neu: " + pD.patient.E_Intoxikationen.ToString());
					}
					if (pD.patient.E_Neurologie != p.E_Neurologie)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Neurologie alt: " + p.E_Neurologie.ToString() + " neu: " + pD.patient.E_Neurologie.ToString());
					}
					if (pD.patient.E_Psychatrie != p.E_Psychatrie)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Psychatrie alt: " + p.E_Psychatrie.ToString() + " neu: " + pD.patient.E_Psychatrie.ToString());
					}
					if (pD.patient.E_Pädiatrie != p.E_Pädiatrie)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Pädiatrie alt: " + p.E_Pädiatrie.ToString() + " neu: " + pD.patient.E_Pädiatrie.ToString());
					}
					if (pD.patient.E_Sonstiges != p.E_Sonstiges)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Sonstiges alt: " + p.E_Sonstiges.ToString() + " neu: " + pD.patient.E_Sonstiges.ToString());
					}
					if (pD.patient.E_Stoffwechsel != p.E_Stoffwechsel)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung Stoffwechsel alt: " + p.E_Stoffwechsel.ToString() + " neu: " + pD.patient.E_Stoffwechsel.ToString());
					}
					if (pD.patient.Erkrankung != p.Erkrankung)
					{
						p.ZeitVerlauf.Add(DateTime.Now.ToString() + "// Erkrankung  alt: " + p.Erkrankung + " neu: " + pD.patient.Erkrankung);
					}

					// Only when the dialog sets set does its patient, an edited copy sharing
					// p's ZeitVerlauf, take p's place in Patienten, so it is saved and sent below.
					if(pD.set)
{
						// IndexOf finds p by Equals and the dialog's patient is stored at that
						// position, so the patient keeps its place in the list. If Patienten no
						// longer holds p, IndexOf returns -1 and the indexer throws. The catch
						// then shows the error, and the save, load and send calls and Dispose are
						// skipped.
						Patienten[Patienten.IndexOf(p)] = pD.patient;
}
				}
				else if (p != null)
				{
					// The deletion flag is set before the send, so the receiving side gets this
					// patient marked as deleted. The flagged list is sent on this thread, before
					// the patient is taken out of the local list: a send thread could serialize the
					// list after the removal, without the patient and without the flag.
					p.Löschen = true;
					// SendPatThread is called with the patient still in Patienten and flagged,
					// before the removal below.
					SendPatThread();
					// List.Remove compares with Patient.Equals, so it removes the patient found
					// above. When the sync server's answer has already reloaded the list without
					// the patient, Remove does nothing.
					Patienten.Remove(p);
				}
				// These four calls run for every nonempty row number: after an edit, after a
				// deletion, and also when no patient matched or the dialog changed nothing.
				// SavePatienten comes first, so the Open calls and SendPat run after the changed
				// list has been handed to it.
				SavePatienten();
				// Patients and then beds are opened again after saving. A seat that changed in the
				// dialog therefore takes part in this step.
				OpenPatienten();
				OpenBetten();
				// SendPat runs after the list is saved and opened again. In a deletion it comes
				// after SendPatThread, when the patient has already been removed.
				SendPat();
			}
			// The dialog is disposed on the normal path, whether it was shown or skipped for an
			// empty number. An exception before this line jumps to the catch and leaves pD
			// undisposed.
			pD.Dispose();
		}
		catch (Exception ex)
		{
			// Exception.ToString includes the type, the message and the stack trace, and all of it
			// is shown to the user. Execution then goes on to restart t1.
			MessageBox.Show(ex.ToString());
		}
		t1.Start();
	}
}
