/*
 * Drives patient handling through the main window and reads the results back from its private
 * tables, count labels and Patienten list. Anlegen and Bearbeite arm a handler for the modal
 * registration or detail dialog and then trigger it, and the handler fills the fields and
 * confirms. Spalte and Zahl turn grid columns and labels into strings for comparison. Several
 * tests open a second window on the same documents folder to check what was saved, and the print
 * test finds its PDF in the home folder and reads it with pdftotext.
 */
using System.Diagnostics;
using System.Drawing;

/// <summary>
/// Patients: register (PatAdd), edit and delete (PatDetails), beds (AddBett) and drag to a
/// patient, the transport list, and the print of the patient list.
/// </summary>
public class PatientenTests
{
    /// <summary>Registers a patient through the given button; null keeps the proposed number.</summary>
    static void Anlegen(Main main, string knopf, string triage, string nummer = null)
    {
        // The handler is armed before the click at the end because PatAdd is modal and the click
        // blocks until it closes.
        Hilfen.BeiDialog<PatAdd>(d =>
        {
            // Only null leaves the proposed number; an empty string is written into the field,
            // which is how the empty-number case is tested.
            if (nummer != null)
                Hilfen.Feld<TextBox>(d, "txt_nummer").Text = nummer;
            Hilfen.Feld<ComboBox>(d, "cmb_triage").SelectedItem = triage;
            Hilfen.Feld<TextBox>(d, "txt_name").Text = "Muster";
            Hilfen.Feld<TextBox>(d, "txt_geburtstag").Text = "01011990";
            Hilfen.Klicke(d, "btn_ok");
        });
        Hilfen.Klicke(main, knopf);
    }

    /// <summary>Double click on a row of a patient table, as the user opens PatDetails.</summary>
    static void Bearbeite(Main main, string tabelle, int zeile, Action<PatDetails> aktion)
    {
        // The type argument PatDetails is inferred from aktion.
        Hilfen.BeiDialog(aktion);
        // Both patient tables are sent to this one handler with the table as sender; column 0 and
        // the row index select the row to open.
        Hilfen.Rufe(main, "tbl_sds_CellContentDoubleClick", Hilfen.Feld<DataGridView>(main, tabelle), new DataGridViewCellEventArgs(0, zeile));
    }

