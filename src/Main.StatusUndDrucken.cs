/*
 * Part of the main form that pulls vehicle statuses from a configured REST endpoint and sorts each
 * known unit into one of four tiled lists by vehicle type. It also lets a user set a unit's status
 * by hand and assign units to sections by drag and drop. Both paths change the shared Einheiten
 * list, call SaveEinheiten, and in most paths reload with LoadStatusOhneDivera. It adds entries to
 * the operations log (Einträge), saves and reloads it, and sends it on a background thread. It
 * prints the log and the patient table page by page, using paging fields that carry the position
 * from one PrintPage call to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using System.IO;
using eFÜ_Modern.Klassen;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Drawing.Printing;
using System.ComponentModel;
using RestSharp;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace eFÜ_Modern
{
    public partial class Main : Form
    {
        /// <summary>
        /// Rebuilds the four status lists from a single pull. The lists are emptied on the UI
        /// thread before the request, so a failed request leaves them empty apart from whatever the
        /// reload puts back. Each known unit gets a tile with its name, its stored status time and
        /// a status icon.
        /// </summary>
        private async void PullAll()
        {
            try
            {
                // Controls may only be touched on the UI thread, so every list change in this
                // method goes through Invoke.
                Invoke(new MethodInvoker(delegate
                {
                    lv_statusübersicht_ktw.Items.Clear();
                    lv_statusübersicht_nef.Items.Clear();
                    lv_statusübersicht_rtw.Items.Clear();
                    lv_statusübersicht_sonstiges.Items.Clear();

                    imageList1.ImageSize = new Size(34, 34);

                    lv_statusübersicht_sonstiges.View = View.LargeIcon;
                    lv_statusübersicht_sonstiges.LargeImageList = imageList1;
                    lv_statusübersicht_rtw.View = View.LargeIcon;
                    lv_statusübersicht_rtw.LargeImageList = imageList1;
                    lv_statusübersicht_ktw.View = View.LargeIcon;
                    lv_statusübersicht_ktw.LargeImageList = imageList1;
                    lv_statusübersicht_nef.View = View.LargeIcon;
                    lv_statusübersicht_nef.LargeImageList = imageList1;

                    // The order of these adds fixes the icon indexes: statuses 1, 2, 3 and 4 take
                    // indexes 0 to 3, then status 7 takes 4, status 8 takes 5, status 6 takes 6,
                    // and the unknown icon takes 7. The switch below depends on this order.
                    imageList1.Images.Add(Properties.Resources.status_1);
                    imageList1.Images.Add(Properties.Resources.status_2);
                    imageList1.Images.Add(Properties.Resources.status_3);
                    imageList1.Images.Add(Properties.Resources.status_4);
                    imageList1.Images.Add(Properties.Resources.status_7);
                    imageList1.Images.Add(Properties.Resources.status_8);
                    imageList1.Images.Add(Properties.Resources.status_6);
                    imageList1.Images.Add(Properties.Resources.status_unbekant);
                    lv_statusübersicht_rtw.View = View.Tile;
                    lv_statusübersicht_ktw.View = View.Tile;
                    lv_statusübersicht_nef.View = View.Tile;
                    lv_statusübersicht_sonstiges.View = View.Tile;
                }));

                // The endpoint is the configured base URL plus the pull path, with the API key
                // passed as a query parameter. The base URL therefore has to end with a slash.
                var Link = System.Configuration.ConfigurationManager.AppSettings["DiveraRestUrl"] + "v2/pull/vehicle-status?accesskey=" + API_Key;
                // This sets TLS 1.2 on ServicePointManager, so it applies to every request the
                // process makes afterwards, not only to this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                WebRequest request = WebRequest.Create(Link);

                using (WebResponse response = await request.GetResponseAsync())
                {
                    using (Stream stream = response.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            string t = await reader.ReadToEndAsync();
                            // The reply is expected to be an object whose "data" member holds one
                            // entry per vehicle, each with a "name" and an "fmsstatus".
                            JObject j = JObject.Parse(t);
                            JToken ja = j["data"];
                            foreach (JToken token in ja)
                            {
                                // Units are matched by exact, case-sensitive name. Vehicles the
                                // server reports that are not in Einheiten are skipped and get no
                                // tile.
                                Einheit e = Einheiten.Find(x => x.Name == token["name"].ToString());
                                if (e == null)
                                    continue;

                                ListViewItem i = new ListViewItem();
                                // The pulled status is written onto the shared Einheit object
                                // itself, so SaveEinheiten below persists it. StatusZeit is not
                                // changed here, so the tile shows the time already stored for the
                                // unit.
                                e.Status = token["fmsstatus"].ToString();
                                i.Name = e.Name;
                                i.Text = e.Name;
                                i.Tag = e.DiveraID;
                                i.SubItems.Add("Statuszeit: " + e.StatusZeit.ToShortTimeString());

                                // Maps the status text to an icon index. For example, "7" selects
                                // index 4, the fifth image added above. Any other value, including
                                // an empty one, falls to index 7, the unknown icon.
                                switch (e.Status)
                                {
                                    case "1":
                                        i.ImageIndex = 0;
                                        break;
                                    case "2":
                                        i.ImageIndex = 1;
                                        break;
                                    case "3":
                                        i.ImageIndex = 2;
                                        break;
                                    case "4":
                                        i.ImageIndex = 3;
                                        break;
                                    case "6":
                                        i.ImageIndex = 6;
                                        break;
                                    case "7":
                                        i.ImageIndex = 4;
                                        break;
                                    case "8":
                                        i.ImageIndex = 5;
                                        break;
                                    default:
                                        i.ImageIndex = 7;
                                        break;

                                }
                                Invoke(new MethodInvoker(delegate
                                {
                                    // Several spellings of each vehicle type are accepted. Any Typ
                                    // not listed here, including an empty one, lands in the
                                    // miscellaneous list.
                                    switch (e.Typ)
                                    {
                                        case "RTW":
                                        case "Rettungswagen":
                                        case "Rtw":
                                        case "Rettungstransportwagen":
                                            lv_statusübersicht_rtw.Items.Add(i);
                                            // Assigning a new comparer on every add makes the
                                            // ListView sort its items again each time.
                                            lv_statusübersicht_rtw.ListViewItemSorter = new ListViewItemComparer(SortOrder.Ascending);
                                            break;
                                        case "KTW":
                                        case "Krankenwagen":
                                        case "Ktw":
                                        case "Krankentransportwagen":
                                        case "N KTW":
                                        case "N-KTW":
                                        case "KTW B":
                                        case "KTW-B":
                                        case "KTW-Typ B":
                                            lv_statusübersicht_ktw.Items.Add(i);
                                            lv_statusübersicht_ktw.ListViewItemSorter = new ListViewItemComparer(SortOrder.Ascending);
                                            break;
                                        case "NEF":
                                        case "Notarzteinsatzfahrzeug":
                                        case "NAW":
                                        case "Notarztwagen":
                                            lv_statusübersicht_nef.Items.Add(i);
                                            lv_statusübersicht_nef.ListViewItemSorter = new ListViewItemComparer(SortOrder.Ascending);
                                            break;
                                        default:
                                            lv_statusübersicht_sonstiges.Items.Add(i);
                                            lv_statusübersicht_sonstiges.ListViewItemSorter = new ListViewItemComparer(SortOrder.Ascending);
                                            break;
                                    }
                                }));
                            }
                            // Runs only when the fetch and parse succeed. The pulled statuses are
                            // saved first, as the push handler does, because the reload reads the
                            // units from Einheiten.xml. If the fetch throws, the empty catch below
                            // skips both, and the duplicate removal after the try still runs.
                            SaveEinheiten();
                            LoadStatusOhneDivera();
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            // Each list is rebuilt from its own items in their first-seen order; an item whose
            // Name (the unit name) is already taken counts as a repeat.
            List<ListViewItem> uniqueItems = new List<ListViewItem>();
            // Duplicates are checked by Name, so two tiles for the same unit collapse to the first
            // one.
            Invoke(new MethodInvoker(delegate
            {
                foreach (ListViewItem i in lv_statusübersicht_rtw.Items)
                {
                    if (!uniqueItems.Exists(x => x.Name == i.Name))
                    {
                        uniqueItems.Add(i);
                    }
                }
                lv_statusübersicht_rtw.Items.Clear();
                lv_statusübersicht_rtw.Items.AddRange(uniqueItems.ToArray());

                uniqueItems = new List<ListViewItem>();
                foreach (ListViewItem i in lv_statusübersicht_ktw.Items)
                {
                    if (!uniqueItems.Exists(x => x.Name == i.Name))
                    {
                        uniqueItems.Add(i);
                    }
                }
                lv_statusübersicht_ktw.Items.Clear();
                lv_statusübersicht_ktw.Items.AddRange(uniqueItems.ToArray());

                uniqueItems = new List<ListViewItem>();
                foreach (ListViewItem i in lv_statusübersicht_nef.Items)
                {
                    if (!uniqueItems.Exists(x => x.Name == i.Name))
                    {
                        uniqueItems.Add(i);
                    }
                }
                lv_statusübersicht_nef.Items.Clear();
                lv_statusübersicht_nef.Items.AddRange(uniqueItems.ToArray());

                uniqueItems = new List<ListViewItem>();
                foreach (ListViewItem i in lv_statusübersicht_sonstiges.Items)
                {
                    if (!uniqueItems.Exists(x => x.Name == i.Name))
                    {
                        uniqueItems.Add(i);
                    }
                }
                lv_statusübersicht_sonstiges.Items.Clear();
                lv_statusübersicht_sonstiges.Items.AddRange(uniqueItems.ToArray());

            }));
        }

        private void button16_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles activation of a tile in a status list; the unit is found through the list that
        /// raised the event. The tile's text is the unit name, which is matched against Einheiten.
        /// </summary>
        private void lv_statusübersicht_rtw_ItemActivate(object sender, EventArgs e)
        {
            Einheit einheit = Einheiten.Find(x => x.Name == (sender as ListView).SelectedItems[0].Text);
            if (einheit != null)
            {
                StatusÄndern statusÄndern = new StatusÄndern();
                statusÄndern.Location = MousePosition;
                // The dialog opens at the mouse position and blocks until it closes. Its status is
                // taken afterwards whatever way it was closed.
                statusÄndern.ShowDialog();
                einheit.Status = statusÄndern.status;
                // Manual changes stamp the current time. The pull path does not set StatusZeit.
                einheit.StatusZeit = DateTime.Now;
                // The save comes first because the reload rebuilds the lists from the saved units,
                // the same order PullAll uses.
                SaveEinheiten();
                LoadStatusOhneDivera();
            }
        }

        private void btn_status_auskoppeln_Click(object sender, EventArgs e)
        {
            // Opens the selected tab in a separate window. The window receives the tab control
            // itself and the index of the current tab.
            NewWindows n = new NewWindows();
            n.tc = tabControl1;
            n.IndexTab = tabControl1.SelectedIndex;
            n.Show();
            n.FormClosed += A_FormClosed;
        }

        private void A_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When that window closes, the field takes back the tab control the window holds, so
            // tabs the window changed stay in use here.
            tabControl1 = ((NewWindows)sender).tc;
        }

        private void btn_etb_Click(object sender, EventArgs e)
        {
            // Switches to the log tab and sets up entry of a new log line.
            tabControl1.SelectedTab = tabControl1.TabPages["tabPage10"];
            ShowScrollBar(lv_statusübersicht_rtw.Handle, 1, 3);
            ShowScrollBar(lv_statusübersicht_ktw.Handle, 1, 0);
            ShowScrollBar(lv_statusübersicht_nef.Handle, 1, 0);
            ShowScrollBar(lv_statusübersicht_sonstiges.Handle, 1, 0);
            // p_select is moved under the button that was clicked and sized to its width, so it
            // marks which button is active.
            p_select.Visible = true;
            // Enter in the form now triggers the add button.
            this.AcceptButton = btn_etb_add;
            p_select.Location = new Point((sender as Control).Location.X, 0);
            p_select.Width = (sender as Control).Width;
        }

        /// <summary>
        /// Builds a log entry from the input boxes, stores it, resets the boxes, then reloads the
        /// log and sends it in the background.
        /// </summary>
        private void btn_etb_add_Click(object sender, EventArgs e)
        {
            // The placeholder "Meldung" counts as no input, the same as an empty box.
            if (string.IsNullOrEmpty(txt_meldung.Text) || txt_meldung.Text == "Meldung")
                MessageBox.Show("Sie müssen einen Eintrag eingeben.", "Eingabe Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                EintragETB ET = new EintragETB();
                // The running number is the count before the add. With 0 entries the new one gets
                // 0, with 5 it gets 5, so numbers stay unique only while entries are never
                // removed.
                ET.LfdNummer = Einträge.Count;
                ET.Benutzer = aktivUser.Name;
                // Each optional field is set only when its box no longer shows its placeholder.
                // Otherwise it keeps the default of EintragETB.
                if (txt_empfänger.Text != "Empfänger")
                    ET.Empfänger = txt_empfänger.Text;
                ET.Lokal = true;
                if (txt_melder.Text != "Melder")
                    ET.Melder = txt_melder.Text;
                ET.Meldung = txt_meldung.Text;
                // Entry time and report time both come from the tactical clock, through two
                // separate calls.
                ET.ZeitEintrag = TaktischeZeit.GetTaktischeZeit();
                ET.ZeitMeldung = TaktischeZeit.GetTaktischeZeit();
                if (txt_art.Text != "Art")
                    ET.Art = txt_art.Text;
                if (txt_vorang.Text != "Vorrangstufe")
                    ET.Vorrangstufe = txt_vorang.Text;
                if (txt_maßnahme.Text != "Maßnahme")
                    ET.Maßnahme = txt_maßnahme.Text;
                ET.Geändert = false;
                Einträge.Add(ET);
                // Putting the placeholders back lets the Enter/Leave handlers and the checks above
                // tell placeholder text from real input.
                txt_meldung.Text = "Meldung";
                txt_empfänger.Text = "Empfänger";
                txt_melder.Text = "Melder";
                txt_art.Text = "Art";
                txt_vorang.Text = "Vorrangstufe";
                txt_maßnahme.Text = "Maßnahme";
                // The entry is saved before the log is reopened, so the reload includes it.
                // Sending runs on a new thread so the UI does not wait for it.
                SaveETB();
                OpenETB();
                Thread etbSenden = new Thread(SendETBThread);
                etbSenden.Start();
            }
        }

        private void txt_melder_Enter(object sender, EventArgs e)
        {
            // Shared by several text boxes through sender. On focus, the current text, often the
            // placeholder, is kept in alterText and the box is cleared.
            alterText = (sender as TextBox).Text;
            (sender as TextBox).Text = "";
        }

        private void txt_melder_Leave(object sender, EventArgs e)
        {
            // If the user leaves the box empty, the text from entry comes back. Any text typed in
            // stays.
            if (string.IsNullOrEmpty((sender as TextBox).Text))
            {
                (sender as TextBox).Text = alterText;
            }
        }

        private void btn_etb_drucken_Click(object sender, EventArgs e)
        {
            PrintETB();
        }

        /// <summary>
        /// Prints the log in landscape through the print dialog.
        /// </summary>
        private void PrintETB()
        {

            PrintDialog pd = new PrintDialog();
            pd.Document = printDocETB;
            pd.UseEXDialog = true;

            printDocETB.DefaultPageSettings.Landscape = true;
            // Sorting ascending on the first column makes the printout run oldest first.
            tbl_etb.Sort(tbl_etb.Columns[0], ListSortDirection.Ascending);
            if (DialogResult.OK == pd.ShowDialog())
            {
                printDocETB.DocumentName = "Einsatztagebuch ";
                // Print raises the document's page events, so the page handler below runs before
                // this call returns.
                printDocETB.Print();


            }
            // The descending sort is restored whether the dialog was confirmed or cancelled.
            tbl_etb.Sort(tbl_etb.Columns[0], ListSortDirection.Descending);
        }
        private void tbl_frei_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txt_suche_einsatzmittel_Enter(object sender, EventArgs e)
        {
            // Clearing the box raises TextChanged with an empty text. Every name contains the
            // empty string, so all units are listed.
            txt_suche_einsatzmittel.Text = "";
        }

        /// <summary>
        /// Refills the list on every keystroke with units whose name contains the typed text. The
        /// match is case-sensitive.
        /// </summary>
        private void txt_suche_einsatzmittel_TextChanged(object sender, EventArgs e)
        {
            lv_stammdaten.Items.Clear();
            foreach (var ein in Einheiten)
            {
                // The placeholder text counts as no filter, so all units are shown.
                if (ein.Name.Contains(txt_suche_einsatzmittel.Text) || txt_suche_einsatzmittel.Text == "Einsatzmittel suchen")
                {
                    lv_stammdaten.Items.Add(ein.Name);
                }
            }
        }

        /// <summary>
        /// Leaving the search box shows all units again and restores the placeholder text, which
        /// the filter takes as no search.
        /// </summary>
        private void txt_suche_einsatzmittel_Leave(object sender, EventArgs e)
        {
            lv_stammdaten.Items.Clear();
            foreach (var ein in Einheiten)
            {
                lv_stammdaten.Items.Add(ein.Name);
            }
            txt_suche_einsatzmittel.Text = "Einsatzmittel suchen";
        }

        private void btn_pat_drucken_Click(object sender, EventArgs e)
        {
            PrintDialog pd = new PrintDialog();
            pd.Document = printDocPatient;
            pd.UseEXDialog = true;

            // The patient page handler draws whatever grid DGVToPrint points to, so it has to be
            // set before Print.
            DGVToPrint = tbl_patienten;

            printDocPatient.DefaultPageSettings.Landscape = true;

            if (DialogResult.OK == pd.ShowDialog())
            {
                printDocPatient.DocumentName = "Patientenübersicht ";
                printDocPatient.Print();


            }
        }


        /// <summary>
        /// Resets the paging state before the patient print starts. PrintPage reads these fields to
        /// know where it stopped on the previous page.
        /// </summary>
        private void printDocPatient_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                string_format = new StringFormat();
                string_format.Alignment = StringAlignment.Near;
                string_format.LineAlignment = StringAlignment.Center;
                string_format.Trimming = StringTrimming.EllipsisCharacter;
                // Under Mono the printer's text lands off the rectangle it is clipped to, and would
                // be cut away.
                string_format.FormatFlags = StringFormatFlags.NoClip;




                // The column positions and widths are rebuilt on the first page only, so they have
                // to be cleared here. Otherwise a second print would add a second set.
                Spalten_verbleibend.Clear();
                Spalten_breite.Clear();
                Zellen_Höhe = 0;
                Reihen = 0;
                seite = 1;
                erste_seite = true;
                neue_seite = true;


                Breite = 0;

                foreach (DataGridViewColumn DGVC in tbl_patienten.Columns)
                {

                    // Breite is the sum of column widths, each reduced by 12. For example, three
                    // columns of 100 give 264. The page handlers scale columns against this total.
                    Breite = Breite + DGVC.Width - 12;


                }

            }

            catch
            {

            }



        }

        /// <summary>
        /// Draws one page of DGVToPrint. The print system calls it again while HasMorePages is
        /// true, and Reihen carries the next row to draw from one call to the next.
        /// </summary>
        private void printDocPatient_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                DGVToPrint.AutoResizeRows();

                // Drawing starts to the left of and above the margins. The fixed offsets move the
                // table out into the margin area.
                int X = e.MarginBounds.Left - 85; // Startpunkt der Seite
                int Y = e.MarginBounds.Top - 70; // Startpunkt der Seite
                bool Weiter = false;
                int CWidth = 0;

                // Columns are measured only on the first page, and later pages reuse the stored
                // lists.
                if (erste_seite)
                {
                    foreach (DataGridViewColumn GridCol in DGVToPrint.Columns)
                    {
                       
                        // The expression reduces to column width times margin width divided by
                        // Breite, floored, plus 20. With width 100, Breite 264 and a margin width
                        // of 1000, this gives floor(378.8) + 20 = 398.
                        CWidth = (int)Math.Floor(GridCol.Width / (double)Breite * Breite * (e.MarginBounds.Width / (double)Breite)) + 20;// Spaltenbreite berechnen in Relation zur gesamt Breite des DGV - umrechnung Verhältnis mit Seitengröße

                        // Under Mono a column's InheritedStyle has no font (it does not take the
                        // grid's), so the grid's font stands in for it here and below.
                        //Höhe damit man testen kann wie groß
                        Header_Höhe = (int)e.Graphics.MeasureString(GridCol.HeaderText, GridCol.InheritedStyle.Font ?? DGVToPrint.Font, CWidth).Height + 1;

                        // Each column's left edge and width are stored by index. Header and cell
                        // drawing look them up with the same index, so the column count must match
                        // the cell count of every row.
                        Spalten_verbleibend.Add(X);
                        Spalten_breite.Add(CWidth);

                        X = X + CWidth;  //erhöht die X Spalte um die Breite damit die Zeilen auch nach rechts krabbeln

                    }
                }





                // The loop starts at the stored Reihen, not at 0, so a new page resumes at the row
                // that did not fit on the last one.
                for (; Reihen <= DGVToPrint.Rows.Count - 1; Reihen++)
                {
                    DataGridViewRow GridRow = DGVToPrint.Rows[Reihen]; // eine einzelne row

                    // Each printed row is 30 units taller than the row on screen.
                    Zellen_Höhe = GridRow.Height + 30;

                    // This sets the colour on the grid's own row style, so it also shows on screen
                    // after printing.
                    GridRow.DefaultCellStyle.ForeColor = Color.Black;
                    int i = 0;
                    // A row that would reach the bottom margin is left for the next page. The
                    // break comes before Reihen is incremented, so that row is drawn first on the
                    // next page.
                    if (Y + Zellen_Höhe >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        neue_seite = true;
                        erste_seite = false;
                        Weiter = true;
                        break;  //schmeißt einen aus der for raus
                    }

                    // The page number, the tactical time and the column headers are drawn once at
                    // the top of each page, before the first row of that page.
                    if (neue_seite)
                    {

                        // The page number goes above the table at the left, raised by the height
                        // of one bold text line plus 13.
                        e.Graphics.DrawString("Seite: " + seite.ToString(), new Font(DGVToPrint.Font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left - 60, e.MarginBounds.Top - 60 - e.Graphics.MeasureString("Test1", new Font(DGVToPrint.Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13);

                        // The tactical time is right-aligned by subtracting its measured width
                        // from the margin width.
                        e.Graphics.DrawString(TaktischeZeit.GetTaktischeZeit(), new Font(DGVToPrint.Font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left - 60 + (e.MarginBounds.Width - e.Graphics.MeasureString(TaktischeZeit.GetTaktischeZeit(), new Font(DGVToPrint.Font, FontStyle.Bold), e.MarginBounds.Width).Width), e.MarginBounds.Top - 60 - e.Graphics.MeasureString("Test2", new Font(new Font(DGVToPrint.Font, FontStyle.Bold), FontStyle.Bold), e.MarginBounds.Width).Height - 13);

                        // Rows start below the page heading, whatever Y held before.
                        Y = e.MarginBounds.Top - 60;

                        foreach (DataGridViewColumn GridCol in DGVToPrint.Columns)
                        {
                            // Every header cell uses the single Header_Höhe measured last during
                            // the column pass, so a header that wraps in an earlier column can be
                            // cut off.
                            e.Graphics.FillRectangle(Brushes.White, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe));
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe));
                            e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font ?? DGVToPrint.Font, Brushes.Black, new RectangleF(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe), string_format);
                            i++;
                        }

                        neue_seite = false;
                        Y += Header_Höhe;
                    }
                    i = 0;
                    // Cells are matched to columns by position. A null value leaves the cell
                    // empty, but its border is still drawn.
                    foreach (DataGridViewCell Cel in GridRow.Cells)
                    {
                        if (Cel.Value != null)
                        {
                            e.Graphics.DrawString(Cel.Value.ToString(), Cel.InheritedStyle.Font, Brushes.Black, new RectangleF(3 + Spalten_verbleibend[i], Y, Spalten_breite[i], Zellen_Höhe), string_format);
                        }

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Zellen_Höhe));

                        i++;
                    }
                    Y = Y + Zellen_Höhe;
                }
                // seite is incremented only when another page follows, so the next heading shows
                // the right number.
                if (Weiter == true)
                {
                    e.HasMorePages = true;
                    seite++;
                }
                else
                {
                    e.HasMorePages = false;
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Draws one page of the log grid in the same way as the patient handler. It uses the same
        /// shared fields Breite, Reihen, seite, erste_seite, neue_seite and the column lists, so
        /// their values at print start decide the layout.
        /// </summary>
        private void printDocETB_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                tbl_etb.AutoResizeRows();

                int X = e.MarginBounds.Left - 85; // Startpunkt der Seite
                int Y = e.MarginBounds.Top - 80; // Startpunkt der Seite
                bool Weiter = false;
                int CWidth = 0;


                if (erste_seite)
                {
                    foreach (DataGridViewColumn GridCol in tbl_etb.Columns)
                    {
                       
                        // The formula is the same as for patients, but the padding is 5 instead of
                        // 20. With width 100, Breite 264 and margin width 1000, this gives 378 + 5
                        // = 383.
                        CWidth = (int)(Math.Floor(GridCol.Width / (double)Breite * Breite * (e.MarginBounds.Width / (double)Breite)) + 5);// Spaltenbreite berechnen in Relation zur gesamt Breite des DGV - umrechnung Verhältnis mit Seitengröße

                        // Under Mono a column's InheritedStyle has no font (it does not take the
                        // grid's), so the grid's default font stands in for it here and below.
                        //Höhe damit man testen kann wie groß
                        Header_Höhe = (int)e.Graphics.MeasureString(GridCol.HeaderText, GridCol.InheritedStyle.Font ?? tbl_etb.DefaultCellStyle.Font, CWidth).Height - 2;

                        Spalten_verbleibend.Add(X);
                        Spalten_breite.Add(CWidth);

                        X = X + CWidth;  //erhöht die X Spalte um die Breite damit die Zeilen auch nach rechts krabbeln

                    }
                }





                for (; Reihen <= tbl_etb.Rows.Count - 1; Reihen++)
                {
                    DataGridViewRow GridRow = tbl_etb.Rows[Reihen]; // eine einzelne row

                    Zellen_Höhe = GridRow.Height + 30;

                    int i = 0;
                    if (Y + Zellen_Höhe >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        neue_seite = true;
                        erste_seite = false;
                        Weiter = true;
                        break;  //schmeißt einen aus der for raus
                    }

                    if (neue_seite)
                    {
                        // The heading holds the title and page number at the left and the print
                        // date and time at the right. The right text is aligned by its measured
                        // width.
                        string druckText =  "Einsatztagebuch " + "Seite: " + seite.ToString() + "\t " ;
                        e.Graphics.DrawString(druckText, new Font(tbl_etb.Font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left - 60, e.MarginBounds.Top - 60 - e.Graphics.MeasureString("Test1", new Font(tbl_etb.Font, FontStyle.Bold), e.MarginBounds.Width).Height - 18);
                        string druckDatum = "Druckdatum:\t " + DateTime.Now.ToString();
                        e.Graphics.DrawString(druckDatum, new Font(tbl_etb.Font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left - 60 + (e.MarginBounds.Width - e.Graphics.MeasureString(druckDatum, new Font(tbl_etb.Font, FontStyle.Bold), e.MarginBounds.Width).Width), e.MarginBounds.Top - 60 - e.Graphics.MeasureString("Test2", new Font(new Font(tbl_etb.Font, FontStyle.Bold), FontStyle.Bold), e.MarginBounds.Width).Height - 13);

                        Y = e.MarginBounds.Top - 60;

                        foreach (DataGridViewColumn GridCol in tbl_etb.Columns)
                        {
                            e.Graphics.FillRectangle(Brushes.White, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe));
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe));
                            e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font ?? tbl_etb.DefaultCellStyle.Font, Brushes.Black, new RectangleF(Spalten_verbleibend[i], Y, Spalten_breite[i], Header_Höhe), string_format);
                            i++;
                        }

                        neue_seite = false;
                        Y += Header_Höhe;
                    }
                    i = 0;
                    foreach (DataGridViewCell Cel in GridRow.Cells)
                    {
                        if (Cel.Value != null)
                        {
                            e.Graphics.DrawString(Cel.Value.ToString(), Cel.InheritedStyle.Font, Brushes.Black, new RectangleF(3 + Spalten_verbleibend[i], Y, Spalten_breite[i], Zellen_Höhe), string_format);
                        }

                        e.Graphics.DrawRectangle(Pens.Black, new Rectangle(Spalten_verbleibend[i], Y, Spalten_breite[i], Zellen_Höhe));

                        i++;
                    }
                    Y = Y + Zellen_Höhe;
                }
                // A fixed 8 pt credit line is drawn after the rows on every page, at x 30. Its
                // height comes from the printable area's width.
                Font druckFont = new Font("Arial", 8);

                e.Graphics.DrawString("Erstellt mit eFÜ von MiteRix", druckFont, Brushes.Black, 30, e.PageSettings.PrintableArea.Width - 30);


                // More pages are requested only when the row loop broke on a row that did not fit.
                if (Weiter == true)
                {
                    e.HasMorePages = true;
                    seite++;
                }
                else
                {
                    e.HasMorePages = false;
                }

            }
            catch
            {

            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Starts a drag with the unit name from the master data list, but only for a left click on
        /// an item while some item is selected.
        /// </summary>
        private void lv_stammdaten_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
                if (lv_stammdaten.SelectedItems.Count > 0)
                {
                    var hitTest = lv_stammdaten.HitTest(e.X, e.Y);
                    var item = hitTest.Item;
                    if (item != null)
                    {

                        // The drag is started through tbl_betten, but it carries only the item's
                        // text as a string with Copy effect. Any drop target that accepts strings
                        // can take it.
                        tbl_betten.DoDragDrop(item.Text, DragDropEffects.Copy);
                    }
                }
            }

        }

        /// <summary>
        /// Any drag over the section tree is shown as a copy. What is actually dropped is checked
        /// in DragDrop.
        /// </summary>
        private void tv_eas_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Assigns the dragged unit to the section under the drop point, then refreshes the section
        /// view and saves the units.
        /// </summary>
        private void tv_eas_DragDrop(object sender, DragEventArgs e)
        {

            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // The dropped text is split on commas and only the first part is used as the unit
                // name. For example, "A,B" assigns unit "A".
                string[] data = ((string)e.Data.GetData(DataFormats.StringFormat)).Split(',');
                // Drop coordinates come in screen coordinates and have to be converted before the
                // tree's hit test.
                Point p = tv_eas.PointToClient(new Point(e.X, e.Y));
                TreeNode destinationNode = tv_eas.HitTest(p).Node;
                if (destinationNode != null)
                {

                    // A node counts as a section only if its text matches a section name. Drops on
                    // other nodes, or of unknown units, change nothing.
                    Einsatzabschnitt ea = EAs.Find(X => X.Name == destinationNode.Text);

                    if (ea == null)
                    {
                        return;
                    }
                    Einheit einheit = Einheiten.Find(X => X.Name == data[0]);

                    if (einheit == null)
                    {
                        return;
                    }
                    // The unit stores the section by name, not by reference. The view is refreshed
                    // before the change is saved.
                    einheit.Einsatzabschnitt = ea.Name;
                    RefreshEA();
                    SaveEinheiten();

                }

            }

        }
    }
}
