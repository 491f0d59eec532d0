/*
 * Event handlers of the main form for deployment sections, the deployment log, the incident table
 * and printing. Removing a section or amending a log entry asks for confirmation, then saves and
 * reloads the list. An amendment never edits the old entry in place: it appends a new entry
 * carrying the new text. After an incident is edited, the list is saved, reloaded and sent to the
 * server on a separate thread. Each send thread opens its own client, sends one encrypted XML list
 * and disconnects, and data coming back from the server reloads patients and incidents on the UI
 * thread.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using RestSharp;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern;

public partial class Main : Form
{
    /// <summary>
    /// Double-clicking a section node deletes the first section whose name equals the node text,
    /// after a Yes. If no section has that name, nothing happens. The list is saved before it is
    /// reloaded so the reload no longer contains the removed section, and RefreshEA then redraws
    /// from it.
    /// </summary>
    private void tv_eas_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
    {
        lb_ea_name.Text = tv_eas.SelectedNode.Text;

        Einsatzabschnitt ea = EAs.Find(X => X.Name == lb_ea_name.Text);

        if (ea != null)
        {
            DialogResult result = MessageBox.Show("Achtung, Einsatzabschnitt: " + ea.Name + " wirklich löschen?", "Sind Sie sicher?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                EAs.Remove(ea);
                SaveEAs();
                OpenEAs();
                RefreshEA();
            }
        }
    }

    private void tbl_einsätze_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {

    }
    private void RemoveEinträge()
    {
        // Each call flips the show/hide state before the log is reloaded. Rows in struck-out font
        // are then taken out of the grid; the loop runs over a copy of the rows, since removing
        // from the collection being enumerated throws.
        EinträgeAnzeigen = !EinträgeAnzeigen;
        OpenETB();
        foreach (DataGridViewRow item in tbl_etb.Rows.Cast<DataGridViewRow>().ToList())
            {
                try
                {
                    if (item.DefaultCellStyle.Font.Strikeout == true)
                    {
                        tbl_etb.Rows.Remove(item);
                    }
                }
                catch { }


            }


    }
    private void tbl_etb_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        // The clicked row is matched to its log entry by comparing the number in the first column
        // as text. The header row and a row without a number match no entry.
        EintragETB eintrag = e.RowIndex < 0 ? null : Einträge.Find(x => x.LfdNummer.ToString() == tbl_etb.Rows[e.RowIndex].Cells[0].Value?.ToString());
        if (eintrag != null)
        {
            // An entry already marked as changed cannot be amended again; the appended amendment
            // entry is the one that stays editable.
            if (!eintrag.Geändert)
            {
                Texteingabe frm = new Texteingabe();
                frm.Eingabe = eintrag.Meldung;
                frm.ShowDialog();
                if (frm.set)
                {
                    DialogResult result = MessageBox.Show("Änderung speichern?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        // The original stays in the log, only flagged, so the grid can show it as
                        // replaced while the amendment holds the new text.
                        eintrag.Geändert = true;
                        EintragETB änderung = new EintragETB();
                        änderung.Meldung = "Änderung Eintrag: " + eintrag.LfdNummer.ToString() + " Neue Meldung: " + frm.Eingabe;
                        // The number is taken from the count before the Add, so with five entries
                        // in the list the amendment gets number 5.
                        änderung.LfdNummer = Einträge.Count;
                        änderung.ZeitEintrag = TaktischeZeit.GetTaktischeZeit();
                        // Sender, user, type, recipient and measure are copied from the original,
                        // so only the message text and time differ.
                        änderung.Melder = eintrag.Melder;
                        änderung.Benutzer = eintrag.Benutzer;
                        änderung.Art = eintrag.Art;
                        änderung.Empfänger = eintrag.Empfänger;
                        änderung.Maßnahme = eintrag.Maßnahme;

                        Einträge.Add(änderung);
                        SaveETB();
                        OpenETB();
                    }
                }
            }
        }
    }
    private void btn_einträge_ausblenden_Click(object sender, EventArgs e)
    {
        RemoveEinträge();
    }

    private void btn_spalten_ändern_Click(object sender, EventArgs e)
    {
        // The dialog opens at the mouse position, and its three column settings are written to
        // Config\ETB.xml under the user's Documents folder.
        ETBSpaltenÄndern frm = new ETBSpaltenÄndern();
        frm.Location = MousePosition;
        frm.ShowDialog();
        try
        {
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\ETB.xml"))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Spalten");
                writer.WriteElementString("Empfänger", frm.Empfänger.ToString());
                writer.WriteElementString("Vorrang", frm.Vorrang.ToString());
                writer.WriteElementString("Art", frm.Art.ToString());
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
        }
        catch { }
        OpenETBConfig();
        ChangeTblETB();
        // The form is closed once the message is acknowledged so the new column layout takes
        // effect on the next start.
        DialogResult result = MessageBox.Show("Die Oberfläche muss neugestartet werden!", "Anwendung wird geschlossen", MessageBoxButtons.OK);
        if (result == DialogResult.OK) // Test result.
        {
            Close();
        }

    }
    private void tbl_einsätze_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        try
        {

            // The incident is found by the text of the row's first cell. A header click or an
            // empty cell throws, and the catch below ends the handler without action.
            string nr = tbl_einsätze.Rows[e.RowIndex].Cells[0].Value.ToString();
            if (nr != "")
            {
                Einsatz einsatz = Einsätze.Find(x => x.Einsatznummer == nr);
                if (einsatz != null)
                {
                    EinsatzDetails frm = new EinsatzDetails();
                    // The details dialog gets every section name and every unit so it can offer
                    // them for selection.
                    foreach (Einsatzabschnitt item in EAs)
                    {
                        frm.EAs.Add(item.Name);
                    }
                    foreach (Einheit item in Einheiten)
                    {
                        frm.Einheiten.Add(item);
                    }
                    frm.Einsatz = einsatz;
                    frm.edit = true;

                    frm.ShowDialog();
                    // Only a confirmed dialog leads to saving, reloading and sending. The send
                    // runs on its own thread so the network round trip does not block the form.
                    if (frm.set)
                    {
                        SaveEinsätze();
                        OpenEinsätze();
                        Thread MyThread = new Thread(SendEinsätzeThread);
                        MyThread.Start();
                    }
                }

            }
        }
        catch { }

    }

    private void SendPat()
    {
        Thread MyThread = new Thread(SendPatThread);
        MyThread.Start();
    }
    /// <summary>
    /// Patients, log entries and incidents are each sent the same way: connect to ServerIP on port
    /// 8888, serialize the whole list to XML, encrypt it, send it, disconnect.
    /// </summary>
    private void SendPatThread()
    {
        Client client = new Client();
        client.PfadEinsatz = PfadEinsatz;
        client.Connect(ServerIP, 8888);
        client.OnDataReceived += Client_OnDataReceived;
        Verschlüsslung enc = new Verschlüsslung();
        client.Send(enc.EncryptString(XMLHandler.Serialize<List<Patient>>(Patienten)));
        client.Disconnect();
    }
    private void SendETBThread()
    {
        Client client = new Client();
        client.PfadEinsatz = PfadEinsatz;
        client.Connect(ServerIP, 8888);
        client.OnDataReceived += Client_OnDataReceived;
        Verschlüsslung enc = new Verschlüsslung();
        client.Send(enc.EncryptString(XMLHandler.Serialize<List<EintragETB>>(Einträge)));
        client.Disconnect();
    }

    private void SendEinsätzeThread()
    {
        Client client = new Client();
        client.PfadEinsatz = PfadEinsatz;
        client.Connect(ServerIP, 8888);
        client.OnDataReceived += Client_OnDataReceived;
        Verschlüsslung enc = new Verschlüsslung();
        client.Send(enc.EncryptString(XMLHandler.Serialize<List<Einsatz>>(Einsätze)));
        client.Disconnect();
    }


    private void Client_OnDataReceived(object sender, EventArgs e)
    {
        // The event can be raised off the UI thread, so Invoke moves the reload onto the form's
        // thread, which WinForms requires for touching controls.
        Invoke(new Action(() =>
        {
            OpenPatienten();
            OpenEinsätze();
        }));
    }

    private void tbl_betten_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }
    /// <summary>
    /// Detaches the current tab into a separate window by passing it the tab control and the
    /// selected index; A_FormClosed handles the window closing.
    /// </summary>
    private void button8_Click(object sender, EventArgs e)
    {
        NewWindows frm = new NewWindows();
        frm.tc = tabControl1;
        frm.IndexTab = tabControl1.SelectedIndex;
        frm.Show();

        frm.FormClosed += A_FormClosed;
    }
    private void txt_meldung_Enter(object sender, EventArgs e)
    {
        // Speichern des alten Textes im Pretext
        alterText = ((TextBox)sender).Text;
        if (txt_meldung.Text == "Meldung")
        {

            ((TextBox)sender).Text = "";
        }

    }
    private void txt_maßnahme_Enter(object sender, EventArgs e)
    {
        // Speichern des alten Textes im Pretext
        alterText = ((TextBox)sender).Text;
        if (txt_maßnahme.Text == "Maßnahme")
        {

            ((TextBox)sender).Text = "";
        }

    }
    private void button22_Click(object sender, EventArgs e)
    {
        PrintDialog pd = new PrintDialog();
        pd.Document = printDocPatient;
        pd.UseEXDialog = true;

        // The print document is shared, so the grid to print is set before printing and read by
        // its page handler; the transport overview prints landscape.
        DGVToPrint = tbl_transport;
        printDocPatient.DefaultPageSettings.Landscape = true;

        if (DialogResult.OK == pd.ShowDialog())
        {
            printDocPatient.DocumentName = "Transportübersicht ";
            printDocPatient.Print();
        }


    }

    /// <summary>
    /// Disposes the designer's component container before the base form releases its own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
