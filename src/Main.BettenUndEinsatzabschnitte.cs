/*
 * Runs the bed overview, the operation sections and the tab navigation of the main window.
 * OpenBetten reads the beds from Betten.xml in the mission folder and splits them into a free grid
 * and an occupied grid. Dragging a free bed onto a patient row assigns that bed, then saves and
 * reloads beds and patients. Hazards, measures and units are added through the AddElementEA
 * dialog, and RefreshEA rebuilds the section grids. The selected section is whatever name
 * lb_ea_name.Text holds, and the delete handlers map a grid row back to a list entry only because
 * the grids are filled in list order.
 */
using eFÜ_Modern.Klassen;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    public partial class Main : Form
    {
        /// <summary>
        /// Clears both grids and both bed lists before loading, so repeated calls do not add
        /// duplicate rows. It then reads the beds from the mission folder and sorts each bed by its
        /// Belegt flag. Any exception while loading or drawing is caught without a message, and the
        /// grids stay as far as they were filled.
        /// </summary>
        private void OpenBetten()
        {
            try
            {
                tbl_frei.Rows.Clear();
                tbl_belget.Rows.Clear();

                FreieBetten.Clear();
                BelegteBetten.Clear();

                Bettenübersicht.Open(PfadEinsatz + "\\Patienten\\Betten.xml");

                // With no patients loaded, every bed is marked free and its patient text is
                // blanked, so occupancy left in the file does not show. This change is only in
                // memory and is not written back here.
                if (Patienten.Count == 0)
                {
                    foreach (var bett in Bettenübersicht.Betten)
                    {
                        bett.Belegt = false;
                        bett.Patient = "";
                    }
                }

                foreach (Bett bett in Bettenübersicht.Betten)
                {
                    if (bett.Belegt)
                    {
                        BelegteBetten.Add(bett);
                        // The icon starts as san, so a bed whose Art matches no case keeps it. For
                        // example, Art "Intensivplatz" gets san_arzt, while "Ruheplatz" and
                        // "Betreuung" both get betreuung.
                        Image icon = Properties.Resources.san;
                        switch (bett.Art)
                        {
                            case "Behandlung":
                                icon = Properties.Resources.san;
                                break;
                            case "Intensivplatz":
                                icon = Properties.Resources.san_arzt;
                                break;
                            case "Versorgungsplatz":
                                icon = Properties.Resources.san;
                                break;
                            case "Betreuung":
                                icon = Properties.Resources.betreuung;
                                break;
                            case "Ruheplatz":
                                icon = Properties.Resources.betreuung;
                                break;
                        }
                        // Columns are icon, name and remark. tbl_frei_MouseDown reads the name
                        // from cell index 1 of the free grid, so this column order has to stay the
                        // same in both grids.
                        tbl_belget.Rows.Add(icon, bett.Name, bett.Bemerkung);
                    }
                    else
                    {
                        // Free beds use the same icon choice as occupied beds, so a bed keeps its
                        // picture when it moves between the two grids.
                        FreieBetten.Add(bett);
                        Image icon = Properties.Resources.san;
                        switch (bett.Art)
                        {
                            case "Behandlung":
                                icon = Properties.Resources.san;
                                break;
                            case "Intensivplatz":
                                icon = Properties.Resources.san_arzt;
                                break;
                            case "Versorgungsplatz":
                                icon = Properties.Resources.san;
                                break;
                            case "Betreuung":
                                icon = Properties.Resources.betreuung;
                                break;
                            case "Ruheplatz":
                                icon = Properties.Resources.betreuung;
                                break;
                        }
                        tbl_frei.Rows.Add(icon, bett.Name, bett.Bemerkung);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Each tab button selects its page by name and moves the p_select marker under itself,
        /// using the button's X position and width. The sender must be a Control for the cast to
        /// work.
        /// </summary>
        private void btn_führung_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage2"];
            p_select.Visible = true;
            p_select.Location = new System.Drawing.Point(((Control)sender).Location.X, 0);
            p_select.Width = ((Control)sender).Width;
        }

        private void btn_pat_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage1"];
            p_select.Visible = true;
            p_select.Location = new System.Drawing.Point(((Control)sender).Location.X, 0);
            p_select.Width = ((Control)sender).Width;
        }

        private void btn_einsätze_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage6"];
            p_select.Visible = true;
            p_select.Location = new System.Drawing.Point(((Control)sender).Location.X, 0);
            p_select.Width = ((Control)sender).Width;
        }

        private void btn_add_pat_Click(object sender, EventArgs e)
        {
            AddPat(null);
        }

        /// <summary>
        /// Hides the empty-list placeholder before the dialog opens. RefreshEA sets it again from
        /// the hazard count, but AddGefahr itself does not call RefreshEA.
        /// </summary>
        private void btn_add_gefahr_Click(object sender, EventArgs e)
        {
            pb_gefahr.Visible = false;
            AddGefahr();
        }

        /// <summary>
        /// The section is looked up by a name equal to lb_ea_name.Text. If no section matches,
        /// nothing happens. A measure is added only when the dialog closes with set true.
        /// </summary>
        private void AddMaßnahmen()
        {
            Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);

            if (selEA != null)
            {
                AddElementEA addMaßnahme = new AddElementEA();
                addMaßnahme.AddEinheiten = false;
                addMaßnahme.ShowDialog();
                if (addMaßnahme.set == true)
                {
                    Maßnahme maßnahme = new Maßnahme();
                    maßnahme.Name = addMaßnahme.Text;
                    maßnahme.Bemerkung = addMaßnahme.Bemerkung;
                    maßnahme.PfadIcon = addMaßnahme.PfadIcon;
                    selEA.Maßnahmen.Add(maßnahme);

                    tbl_maßnahmen.Rows.Clear();

                    foreach (var elem in selEA.Maßnahmen)
                    {
                        // The grid is rebuilt from the whole list, so the new measure appears at
                        // its list position. Here the icon is loaded without an existence check,
                        // so PfadIcon must name a readable image file. RefreshEA uses a fallback
                        // picture instead.
                        tbl_maßnahmen.Rows.Add(Image.FromFile(elem.PfadIcon), elem.Name, elem.Bemerkung);
                    }
                    // Saving comes after the grid rebuild, so an exception while loading an icon
                    // ends the method before SaveEAs runs.
                    SaveEAs();
                }
            }
        }

        /// <summary>
        /// Follows the same steps as AddMaßnahmen: find the section by label text, show the dialog
        /// in non-unit mode, append on set, redraw the grid from the list, then save.
        /// </summary>
        private void AddGefahr()
        {
            Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);

            if (selEA != null)
            {
                AddElementEA addGefahr = new AddElementEA();
                addGefahr.AddEinheiten = false;
                addGefahr.ShowDialog();
                if (addGefahr.set == true)
                {
                    Gefahr gefahr = new Gefahr();
                    gefahr.Name = addGefahr.Text;
                    gefahr.Bemerkung = addGefahr.Bemerkung;
                    gefahr.PfadIcon = addGefahr.PfadIcon;
                    selEA.Gefahren.Add(gefahr);

                    tbl_gefahren.Rows.Clear();

                    foreach (var elem in selEA.Gefahren)
                    {
                        tbl_gefahren.Rows.Add(Image.FromFile(elem.PfadIcon), elem.Name, elem.Bemerkung);
                    }
                    SaveEAs();
                }
            }
        }

        /// <summary>
        /// Units are not stored inside the section. They go into the global Einheiten list and are
        /// tagged with the section name. The dialog is offered the names of all known units. Any
        /// exception is caught without a message.
        /// </summary>
        private void AddEinheit()
        {
            try
            {
                Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);
                if (selEA != null)
                {
                    AddElementEA addEinheit = new AddElementEA();
                    addEinheit.AddEinheiten = true;
                    foreach (Einheit ein in Einheiten)
                    {
                        addEinheit.Einheiten.Add(ein.Name);
                    }
                    addEinheit.ShowDialog();
                    if (addEinheit.set == true)
                    {
                        Einheit einheit = new Einheit();
                        einheit.Name = addEinheit.Text;
                        einheit.Bemerkung = addEinheit.Bemerkung;
                        einheit.PfadIcon = addEinheit.PfadIcon;
                        // The link to the section is only its name string. RefreshEA and the unit
                        // delete handler both filter by comparing this field with the section
                        // name.
                        einheit.Einsatzabschnitt = selEA.Name;
                        einheit.Typ = addEinheit.Typ;
                        einheit.VF = addEinheit.VF;
                        einheit.ZF = addEinheit.ZF;
                        einheit.GF = addEinheit.GF;
                        einheit.HE = addEinheit.HE;
                        Einheiten.Add(einheit);

                        // Saves sections and units, reloads the units, then redraws the section.
                        // RefreshEA reads Einheiten, so the reload has to finish before the
                        // redraw.
                        SaveEAs();
                        SaveEinheiten();
                        OpenEinheiten();
                        RefreshEA();
                    }
                }
            }
            catch
            {

            }
        }

        private void btn_add_einheit_Click(object sender, EventArgs e)
        {
            // Hides the units placeholder first. RefreshEA, run after a successful add, sets it
            // again from the row count.
            pb_einheiten.Visible = false;
            AddEinheit();
        }

        private void btn_add_maßnahme_Click(object sender, EventArgs e)
        {
            pb_maßnahme.Visible = false;
            AddMaßnahmen();
        }

        /// <summary>
        /// Does the same as btn_add_pat_Click and opens the patient dialog with no preset.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            AddPat(null);
        }

        /// <summary>
        /// Builds the folder tree under My Documents\eFÜ-Lageführung. File.Exists is false for a
        /// directory, so each CreateDirectory call runs on every start. It does nothing when the
        /// folder already exists and creates any missing parent folders.
        /// </summary>
        private void Init()
        {
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config"))
            {
                System.IO.Directory.CreateDirectory(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                + @"\eFÜ-Lageführung\Config");
            }

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\Objekte"))
            {
                System.IO.Directory.CreateDirectory(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                + @"\eFÜ-Lageführung\Config\Objekte");
            }

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Einheiten"))
            {
                System.IO.Directory.CreateDirectory(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                + @"\eFÜ-Lageführung\Einheiten");
            }

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Vordrucke"))
            {
                System.IO.Directory.CreateDirectory(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                + @"\eFÜ-Lageführung\Vordrucke");
            }

            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Stammdaten"))
            {
                System.IO.Directory.CreateDirectory(
                Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)
                + @"\eFÜ-Lageführung\Stammdaten");
            }

            // The StreamWriter creates the empty file first, because File.SetAttributes needs the
            // file to exist. The file is then marked hidden, and the writer is closed so the file
            // is not left locked.
            if (!File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\Benutzerliste.xml"))
            {
                StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\Benutzerliste.xml", false);
                File.SetAttributes(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\Benutzerliste.xml", FileAttributes.Hidden);
                sw.Close();
            }

            // Each += adds one more subscription. If Init ran twice, every print event would call
            // its handler twice, so Init must run once per form.
            printDocETB.PrintPage += new PrintPageEventHandler(printDocETB_PrintPage);
            printDocETB.BeginPrint += new PrintEventHandler(printDocETB_BeginPrint);
            printDocPatient.BeginPrint += new PrintEventHandler(printDocPatient_BeginPrint);
            printDocPatient.PrintPage += new PrintPageEventHandler(printDocPatient_PrintPage);
        }

        /// <summary>
        /// Works through each right of aktivUser. "Administrator" and "Modul: Vollzugriff" change
        /// nothing. Every module right hides the patient, operations and master-data buttons.
        /// Nothing here sets them visible again, so one module right hides them even when
        /// Vollzugriff is also held.
        /// </summary>
        private void InitRechte()
        {
            foreach (string right in aktivUser.Rechte)
            {
                switch (right)
                {
                    case "Administrator":

                        break;
                    case "Modul: Vollzugriff":

                        break;
                    case "Modul: Einsatztagebuch":
                        btn_pat.Visible = false;
                        btn_einsätze.Visible= false;
                        btn_stammdaten.Visible= false;

                        break;
                    case "Modul: Patientenverwaltung":
                        btn_pat.Visible = false;
                        btn_einsätze.Visible = false;
                        btn_stammdaten.Visible = false;

                        break;
                    case "Modul: Lageführung":
                        btn_pat.Visible = false;
                        btn_einsätze.Visible = false;
                        btn_stammdaten.Visible = false;

                        break;
                    case "Modul: Lagekarte":
                        btn_pat.Visible = false;
                        btn_einsätze.Visible = false;
                        btn_stammdaten.Visible = false;

                        break;
                    case "Modul: Einheitenverwaltung":
                        btn_pat.Visible = false;
                        btn_einsätze.Visible = false;
                        btn_stammdaten.Visible = false;

                        break;
                }
            }
        }

        private void tbl_transport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Before the dialog opens, all beds are removed from memory and every patient's Platz is
        /// cleared. The patients are then saved and reloaded, so no patient points at a bed that is
        /// about to be rebuilt.
        /// </summary>
        private void btn_bett_add_Click(object sender, EventArgs e)
        {
            AddBett addBett = new AddBett();
            Bettenübersicht.Betten.Clear();
            foreach (Patient pat in Patienten)
            {
                pat.Platz = "";
            }
            SavePatienten();
            OpenPatienten();
            addBett.ShowDialog();
            if (addBett.set == true)
            {
                // Numbering restarts at 1 for each kind. For example, ruhe 2 and versorgung 1 give
                // "Ruheplatz 1", "Ruheplatz 2" and "Versorgungsplatz 1". Drag and drop finds beds
                // by this name, so the kind prefix is what keeps names apart.
                for (int i = 0; i < addBett.ruhe; i++)
                {
                    Bettenübersicht.AddBett(new Bett("Ruheplatz " + (i + 1).ToString(), "Ruheplatz"));
                }
                for (int i = 0; i < addBett.versorgung; i++)
                {
                    Bettenübersicht.AddBett(new Bett("Versorgungsplatz " + (i + 1).ToString(), "Versorgungsplatz"));
                }
                for (int i = 0; i < addBett.intesiv; i++)
                {
                    Bettenübersicht.AddBett(new Bett("Intensivplatz " + (i + 1).ToString(), "Intensivplatz"));
                }
                // The new bed set is written to the file before OpenBetten, because OpenBetten
                // reloads from that file.
                Bettenübersicht.Save(PfadEinsatz + "\\Patienten\\Betten.xml");
                OpenBetten();
            }
        }

        private void tbl_betten_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts every drag entering the patient grid as a move. Checking what is being
            // dragged is left to DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        private void tbl_betten_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // The dragged text is split at commas and only the first part is used as the bed
                // name. tbl_frei_MouseDown sends the bed name alone, so platz[0] is that whole
                // name.
                string[] platz = ((string)e.Data.GetData(DataFormats.StringFormat)).Split(',');
                // The drop position is taken from the screen cursor and converted to grid
                // coordinates to find the target row. Dropping outside any row gives a negative
                // index and does nothing.
                System.Drawing.Point point = tbl_betten.PointToClient(Cursor.Position);
                DataGridView.HitTestInfo hitTestInfo;
                hitTestInfo = tbl_betten.HitTest(point.X, point.Y);

                int RowIndex = hitTestInfo.RowIndex;
                if (RowIndex >= 0)
                {
                    // Column 0 of the patient grid holds the patient number. A row with an empty
                    // number is ignored.
                    string nr = tbl_betten[0, RowIndex].Value.ToString();
                    if (nr != "")
                    {
                        Patient pat = Patienten.Find(x => x.PatNr == nr);
                        if (pat != null)
                        {
                            // wenn Patient schon auf einem platz ist, platz freigeben
                            if (!string.IsNullOrWhiteSpace(pat.Platz))
                            {
                                Bett altesBett = Bettenübersicht.Betten.Find(x => x.Name == pat.Platz);
                                if (altesBett != null)
                                {
                                    altesBett.Belegt = false;
                                }
                            }
                            // The patient gets the new bed name even when no bed with that name is
                            // found. In that case only the patient record changes.
                            pat.Platz = platz[0];

                            Bett bett = Bettenübersicht.Betten.Find(x => x.Name == platz[0]);
                            if (bett != null)
                            {
                                bett.Belegt = true;
                            }

                            // Beds are saved before OpenBetten because OpenBetten reloads from
                            // Betten.xml. Without this save, the new occupancy would be replaced
                            // by the old file contents.
                            Bettenübersicht.Save(PfadEinsatz + "\\Patienten\\Betten.xml");

                            OpenBetten();
                            SavePatienten();
                            OpenPatienten();
                        }
                    }
                }
            }
        }

        private void tbl_frei_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right-button press starts a drag. Cell index 1 of the free grid is the bed
            // name, and that name becomes the drag data that tbl_betten_DragDrop reads.
            if (e.Button == MouseButtons.Right)
            {
                int rowIndex = tbl_frei.HitTest(e.X, e.Y).RowIndex;
                if (rowIndex >= 0)
                {
                    string bettnr = tbl_frei.Rows[rowIndex].Cells[1].Value.ToString();
                    tbl_betten.DoDragDrop(bettnr,
                    DragDropEffects.Move);
                }
            }
        }

        private void btn_add_ea_Click(object sender, EventArgs e)
        {
            // The dialog is given the names of all existing sections. The new section is appended,
            // saved, and the section view is reloaded through OpenEAs.
            AddEinsatzabschnitt addEA = new AddEinsatzabschnitt();
            foreach (Einsatzabschnitt items in EAs)
            {
                addEA.EANamen.Add(items.Name);
            }
            addEA.ShowDialog();
            if (addEA.set == true)
            {
                EAs.Add(addEA.ea);
                SaveEAs();
                OpenEAs();
            }
        }

        private void tv_eas_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Redraws the section whose name equals lb_ea_name.Text. With no match, the add buttons
        /// are hidden and the patient placeholder is shown. An unknown Art leaves the previous
        /// pb_ea image in place. Exceptions are caught without a message.
        /// </summary>
        private void RefreshEA()
        {
            try
            {
                Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);
                if (selEA != null)
                {
                    btn_add_gefahr.Visible = true;
                    btn_add_maßnahme.Visible = true;
                    btn_add_einheit.Visible = true;
                    btn_add_pat.Visible = true;
                    pb_pat.Visible = false;

                    lb_ea_name.Text = selEA.Name;
                    switch (selEA.Art)
                    {
                        case "Führung":
                            pb_ea.Image = Properties.Resources.ea_führung;
                            break;
                        case "Feuerwehr":
                            pb_ea.Image = Properties.Resources.ea_fw;
                            break;
                        case "Polizei":
                            pb_ea.Image = Properties.Resources.ea_pol;
                            break;
                        case "THW":
                            pb_ea.Image = Properties.Resources.ea_thw;
                            break;
                        case "Behörde":
                            pb_ea.Image = Properties.Resources.ea_behörde;
                            break;
                        case "Hilfsorganisation":
                            pb_ea.Image = Properties.Resources.ea_hiorg;
                            break;
                    }

                    // All four grids are cleared before refilling, so repeated refreshes never
                    // stack rows.
                    tbl_gefahren.Rows.Clear();
                    tbl_maßnahmen.Rows.Clear();
                    tbl_einheiten.Rows.Clear();
                    tbl_pat_ea.Rows.Clear();

                    // Each placeholder picture is shown only while its list is empty. For example,
                    // a section with zero hazards shows pb_gefahr.
                    if (selEA.Gefahren.Count > 0)
                    {
                        pb_gefahr.Visible = false;
                    }
                    else
                    {
                        pb_gefahr.Visible = true;
                    }
                    if (selEA.Maßnahmen.Count > 0)
                    {
                        pb_maßnahme.Visible = false;
                    }
                    else
                    {
                        pb_maßnahme.Visible = true;
                    }

                    // A missing icon file is shown with the hazard or measure picture, so the rest
                    // of the rebuild still runs.
                    foreach (Gefahr elem in selEA.Gefahren)
                    {
                        tbl_gefahren.Rows.Add(File.Exists(elem.PfadIcon) ? Image.FromFile(elem.PfadIcon) : Properties.Resources.gefahr, elem.Name, elem.Bemerkung);
                    }
                    foreach (Maßnahme elem in selEA.Maßnahmen)
                    {
                        tbl_maßnahmen.Rows.Add(File.Exists(elem.PfadIcon) ? Image.FromFile(elem.PfadIcon) : Properties.Resources.maßnahme_klein, elem.Name, elem.Bemerkung);
                    }
                    // Units are added in list order, filtered by section. The delete handler
                    // relies on this same order to map a row back to its unit. A unit from the
                    // master list, dragged onto the section, has no icon file and gets the unit
                    // picture.
                    foreach (Einheit eh in Einheiten)
                    {
                        if (eh.Einsatzabschnitt == selEA.Name)
                        {

                            tbl_einheiten.Rows.Add(File.Exists(eh.PfadIcon) ? Image.FromFile(eh.PfadIcon) : Properties.Resources.einheit, eh.Name, eh.Bemerkung);

                        }
                    }
                    // The units placeholder depends on the rows actually added for this section,
                    // because Einheiten also holds units of other sections.
                    if (tbl_einheiten.Rows.Count > 0)
                    {
                        pb_einheiten.Visible = false;
                    }
                    else
                    {
                        pb_einheiten.Visible = true;
                    }

                    // Patients are linked to a section by name, just as units are, and are listed
                    // in Patienten order.
                    foreach (Patient pat in Patienten)
                    {
                        if (pat.Einsatzabschnitt == selEA.Name)
                        {
                            tbl_pat_ea.Rows.Add(pat.PatNr, pat.Triage, pat.Name, pat.Geschlecht, pat.Geburstag, pat.Meldebild, pat.Eingang);
                        }
                    }
                }
                else
                {
                    btn_add_gefahr.Visible = false;
                    btn_add_maßnahme.Visible = false;
                    btn_add_einheit.Visible = false;
                    btn_add_pat.Visible = false;
                    pb_pat.Visible = true;
                }
            }
            catch
            {

            }
        }

        private void tv_eas_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The node text is copied into the label first, because RefreshEA finds the section
            // through that label.
            lb_ea_name.Text = tv_eas.SelectedNode.Text;
            RefreshEA();
        }

        private void btn_pat_ea_mini_Click(object sender, EventArgs e)
        {
            // Toggles the patient row of the layout between 0 percent and 50 percent height.
            // TogglePat true means the row is collapsed.
            if (TogglePat == false)
            {
                tableLayoutPanel7.RowStyles[1] = new RowStyle(SizeType.Percent, 0);
                TogglePat = true;
            }
            else
            {
                tableLayoutPanel7.RowStyles[1] = new RowStyle(SizeType.Percent, 50);
                TogglePat = false;
            }
        }

        private void tbl_maßnahmen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A single click on any cell content asks whether to delete the measure. The row index
            // is used directly as the list index, which works because RefreshEA adds measures in
            // list order. Saving and reloading run even when the answer is No.
            try
            {
                Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);
                DialogResult dr = MessageBox.Show("Maßnahme löschen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (selEA != null)
                    {
                        // A header click gives RowIndex -1. RemoveAt then throws, and the catch
                        // below swallows it, so SaveEAs and OpenEAs are skipped.
                        selEA.Maßnahmen.RemoveAt(e.RowIndex);
                    }
                }
                SaveEAs();
                OpenEAs();
            }

            catch
            {

            }
        }

        private void tbl_einheiten_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);
                DialogResult dr = MessageBox.Show("Einheit löschen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (selEA != null)
                    {
                        // FindAll keeps Einheiten order, which is the same order RefreshEA uses to
                        // fill rows. For example, with units A (EA1), B (EA2) and C (EA1), row 1
                        // of EA1 maps to C.
                        Einheit einheit = Einheiten.FindAll(x => x.Einsatzabschnitt == selEA.Name)[e.RowIndex];
                        Einheiten.Remove(einheit);
                    }
                }
                // The unit list is saved separately from the sections, because units live in
                // Einheiten and not inside the section.
                SaveEinheiten();
                SaveEAs();
                OpenEAs();
            }

            catch
            {

            }
        }

        /// <summary>
        /// Handles hazards the same way as measures. The grid row index is taken as the index in
        /// selEA.Gefahren, so it relies on RefreshEA's list-order filling.
        /// </summary>
        private void tbl_gefahren_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Einsatzabschnitt selEA = EAs.Find(X => X.Name == lb_ea_name.Text);
                DialogResult dr = MessageBox.Show("Gefahr löschen?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    if (selEA != null)
                    {
                        selEA.Gefahren.RemoveAt(e.RowIndex);
                    }
                }
                SaveEAs();
                OpenEAs();
            }
            catch
            {

            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Hands this form's tab control and its selected index to a separate NewWindows form.
            // The form is shown without blocking this window.
            NewWindows newWindows = new NewWindows();
            newWindows.tc = tabControl1;
            newWindows.IndexTab = tabControl1.SelectedIndex;

            newWindows.Show();
            newWindows.FormClosed += F_FormClosed;
        }

        private void F_FormClosed(object? sender, FormClosedEventArgs e)
        {
            // When that window closes, the tabControl1 field is replaced by the control the window
            // holds in tc. The cast requires the sender to be the NewWindows form.
            tabControl1 = ((NewWindows)sender).tc;
            
        }

        private void btn_einsatzstruktur_Click(object sender, EventArgs e)
        {
            // Führungsstruktur gets this form's own EAs list and tree view rather than copies of
            // the references, so any changes it makes act on this window's data.
            Führungsstruktur führungsstruktur = new Führungsstruktur();
            führungsstruktur.EAs = EAs;
            führungsstruktur.TreeView = tv_eas;
            führungsstruktur.Show();
        }

        private void btn_add_einsatz_Click(object sender, EventArgs e)
        {
            EinsatzDetails einsatzDetails = new EinsatzDetails();
            // The counter passed to the dialog is the current mission count plus one. For example,
            // with 4 missions it gets 5.
            einsatzDetails.EinsatzCounter = Einsätze.Count + 1;
            foreach (Einsatzabschnitt ea in EAs)
            {
                einsatzDetails.EAs.Add(ea.Name);
            }
            einsatzDetails.Einheiten.AddRange(Einheiten);
            einsatzDetails.ShowDialog();
            if (einsatzDetails.set == true)
            {
                Einsätze.Add(einsatzDetails.Einsatz);

                if (einsatzDetails.AddPat == true)
                {
                    // When the dialog asks for it, a placeholder patient is created. It takes the
                    // mission number as PatNr, an unknown name, untriaged white, a fixed birth
                    // date, and the mission's section and report.
                    Patient patient = new Patient();
                    patient.PatNr = einsatzDetails.Einsatz.Einsatznummer;
                    patient.Name = "Unbekannt";
                    patient.Einsatzabschnitt = einsatzDetails.Einsatz.Einsatzabschnitt;
                    patient.Eingang = DateTime.Now;
                    patient.Meldebild = einsatzDetails.Meldebild;
                    patient.Triage = "Weiß (nicht gesichtet)";
                    patient.Geburstag = "01.01.1900";
                    Patienten.Add(patient);
                    SavePatienten();
                    OpenPatienten();
                }


                SaveEinsätze();
                OpenEinsätze();

                // Missions are saved and reloaded first. Sending then starts on a new thread, so
                // the click handler returns without waiting for it.
                Thread thread = new Thread(() => SendEinsätzeThread());
                thread.Start();
            }
        }

        private void btn_stammdaten_Click(object sender, EventArgs e)
        {
            // Master data is blocked in demo mode. After the dialog closes, units and sections are
            // reloaded so edits made there show up. Only after that does the marker move under the
            // button.
            if (Demo == false)
            {
                Stammdaten stammdaten = new Stammdaten();
                stammdaten.ShowDialog();
                OpenEinheiten();
                OpenEAs();

                p_select.Visible = true;
                p_select.Location = new System.Drawing.Point(((Control)sender).Location.X, 0);
                p_select.Width = ((Control)sender).Width;
            }
            else
            {
                MessageBox.Show("Stammdatenverwaltung in der Demo-Version nicht möglich");
            }
        }

        private void btn_statusübersicht_Click(object sender, EventArgs e)
        {
            // Switches to the status page, sets the scroll bars of the four status list views
            // through ShowScrollBar, moves the marker, and then loads the status lists through
            // LoadStatusOhneDivera.
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage9"];
            ShowScrollBar(lv_statusübersicht_rtw.Handle, 1, 3);
            ShowScrollBar(lv_statusübersicht_ktw.Handle, 1, 0);
            ShowScrollBar(lv_statusübersicht_nef.Handle, 1, 0);
            ShowScrollBar(lv_statusübersicht_sonstiges.Handle, 1, 0);
            p_select.Visible = true;
            p_select.Location = new System.Drawing.Point(((Control)sender).Location.X, 0);
            p_select.Width = ((Control)sender).Width;
            LoadStatusOhneDivera();
        }
    }
}
