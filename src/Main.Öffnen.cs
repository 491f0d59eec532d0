/*
 * Loads the saved state of an operation from XML files below PfadEinsatz and rebuilds the form's
 * views from it: the section tree, the incident table, the log table and the patient tables.
 * OpenEAs reads its file as plain XML, while the other three loaders pass the file text through
 * Verschlüsslung.DecryptString before XMLHandler deserializes it. Each loader first empties its
 * controls, then, when the file has content, replaces its shared list field (EAs, Einsätze,
 * Einträge, Patienten) and adds one grid row or tree node per item. Read and parse errors end in
 * empty catch blocks, so a missing file leaves the views empty instead of stopping the form.
 * OpenPatienten reads the node selected in tv_eas, so what it shows in tbl_pat_ea depends on the
 * state that OpenEAs and the user leave in the tree.
 */
using eFÜ_Modern;
using eFÜ_Modern.Klassen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Numerics;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    public partial class Main : Form
    {
        #region EA Funktinen
        /// <summary>
        /// Rebuilds tv_eas from Einsatzabschnitte\Data.xml, which is read without decryption, and
        /// stores the parsed list in EAs. Top-level nodes are gathered in a list and added to the
        /// tree only at the end, so their sub-sections are already attached when they appear.
        /// </summary>
        public void OpenEAs()
        {
            // Sub-sections are attached only to top-level nodes collected earlier in this loop. A
            // child is shown only if its parent has no Parent of its own and comes before it in
            // the file. Otherwise the child is left out without notice.
            // Mono selects the next node when the selected one is cleared; that would switch the
            // shown section.
            tv_eas.SelectedNode = null;
            tv_eas.Nodes.Clear();
            // A missing or unreadable file, or a null parse result reaching the foreach, throws
            // inside this block. The catch then leaves the tree empty, because the collected nodes
            // are added only after the loop.
            try
            {
                StreamReader fr = new StreamReader(PfadEinsatz + "\\Einsatzabschnitte\\Data.xml");
                string xmlread = fr.ReadToEnd();
                fr.Close();
                // Holds the top-level nodes until every section has been read, and serves as the
                // lookup list when a sub-section searches for its parent.
                List<TreeNode> Nodes_ungeorndnet = new List<TreeNode>();
                if (!string.IsNullOrWhiteSpace(xmlread))
                {
                    EAs = XMLHandler.Deserialize<List<Einsatzabschnitt>>(xmlread);
                    foreach (var ea in EAs)
                    {
                        // A blank Parent marks a top-level section, tagged "EA". Any other value
                        // makes a sub-section, tagged "UEA", that goes under the collected node
                        // whose Name equals that value.
                        if (string.IsNullOrWhiteSpace(ea.Parent))
                        {
                            TreeNode tn = new TreeNode();
                            tn.Text = ea.Name;
                            tn.Name = ea.Name;
                            tn.ImageKey = ea.PfadIcon;
                            tn.Tag = "EA";
                            foreach (var e in Einheiten)
                            {
                                if (e.Einsatzabschnitt == ea.Name)
                                {
                                    TreeNode TNEinheit = new TreeNode();
                                    TNEinheit.Text = e.Name;
                                    TNEinheit.Name = e.Name;
                                }
                            }
                            Nodes_ungeorndnet.Add(tn);
                        }
                        else
                        {
                            TreeNode tn_parent = Nodes_ungeorndnet.Find(x => x.Name == ea.Parent);
                            if (tn_parent != null)
                            {
                                TreeNode tn = new TreeNode();
                                tn.Text = ea.Name;
                                tn.Name = ea.Name;
                                tn.ImageKey = ea.PfadIcon;
                                tn.Tag = "UEA";
                                foreach (var e in Einheiten)
                                {
                                    if (e.Einsatzabschnitt == ea.Name)
                                    {
                                        TreeNode TNEinheit = new TreeNode();
                                        TNEinheit.Text = e.Name;
                                        TNEinheit.Name = e.Name;
                                    }
                                }
                                tn_parent.Nodes.Add(tn);
                                tn_parent.ExpandAll();
                            }
                            
                        }
                    }
                    // All top-level nodes enter the tree in one call and keep their file order.
                    tv_eas.Nodes.AddRange(Nodes_ungeorndnet.ToArray());
                }
            }
            catch {}
            // This call comes after the catch, so it runs whether or not the file could be loaded.
            RefreshEA();
        }        
        #endregion

        #region Einsätze Funktionen
        /// <summary>
        /// Fills tbl_einsätze from Einsätze\Data.xml after decrypting the whole file text. Errors
        /// end in the empty catch and leave the table as far as it got.
        /// </summary>
        public void OpenEinsätze()
        {
            tbl_einsätze.Rows.Clear();
            try
            {
                StreamReader fr = new StreamReader(PfadEinsatz + "\\Einsätze\\Data.xml");
                string xmlread = fr.ReadToEnd();
                fr.Close();
                // When the file is empty or only whitespace, Einsätze keeps its current list and
                // the table is rebuilt from that list.
                if (!string.IsNullOrWhiteSpace(xmlread))
                {
                    Verschlüsslung v = new Verschlüsslung();
                    string decrypted = v.DecryptString(xmlread);
                    Einsätze = XMLHandler.Deserialize<List<Einsatz>>(decrypted);
                    // A null result becomes an empty list, so the loop below runs zero times
                    // instead of throwing.
                    if (Einsätze == null)
                    {
                        Einsätze = new List<Einsatz>();
                    }
                }
                foreach (var t in Einsätze)
                {
                    // The nine values fill the columns by position, so their order has to match
                    // the column order of tbl_einsätze.
                    tbl_einsätze.Rows.Add(t.Einsatznummer, t.Ort, t.Eingangszeit, t.Einsatzabschnitt, t.Melder, t.Status, t.GetEinsatzmittel(), t.Einsatzstichwort, t.Einsatzmeldung);
                }
                // The units stand one per line, so the rows grow to show them all.
                tbl_einsätze.AutoResizeRows();
            }
            catch { }
        }
        #endregion

        #region ETB Funktionen
        /// <summary>
        /// Reloads the log from ETB\Einsatztagebuch.xml. Both the grid and Einträge are cleared
        /// before reading, so a failed load leaves both empty. There is no null check on the parse
        /// result: a null result throws at the foreach and ends in the catch.
        /// </summary>
        private void OpenETB()
        {
            try
            {
                tbl_etb.Rows.Clear();
                Einträge.Clear();
                StreamReader fr = new StreamReader(PfadEinsatz + "\\ETB\\Einsatztagebuch.xml");
                string xmlread = fr.ReadToEnd();
                fr.Close();
                if (!string.IsNullOrWhiteSpace(xmlread))
                {
                    Verschlüsslung v = new Verschlüsslung();
                    string decrypt = v.DecryptString(xmlread);
                    Einträge = XMLHandler.Deserialize<List<EintragETB>>(decrypt);
                    foreach (var et in Einträge)
                    {
                        // The eight values fill the columns by position. The next steps style this
                        // row by reaching it through et.LfdNummer.
                        tbl_etb.Rows.Add(et.LfdNummer, et.ZeitEintrag, et.Melder, et.Empfänger, et.Art, et.Vorrangstufe, et.Meldung, et.Maßnahme);
                        // Entries flagged Geändert keep their row, but it is drawn with a
                        // strikeout variant of the form's font.
                        if (et.Geändert == true)
                        {
                            // The row is looked up by LfdNummer, not by the index of the row just
                            // added. This works only while each number equals its row index. For
                            // example, entries numbered 0, 1, 2 land in rows 0, 1, 2. If the
                            // numbering starts at 1, entry 1 styles row 1, which is the second
                            // row. An entry whose number is past the last row throws, and the
                            // catch ends the load.
                            tbl_etb.Rows[et.LfdNummer].DefaultCellStyle.Font = new Font(this.Font, FontStyle.Strikeout);
                        }
                        if (!string.IsNullOrWhiteSpace(et.Vorrangstufe))
                        {
                            // Only "Blitz" (red) and "Sofort" (yellow) colour the number cell, and
                            // only while ShowETBVorrang is true. Any other value leaves the row
                            // unstyled.
                            switch (et.Vorrangstufe)
                            {
                                case "Blitz":
                                    {
                                        if (ShowETBVorrang == true)
                                        {
                                            tbl_etb.Rows[et.LfdNummer].Cells[0].Style.BackColor = Color.Red;
                                        }
                                        break;
                                    }
                                case "Sofort":
                                    {
                                        if (ShowETBVorrang == true)
                                        {
                                            tbl_etb.Rows[et.LfdNummer].Cells[0].Style.BackColor = Color.Yellow;
                                        }
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }
                    }
                    // Rows are resized only when the file had content.
                    tbl_etb.AutoResizeRows();
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Patienten Funktionen
        /// <summary>
        /// Reloads Patienten_Lokal.xml and splits the patients into two views. Patients still on
        /// site go to tbl_patienten, tbl_betten and, for the selected section, tbl_pat_ea. Patients
        /// who were transported or discharged go to tbl_transport. On-site patients are also
        /// counted per triage class, and the labels and colours are set at the end.
        /// </summary>
        public void OpenPatienten()
        {
            // Clear empties the existing list object in place, so any other reference to that list
            // also sees it empty.
            if (Patienten == null)
            {
                Patienten = new List<Patient>();
            }
            else
            {
                Patienten.Clear();
            }
            tbl_patienten.Rows.Clear();
            tbl_pat_ea.Rows.Clear();
            tbl_transport.Rows.Clear();
            tbl_betten.Rows.Clear();
            pb_pat.Visible = false;
            pb_pat2.Visible = false;
            // The counters restart at zero on every load. Only on-site patients increase them
            // below.
            T1 = 0;
            T2 = 0;
            T3 = 0;
            T0 = 0;
            Tot = 0;
            // If the file is missing, the counters stay zero and Patienten stays empty. The Invoke
            // block after the catch still writes the labels.
            try
            {
                StreamReader fr = new StreamReader(PfadEinsatz + "\\Patienten\\Patienten_Lokal.xml");
                string xmlread = fr.ReadToEnd();
                fr.Close();
                // An empty file keeps the cleared list, so every table stays empty.
                if (!string.IsNullOrWhiteSpace(xmlread))
                {
                    Verschlüsslung v = new Verschlüsslung();
                    string decrypt = v.DecryptString(xmlread);
                    Patienten = XMLHandler.Deserialize<List<Patient>>(decrypt);
                    if (Patienten == null)
                    {
                        Patienten = new List<Patient>();
                    }
                }

                foreach (var pat in Patienten)
                {
                    // A patient counts as on site only while both flags are false. Transported =
                    // false with EntlassenOhneTransport = true goes to the transport table.
                    if (pat.Transportiert == false && pat.EntlassenOhneTransport == false)
                    {
                        string geschlecht = "";
                        // Any value other than the three listed leaves the gender column as an
                        // empty string.
                        switch (pat.Geschlecht)
                        {
                            case "männlich":
                                {
                                    geschlecht = "M";
                                    break;
                                }
                            case "weiblich":
                                {
                                    geschlecht = "W";
                                    break;
                                }
                            case "unbekannt":
                                {
                                    geschlecht = "Unbe.";
                                    break;
                                }
                        }

                        // Invoke runs the delegate on the form's thread and waits for it, so the
                        // row exists before the loop goes on.
                        this.Invoke(new Action(() => tbl_patienten.Rows.Add(pat.PatNr, pat.Triage, pat.Name + " " + pat.Vorname, geschlecht, pat.GetAlter(pat.Geburstag), pat.Einsatzabschnitt, pat.Eingang)));
                        try
                        {
                            // With no node selected, SelectedNode is null and the comparison
                            // throws. The inner catch swallows this, so tbl_pat_ea stays empty
                            // while the other tables still fill.
                            if (pat.Einsatzabschnitt == tv_eas.SelectedNode.Text)
                            {
                                tbl_pat_ea.Rows.Add(pat.PatNr, pat.Triage, pat.Name, pat.Geschlecht, pat.Geburstag, pat.Meldebild, pat.Eingang);
                            }
                        }
                        catch { }

                        // Liegezeit

                        string Liegezeit = "";
                        // The time since admission. Only its Hours and Minutes parts are shown
                        // below, without padding.
                        TimeSpan LiegeSpan = DateTime.Now - pat.Eingang;
                        switch (pat.Triage)
                        {
                            case "T1 (rot)":
                                {
                                    T1 = T1 + 1;
                                    // For example, 1 h 5 min gives "1:5", and 25 h 10 min also
                                    // gives "1:10", because Hours leaves out whole days.
                                    Liegezeit = LiegeSpan.Hours.ToString() + ":" + LiegeSpan.Minutes.ToString() + "      |      max: " + MaxT1Dauer.ToString();
                                    break;
                                }
                            case "T2 (gelb)":
                                {
                                    T2 = T2 + 1;
                                    Liegezeit = LiegeSpan.Hours.ToString() + ":" + LiegeSpan.Minutes.ToString() + "      |      max: " + MaxT2Dauer.ToString();
                                    break;
                                }
                            case "T3 (grün)":
                                {
                                    T3 = T3 + 1;
                                    Liegezeit = LiegeSpan.Hours.ToString() + ":" + LiegeSpan.Minutes.ToString() + "      |      max: " + MaxT3Dauer.ToString();
                                    break;
                                }
                            // T4 patients get a lying time, but no counter and no label counts
                            // them.
                            case "T4 (blau)":
                                {
                                    Liegezeit = LiegeSpan.Hours.ToString() + ":" + LiegeSpan.Minutes.ToString() + "      |      max: " + MaxT3Dauer.ToString();
                                    break;
                                }
                            // Every other triage value, such as "Tot (schwarz)" or an unsighted
                            // patient, is counted in T0 and gets no lying time.
                            default:
                                {
                                    T0 = T0 + 1;
                                    break;
                                }
                        }

                        //TransportPFlichtig
                        string TP = "";
                        if (pat.Transportpflichtig == true)
                        {
                            TP = "ja";
                        }
                        else
                        {
                            TP = "nein";
                        }
                        // Invoke waits for the row to be added, so the colouring below reaches it
                        // as the last row through Rows.Count - 1.
                        this.Invoke(new Action(() => tbl_betten.Rows.Add(pat.PatNr, pat.Triage, pat.Name + " " + pat.Vorname, pat.Meldebild, pat.Platz, Liegezeit, TP)));
                        switch (pat.Triage)
                        {
                            case "T1 (rot)":
                                {
                                    // Back and fore colour are the same, so the cell shows only
                                    // the colour and its text cannot be read.
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.BackColor = Color.Red;
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Red;
                                    break;
                                }
                            case "T2 (gelb)":
                                {
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.BackColor = Color.Yellow;
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Yellow;
                                    break;
                                }
                            case "T3 (grün)":
                                {
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.BackColor = Color.Green;
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Green;
                                    break;
                                }
                            case "T4 (blau)":
                                {

                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.BackColor = Color.Blue;
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Blue;
                                    break;
                                }
                            case "Tot (schwarz)":
                                {
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.BackColor = Color.Black;
                                    tbl_betten.Rows[tbl_betten.Rows.Count - 1].Cells[1].Style.ForeColor = Color.Black;
                                    break;
                                }
                        }
                    }
                    else
                    {
                        // Transported or discharged patients. The row and its colouring run in one
                        // delegate, so the last-row index refers to the row just added.
                        this.Invoke(new Action(() =>
                        {
                            // ToShortTimeString keeps only the time of Ausgang and drops the date.
                            tbl_transport.Rows.Add(pat.PatNr, pat.Triage, pat.Name + " " + pat.Vorname, pat.Einsatzabschnitt, pat.Übergabe, pat.Ziel, pat.Ausgang.ToShortTimeString());
                            switch (pat.Triage)
                            {
                                case "T1 (rot)":
                                    {
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.BackColor = Color.Red;
                                        // Here the text stays readable: white on dark colours, and
                                        // the default text colour on yellow. "Weiß (nicht
                                        // gesichtet)" and unknown values get no style.
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.ForeColor = Color.White;
                                        break;
                                    }
                                case "T2 (gelb)":
                                    {
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.BackColor = Color.Yellow;
                                        break;
                                    }
                                case "T3 (grün)":
                                    {
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.BackColor = Color.Green;
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.ForeColor = Color.White;
                                        break;
                                    }
                                case "T4 (blau)":
                                    {
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.BackColor = Color.Blue;
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.ForeColor = Color.White;
                                        break;
                                    }
                                case "Tot (schwarz)":
                                    {
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.BackColor = Color.Black;
                                        tbl_transport.Rows[tbl_transport.Rows.Count - 1].Cells[1].Style.ForeColor = Color.White;
                                        break;
                                    }
                                case "Weiß (nicht gesichtet)":
                                    {
                                        break;
                                    }
                            }
                        }));
                    }
                }
            }
            catch (Exception ex) { }
            // This block runs after the try, so the labels and styles are set even when loading
            // failed.
            this.Invoke(new Action(() =>
            {
                // The count labels are written on every load, so a category that has no patient
                // left shows 0. Total count against the on-site count: for example, 12 patients
                // with 9 still on site shows "12 (Vor Ort 9)".
                lb_t1.Text = T1.ToString();
                lb_t2.Text = T2.ToString();
                lb_t3.Text = T3.ToString();
                lb_t0.Text = T0.ToString();
                lb_pat.Text = Patienten.Count.ToString() + " (Vor Ort " + tbl_patienten.Rows.Count.ToString() + ")";
                foreach (DataGridViewRow row in tbl_patienten.Rows)
                {
                    // Rows with an odd index, the second, fourth and so on, get the dark
                    // background.
                    int indice_fila = row.Index % 2;

                    if (indice_fila == 1)
                    {
                        row.DefaultCellStyle.BackColor = Color.FromArgb(20, 20, 20);
                    }
                    // A null triage cell takes the default branch.
                    switch (row.Cells[1].Value?.ToString())
                    {
                        case "T1 (rot)":
                            {
                                row.Cells[1].Style.BackColor = Color.Red;
                                row.Cells[1].Style.ForeColor = Color.Red;
                                break;
                            }
                        case "T2 (gelb)":
                            {
                                row.Cells[1].Style.BackColor = Color.Yellow;
                                row.Cells[1].Style.ForeColor = Color.Yellow;
                                break;
                            }
                        case "T3 (grün)":
                            {
                                row.Cells[1].Style.BackColor = Color.Green;
                                row.Cells[1].Style.ForeColor = Color.Green;
                                break;
                            }
                        case "T4 (blau)":
                            {
                                row.Cells[1].Style.BackColor = Color.Blue;
                                row.Cells[1].Style.ForeColor = Color.Blue;
                                break;
                            }
                        case "Tot (schwarz)":
                            {
                                row.Cells[1].Style.BackColor = Color.Black;
                                row.Cells[1].Style.ForeColor = Color.Black;
                                break;
                            }

                        default:
                            {
                                break;
                            }
                    }
                    // Column 4 holds the GetAlter value and is read back as an int, so a value of
                    // any other type throws here. Ranges: 0–1 DarkRed, 2–3 Red, 4–14 OrangeRed,
                    // 15–17 Orange. For example, 16 gives Orange.
                    switch ((int)row.Cells[4].Value)
                    {
                        case 0:
                        case 1:
                            {
                                row.Cells[4].Style.BackColor = Color.DarkRed;
                                break;
                            }
                        case 2:
                        case 3:
                            {
                                row.Cells[4].Style.BackColor = Color.Red;
                                break;
                            }
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                            {
                                row.Cells[4].Style.BackColor = Color.OrangeRed;
                                break;
                            }
                        case 15:
                        case 16:
                        case 17:
                            {
                                row.Cells[4].Style.BackColor = Color.Orange;
                                break;
                            }
                        // Any value of 18 and above, and any negative value, gets White.
                        default:
                            {
                                row.Cells[4].Style.BackColor = Color.White;
                                break;
                            }
                    }
                }
            }));
            
        }
        private void btn_pat_add_Click(object sender, EventArgs e)
        {
            AddPat(null);
        }

        private void tbl_sds_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid that raised the event is passed on, so this handler works for whichever
            // table it is attached to.
            EditPat((DataGridView)sender, e);
        }
        #endregion
    }
}