    /// <summary>
    /// Value?.ToString gives null for an empty cell instead of throwing.
    /// </summary>
    static List<string> Spalte(Main main, string tabelle, int spalte) =>
        Hilfen.Feld<DataGridView>(main, tabelle).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[spalte].Value?.ToString()).ToList();

    static string Zahl(Main main, string label) => Hilfen.Feld<Label>(main, label).Text;

    [Fact]
    public void Anlegen_zeigt_Patienten_in_beiden_Tabellen_mit_Zahlen_und_Transportpflicht()
    {
        string ordner = Hilfen.NeueDokumente();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, "btn_pat_add_sds", "T1 (rot)");
            Anlegen(main, "btn_pat_add_sds", "T2 (gelb)");
            // button1 switches to tabPage3, the page that btn_pat_add belongs to.
            Hilfen.Klicke(main, "button1");
            Assert.Equal("tabPage3", Hilfen.Feld<TabControl>(main, "tabControl_pat").SelectedTab.Name);
            Anlegen(main, "btn_pat_add", "T3 (grün)");
            // confirming with an empty number creates nothing
            Anlegen(main, "btn_pat_add", "T1 (rot)", "");

            // Numbers are proposed as PAT 1, 2 and 3 in order, and the attempt with an empty
            // number added none.
            Assert.Equal(new[] { "PAT 1", "PAT 2", "PAT 3" }, Spalte(main, "tbl_patienten", 0));
            Assert.Equal(new[] { "PAT 1", "PAT 2", "PAT 3" }, Spalte(main, "tbl_betten", 0));
            // Column 6 of the bed table reads ja for the T1 and T2 patients and nein for T3.
            Assert.Equal(new[] { "ja", "ja", "nein" }, Spalte(main, "tbl_betten", 6));
            // The age column is computed by the same GetAlter the test calls.
            Assert.Equal(new Patient().GetAlter("01011990").ToString(), Spalte(main, "tbl_patienten", 4)[0]);
            // One patient per triage class, and a total of 3 with all 3 on site.
            Assert.Equal(new[] { "1", "1", "1", "3 (Vor Ort 3)" }, new[] { Zahl(main, "lb_t1"), Zahl(main, "lb_t2"), Zahl(main, "lb_t3"), Zahl(main, "lb_pat") });

            // A patient file that cannot be written is reported.
            Directory.Delete(Path.Combine(ordner, "Einsatz", "Patienten"), true);
            // Deleting the Patienten folder makes the next save fail, and the failure is reported
            // in a message box.
            Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
            Anlegen(main, "btn_pat_add", "T1 (rot)");
            Assert.Contains("Die Patienten konnten nicht gespeichert werden", meldung());
        }
    }

    [Fact]
    public void Bearbeiten_bleibt_nach_Neustart_und_eine_vergebene_Nummer_wird_abgelehnt()
    {
        Hilfen.NeueDokumente();
        // meldung lives outside the lambda because the lambda runs inside the modal dialog and the
        // assertion comes after it closes.
        string meldung = null;
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, "btn_pat_add_sds", "T1 (rot)");
            Anlegen(main, "btn_pat_add_sds", "T3 (grün)");
            Bearbeite(main, "tbl_patienten", 0, d =>
            {
                // A new patient's history holds exactly one line, marked //Angelegt.
                Assert.Contains("//Angelegt", Hilfen.Feld<ListBox>(d, "lst_verlauf").Items.Cast<string>().Single());
                Hilfen.Feld<TextBox>(d, "txt_PatNr").Text = "PAT 2";
                // Taking PAT 2, which already exists, and confirming brings up a message box
                // naming it. PatDetails stays open, so the same handler then sets the number back
                // to PAT 1, edits the vitals and confirms again.
                Func<string> antwort = Hilfen.Antworte(DialogResult.OK);
                Hilfen.Klicke(d, "btn_ok");
                meldung = antwort();
                Hilfen.Feld<TextBox>(d, "txt_PatNr").Text = "PAT 1";
                Hilfen.Feld<TextBox>(d, "txt_Puls").Text = "96";
                Hilfen.Feld<ComboBox>(d, "cmb_Triage").SelectedItem = "T2 (gelb)";
                Hilfen.Feld<CheckBox>(d, "cb_offen_1").Checked = true;
                Hilfen.Feld<NumericUpDown>(d, "num_Zugang_Anzahl").Value = 2;
                Hilfen.Klicke(d, "btn_ok");
            });
            Assert.Contains("PAT 2", meldung);
            // The edit moved the first patient from T1 to T2, so the counts become 0, 1 and 1.
            Assert.Equal(new[] { "0", "1", "1" }, new[] { Zahl(main, "lb_t1"), Zahl(main, "lb_t2"), Zahl(main, "lb_t3") });
        }
        using (Main main = Hilfen.Starte())
        {
            // The second window loads the edited patient from disk.
            Patient p = Hilfen.Feld<List<Patient>>(main, "Patienten").Single(x => x.PatNr == "PAT 1");
            Assert.Equal(("96", "T2 (gelb)", true, 2), (p.Puls, p.Triage, p.offen_1, p.Zugang_Anzahl));
            // The triage change was written to the history with its old and new value.
            Assert.Contains(p.ZeitVerlauf, z => z.EndsWith("// Triage alt: T1 (rot) neu: T2 (gelb)"));
            Assert.Equal("T2 (gelb)", Spalte(main, "tbl_patienten", 1)[0]);
        }
    }

    [Fact]
    public void Plaetze_anlegen_und_zuweisen_durch_Ziehen_und_im_Dialog()
    {
        Hilfen.NeueDokumente();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, "btn_pat_add_sds", "T1 (rot)");
            Hilfen.BeiDialog<AddBett>(d =>
            {
                Hilfen.Feld<NumericUpDown>(d, "num_ruhe").Value = 2;
                Hilfen.Feld<NumericUpDown>(d, "num_intensiv").Value = 1;
                Hilfen.Klicke(d, "btn_ok");
            });
            // Places are numbered separately per kind: two rest places and one intensive place.
            Hilfen.Klicke(main, "btn_bett_add");
            Assert.Equal(new[] { "Ruheplatz 1", "Ruheplatz 2", "Intensivplatz 1" }, Spalte(main, "tbl_frei", 1));

            // the drop lands on the row under the mouse pointer
            DataGridView betten = Hilfen.Feld<DataGridView>(main, "tbl_betten");
            Rectangle zeile = betten.GetRowDisplayRectangle(0, true);
            // The cursor is placed in the middle of row 0, 20 pixels in from the left, because the
            // drop handler works out the target row from the cursor position.
            Cursor.Position = betten.PointToScreen(new Point(zeile.X + 20, zeile.Y + zeile.Height / 2));
            // The dragged data is the place name as text; the event coordinates stay 0.
            Hilfen.Rufe(main, "tbl_betten_DragDrop", betten, new DragEventArgs(new DataObject(DataFormats.StringFormat, "Ruheplatz 2"), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            // The place moves into the occupied table and is shown on the patient's row.
            Assert.Equal(new[] { "Ruheplatz 2" }, Spalte(main, "tbl_belget", 1));
            Assert.Equal("Ruheplatz 2", Spalte(main, "tbl_betten", 4)[0]);

            Bearbeite(main, "tbl_betten", 0, d =>
            {
                // The place list begins with an empty entry and includes the place the patient
                // already holds.
                Assert.Equal(new[] { "", "Ruheplatz 1", "Ruheplatz 2", "Intensivplatz 1" }, Hilfen.Feld<ComboBox>(d, "cmb_Platz").Items.Cast<string>());
                Hilfen.Feld<ComboBox>(d, "cmb_Platz").SelectedItem = "Intensivplatz 1";
                Hilfen.Klicke(d, "btn_ok");
            });
            Assert.Equal(new[] { "Intensivplatz 1" }, Spalte(main, "tbl_belget", 1));
            // Reassigning the patient releases Ruheplatz 2 back into the free table.
            Assert.Equal(new[] { "Ruheplatz 1", "Ruheplatz 2" }, Spalte(main, "tbl_frei", 1));
            Assert.Equal("Intensivplatz 1", Spalte(main, "tbl_betten", 4)[0]);
        }
    }

    [Fact]
    public void Transportiert_wechselt_in_die_Transportliste_und_Loeschen_entfernt_den_Patienten()
    {
        Hilfen.NeueDokumente();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, "btn_pat_add_sds", "T1 (rot)");
            Anlegen(main, "btn_pat_add_sds", "T3 (grün)");
            Bearbeite(main, "tbl_patienten", 0, d =>
            {
                Hilfen.Feld<TextBox>(d, "txt_Ziel").Text = "Klinikum";
                Hilfen.Feld<CheckBox>(d, "cb_Transportiert").Checked = true;
                Hilfen.Klicke(d, "btn_ok");
            });
            // btn_patAbtransport shows the transport list on tabPage5.
            Hilfen.Klicke(main, "btn_patAbtransport");
            Assert.Equal("tabPage5", Hilfen.Feld<TabControl>(main, "tabControl_pat").SelectedTab.Name);
            Assert.Equal(new[] { "PAT 1" }, Spalte(main, "tbl_transport", 0));
            Assert.Equal("Klinikum", Spalte(main, "tbl_transport", 5)[0]);
            // The transport time is not the MinValue default, so a time was set when Transportiert
            // was ticked.
            Assert.NotEqual(DateTime.MinValue.ToShortTimeString(), Spalte(main, "tbl_transport", 6)[0]);
            Assert.Equal(new[] { "PAT 2" }, Spalte(main, "tbl_patienten", 0));
            // The transported patient still counts toward the total but no longer toward those on
            // site.
            Assert.Equal("2 (Vor Ort 1)", Zahl(main, "lb_pat"));

            Bearbeite(main, "tbl_patienten", 0, d =>
            {
                // The delete question names the patient being deleted.
                Func<string> frage = Hilfen.Antworte(DialogResult.Yes);
                Hilfen.Klicke(d, "btn_löschen");
                Assert.Contains("PAT 2", frage());
            });
            Assert.Empty(Spalte(main, "tbl_patienten", 0));
        }
        using (Main main = Hilfen.Starte())
        {
            // Only the transported patient was saved after the deletion.
            Assert.Equal(new[] { "PAT 1" }, Hilfen.Feld<List<Patient>>(main, "Patienten").Select(p => p.PatNr));
            // The last patient deleted stays deleted.
            Bearbeite(main, "tbl_transport", 0, d =>
            {
                Hilfen.Antworte(DialogResult.Yes);
                Hilfen.Klicke(d, "btn_löschen");
            });
            // After the last patient is deleted, an empty list is what gets loaded and shown.
            Assert.Empty(Hilfen.Feld<List<Patient>>(main, "Patienten"));
        }
    }

    [Fact]
    public void Patientenliste_wird_auf_dem_Systemdrucker_gedruckt()
    {
        Hilfen.NeueDokumente();
        // cups-pdf writes into ~/PDF of the job's user as /etc/passwd names it
        string ordner = Path.Combine(File.ReadLines("/etc/passwd").Select(z => z.Split(':')).First(f => f[0] == Environment.UserName)[5], "PDF");
        // Start time used to filter out older PDFs, allowing one second of slack.
        DateTime start = DateTime.Now;
        using (Main main = Hilfen.Starte())
        {
            // A distinct number makes the patient easy to find in the PDF text.
            Anlegen(main, "btn_pat_add_sds", "T1 (rot)", "DRUCK 1");
            Hilfen.Klicke(main, "button1");
            // Mono shows the print dialog as its internal CommonDialog form; its owner is the PrintDialog
            Hilfen.BeiDialog<Form>(f => Hilfen.Feld<Button>(Hilfen.Feld<PrintDialog>(f, "owner"), "accept_button").PerformClick(), f => f.GetType().Name == "DialogForm");
            Hilfen.Klicke(main, "btn_pat_drucken");
        }
        // Returns the text of the first recent PDF that contains the patient number, or null while
        // there is none yet or the folder is missing; Warte polls it for up to 30 seconds.
        Func<string> text = () => Directory.Exists(ordner) ? Directory.GetFiles(ordner, "*.pdf").Where(d => File.GetLastWriteTime(d) >= start.AddSeconds(-1))
            .Select(d => Process.Start(new ProcessStartInfo("pdftotext", "\"" + d + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd())
            .FirstOrDefault(t => t.Contains("DRUCK 1")) : null;
        Assert.True(Hilfen.Warte(() => text() != null, 30000));
    }

    [Fact]
    public void PLZ_Liste_liest_Windows_Zeilenenden()
    {
        string ordner = Hilfen.NeueDokumente();
        Directory.CreateDirectory(Path.Combine(ordner, "Config"));
        // Windows line endings must not leave a trailing carriage return on the postcodes.
        File.WriteAllText(Path.Combine(ordner, "Config", "PLZ.csv"), "Berlin;10115\r\nHamburg;20095\r\n");
        Assert.Equal(new[] { "10115", "20095" }, new PLZ().GetPLZs().Select(p => p.plz));
    }

    [Fact]
    public void GetAlter_liest_ddMMyyyy_und_gibt_sonst_0()
    {
        Patient p = new Patient();
        DateTime heute = DateTime.Today;
        // Exactly thirty years ago today gives 30, and one day later gives 29 because that
        // birthday is still ahead.
        Assert.Equal(30, p.GetAlter(heute.AddYears(-30).ToString("ddMMyyyy")));
        Assert.Equal(29, p.GetAlter(heute.AddYears(-30).AddDays(1).ToString("ddMMyyyy")));
        // Any format other than ddMMyyyy, such as dotted dates, gives 0.
        Assert.Equal(0, p.GetAlter("01.01.1990"));
    }
}
