/*
 * Drives the radio log through the main window the way a user would. Each test starts from an
 * emptied documents folder, opens the log page and types messages into the entry box. It then
 * checks the grid rows, the encrypted log file, the saved column choice and the print output.
 * Modal dialogs are answered by timers that are armed before the click that opens them, because
 * that click blocks until the dialog closes. Rows are compared as number, message and strike-out
 * strings, so a single list shows order, content and amendment state. Several tests open a second
 * window on the same folder to check what survives a restart.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Text.RegularExpressions;

/// <summary>The radio log (Einsatztagebuch): add, amend, hide, choose columns, print.</summary>
public class EtbTests
{
    /// <summary>
    /// Every log test needs the log page selected before it touches tbl_etb, txt_meldung or the log
    /// buttons.
    /// </summary>
    static Main StarteEtb()
    {
        Main main = Hilfen.Starte();
        Hilfen.Klicke(main, "btn_etb");
        return main;
    }

    /// <summary>
    /// Each message goes through the same text box and add button as a typed entry, so the
    /// program's empty-text check and its save run once per message, in the given order.
    /// </summary>
    static void Eintragen(Main main, params string[] meldungen)
    {
        foreach (string meldung in meldungen)
        {
            Hilfen.Feld<TextBox>(main, "txt_meldung").Text = meldung;
            Hilfen.Klicke(main, "btn_etb_add");
        }
    }

    /// <summary>
    /// Turns each grid row into number:message, adding :gestrichen when the row font is struck out.
    /// For example, an amended row 1 with text b gives 1:b:gestrichen. The null-conditional covers
    /// rows whose style has no font of its own.
    /// </summary>
    static List<string> Zeilen(Main main) => Hilfen.Feld<DataGridView>(main, "tbl_etb").Rows.Cast<DataGridViewRow>()
        .Select(r => r.Cells["CO_Nr"].Value + ":" + r.Cells["CO_Meldung"].Value + (r.DefaultCellStyle.Font?.Strikeout == true ? ":gestrichen" : "")).ToList();

    /// <summary>Runs the action and tells whether a modal dialog of type T opened (it is closed).</summary>
    static bool ÖffnetDialog<T>(Action aktion) where T : Form
    {
        bool offen = false;
        // The timer is started before aktion because a modal dialog blocks inside aktion; its
        // ticks still run in the dialog's message loop. Disposing the timer after aktion returns
        // stops any further polling.
        using (Timer timer = new Timer { Interval = 50 })
        {
            // Any modal form of type T that is open at a tick sets the flag and is closed, which
            // releases the blocked aktion. If no such dialog appears, aktion returns on its own
            // and offen stays false.
            timer.Tick += (s, e) => Application.OpenForms.OfType<T>().Where(f => f.Modal).ToList().ForEach(f => { offen = true; f.Close(); });
            timer.Start();
            aktion();
        }
        return offen;
    }

    [Fact]
    public void Eintraege_werden_nummeriert_verschluesselt_gespeichert_und_leere_Meldung_abgewiesen()
    {
        // The folder path is kept so the saved log file can be read after the window is disposed.
        string ordner = Hilfen.NeueDokumente();
        using (Main main = StarteEtb())
        {
            Hilfen.Feld<TextBox>(main, "txt_melder").Text = "Florian 1";
            Eintragen(main, "Lage ruhig", "Zwei Patienten", "Abschnitt Nord");
            Assert.Equal(new[] { "0:Lage ruhig", "1:Zwei Patienten", "2:Abschnitt Nord" }, Zeilen(main));
            EintragETB erster = Hilfen.Feld<List<EintragETB>>(main, "Einträge")[0];
            // Art stays null because no type was chosen, and Benutzer is the operating-system user
            // name.
            Assert.Equal(("Florian 1", null, Environment.UserName), (erster.Melder, erster.Art, erster.Benutzer));
            Assert.Equal("Melder", Hilfen.Feld<TextBox>(main, "txt_melder").Text);
            // The entry time must be six digits, then non-digits, then four digits, the same shape
            // that GetTaktischeZeit is checked for at the end of this class.
            Assert.Matches(@"^\d{6}\D+\d{4}$", erster.ZeitEintrag);

            // The placeholder and an empty text count as no message.
            foreach (string leer in new[] { "Meldung", "" })
            {
                // The handler is armed before the click because the message box is modal; the
                // returned function reads the box text only after the click has returned.
                Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
                Eintragen(main, leer);
                Assert.Contains("Sie müssen einen Eintrag eingeben.", meldung());
            }
            // Neither rejected attempt added a row.
            Assert.Equal(3, Zeilen(main).Count);
        }
        string datei = File.ReadAllText(Path.Combine(ordner, "Einsatz", "ETB", "Einsatztagebuch.xml"));
        Assert.DoesNotContain("Lage ruhig", datei);
        // The whole file decrypts with the program's Verschlüsslung class, while the plain message
        // text never appears in the raw file.
        Assert.Contains("Lage ruhig", new Verschlüsslung().DecryptString(datei));
        using (Main main = StarteEtb())
        {
            // A new window reads the same three entries back from the encrypted file, in the same
            // order.
            Assert.Equal(new[] { "0:Lage ruhig", "1:Zwei Patienten", "2:Abschnitt Nord" }, Zeilen(main));
            // A log file that cannot be written is reported.
            Directory.Delete(Path.Combine(ordner, "Einsatz", "ETB"), true);
            Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
            Eintragen(main, "Lage ruhig");
            // The failed save is reported in a message box instead of throwing out of the click
            // handler.
            Assert.Contains("Das Einsatztagebuch konnte nicht gespeichert werden", meldung());
        }
    }

    [Fact]
    public void Aenderung_streicht_den_Eintrag_durch_nur_einmal_und_Ausblenden_entfernt_ihn()
    {
        Hilfen.NeueDokumente();
        using (Main main = StarteEtb())
        {
            Eintragen(main, "a", "b", "c");
            // The amendment handler fills in the new text and confirms with button6. The yes/no
            // handler armed next filters on MessageBoxForm, so each handler reacts only to its own
            // dialog.
            Hilfen.BeiDialog<Texteingabe>(f => { Hilfen.Feld<TextBox>(f, "txt_eingabe").Text = "b neu"; Hilfen.Klicke(f, "button6"); });
            Func<string> frage = Hilfen.Antworte(DialogResult.Yes);
            // The handler is called directly with cell (6, 1), which stands for a double click on
            // a cell of row 1; sender is null because the test does not go through the grid.
            Hilfen.Rufe(main, "tbl_etb_CellDoubleClick", null, new DataGridViewCellEventArgs(6, 1));
            Assert.Contains("Änderung speichern?", frage());
            // The original row stays, struck through, and a new row 3 records the amended number
            // and its new text, so the log keeps both versions.
            Assert.Equal(new[] { "0:a", "1:b:gestrichen", "2:c", "3:Änderung Eintrag: 1 Neue Meldung: b neu" }, Zeilen(main));

            // A double click on the header opens nothing.
            Assert.False(ÖffnetDialog<Texteingabe>(() => Hilfen.Rufe(main, "tbl_etb_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1))));
            // An amended entry opens no second amendment.
            Assert.False(ÖffnetDialog<Texteingabe>(() => Hilfen.Rufe(main, "tbl_etb_CellDoubleClick", null, new DataGridViewCellEventArgs(6, 1))));

            // "No" to saving keeps the entry as it is.
            Hilfen.BeiDialog<Texteingabe>(f => Hilfen.Klicke(f, "button6"));
            Hilfen.Antworte(DialogResult.No);
            // Answering No to the save question must add no amendment row for row 0, which the
            // count of four entries confirms.
            Hilfen.Rufe(main, "tbl_etb_CellDoubleClick", null, new DataGridViewCellEventArgs(6, 0));
            Assert.Equal(4, Hilfen.Feld<List<EintragETB>>(main, "Einträge").Count);

            // Hiding removes the struck-through row from the display; the remaining rows keep
            // their numbers 0, 2 and 3, leaving a gap.
            Hilfen.Klicke(main, "btn_einträge_ausblenden");
            Assert.Equal(new[] { "0:a", "2:c", "3:Änderung Eintrag: 1 Neue Meldung: b neu" }, Zeilen(main));
        }
    }

    [Fact]
    public void Spalte_Art_abgewaehlt_ist_nach_dem_Neustart_mit_ihrem_Feld_ausgeblendet()
    {
        string ordner = Hilfen.NeueDokumente();
        using (Main main = StarteEtb())
        {
            // The column dialog is handled first: Art is unticked and OK is pressed. The message
            // box that follows announces a restart, and the window is disposed afterwards.
            Hilfen.BeiDialog<ETBSpaltenÄndern>(f => { Hilfen.Feld<CheckBox>(f, "cb_art").Checked = false; Hilfen.Klicke(f, "btn_ok"); });
            Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
            Hilfen.Klicke(main, "btn_spalten_ändern");
            Assert.Contains("neugestartet", meldung());
            Assert.True(main.IsDisposed);
        }
        using (Main main = StarteEtb())
        {
            DataGridView tbl = Hilfen.Feld<DataGridView>(main, "tbl_etb");
            // After the restart the Art column and its entry box are hidden, while the other
            // optional columns and the txt_vorang box stay visible.
            Assert.False(tbl.Columns["CO_Art"].Visible);
            Assert.False(Hilfen.Feld<TextBox>(main, "txt_art").Visible);
            Assert.True(tbl.Columns["CO_Vorang"].Visible && tbl.Columns["CO_Empfänger"].Visible);
            Assert.True(Hilfen.Feld<TextBox>(main, "txt_vorang").Visible);

            // The dialog starts from the saved columns; closing it unconfirmed keeps them.
            bool? artGezeigt = null;
            // The handler records the state the checkbox opens with, then leaves through btn_exit
            // without confirming.
            Hilfen.BeiDialog<ETBSpaltenÄndern>(f => { artGezeigt = Hilfen.Feld<CheckBox>(f, "cb_art").Checked; Hilfen.Klicke(f, "btn_exit"); });
            Hilfen.Antworte(DialogResult.OK);
            Hilfen.Klicke(main, "btn_spalten_ändern");
            // False means the dialog was filled from the saved choice and not from a default.
            Assert.False(artGezeigt);
        }
        // The choice is stored in Config/ETB.xml as an Art element with the value False.
        Assert.Contains("<Art>False</Art>", File.ReadAllText(Path.Combine(ordner, "Config", "ETB.xml")));
    }

    [Fact]
    public void Spalten_aus_ETB_xml_die_uebrigen_bleiben_an()
    {
        string ordner = Hilfen.NeueDokumente();
        Directory.CreateDirectory(Path.Combine(ordner, "Config"));
        // A hand-written settings file turns three columns off; any column it does not name keeps
        // its default.
        File.WriteAllText(Path.Combine(ordner, "Config", "ETB.xml"), "<Spalten><Empfänger>False</Empfänger><Vorrang>False</Vorrang><Art>False</Art></Spalten>");
        using (Main main = StarteEtb())
        {
            DataGridView tbl = Hilfen.Feld<DataGridView>(main, "tbl_etb");
            // Exactly these five columns remain visible, in this order.
            Assert.Equal(new[] { "CO_Nr", "CO_Zeit", "CO_Melder", "CO_Meldung", "CO_Maßnahme" }, tbl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
            // Art and Vorrang share the entry panel's second row, which collapses.
            Assert.Equal(0f, Hilfen.Feld<TableLayoutPanel>(main, "tableLayoutPanel_etb").RowStyles[1].Height);
            // The sender box, which sits outside the collapsed row, stays visible.
            Assert.True(Hilfen.Feld<TextBox>(main, "txt_melder").Visible);
        }
    }

    [Fact]
    public void Drucken_schreibt_die_Eintraege_in_ein_PDF()
    {
        Hilfen.NeueDokumente();
        // A marker built from the clock ticks separates this run's printout from older PDFs in the
        // same folder; for example, ticks ending in 12345 give Probe 12345.
        string marke = "Probe " + DateTime.Now.Ticks % 100000;
        // The PDF folder is PDF under the home directory, which is field index 5 of the current
        // user's line in /etc/passwd.
        string pdfOrdner = Path.Combine(File.ReadAllLines("/etc/passwd").Select(z => z.Split(':')).First(z => z[0] == Environment.UserName)[5], "PDF");
        // The time is set one second earlier so a file stamped just before this moment still
        // passes the >= filter.
        DateTime beginn = DateTime.Now.AddSeconds(-1);
        using (Main main = StarteEtb())
        {
            Eintragen(main, marke, "zweite Meldung");
            // On Mono the print dialog is a form named DialogForm, and its AcceptButton confirms
            // the print.
            Hilfen.BeiDialog<Form>(f => f.AcceptButton.PerformClick(), f => f.GetType().Name == "DialogForm");
            Hilfen.Klicke(main, "btn_etb_drucken");
            // The log is printed oldest first and shown newest first again afterwards.
            Assert.Equal("1:zweite Meldung", Zeilen(main)[0]);
        }
        Func<string, string> text = pdf =>
        {
            // With - as its output, pdftotext writes the PDF text to standard output; the path is
            // quoted because it may contain spaces.
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string t = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return t;
        };
        string gedruckt = null;
        // The PDF appears some time after the click, so the folder is polled for up to 30 seconds.
        // On each pass every recent PDF is converted, and the first one that contains the marker
        // is kept in gedruckt for the checks that follow.
        Assert.True(Hilfen.Warte(() => (gedruckt = Directory.Exists(pdfOrdner) ? Directory.GetFiles(pdfOrdner, "*.pdf").Where(f => File.GetLastWriteTime(f) >= beginn).Select(text).FirstOrDefault(t => t.Contains(marke)) : null) != null, 30000));
        Assert.Contains("zweite Meldung", gedruckt);
        // The page header of the first page is part of the extracted text.
        Assert.Contains("Einsatztagebuch Seite: 1", gedruckt);
    }

    [Fact]
    public void Druckseiten_teilen_mehr_Zeilen_als_eine_Seite_fasst_und_beginnen_bei_Seite_1()
    {
        Hilfen.NeueDokumente();
        using (Main main = StarteEtb())
        {
            // Thirty entries are more than one landscape page holds, which the test checks through
            // proSeite.
            Eintragen(main, Enumerable.Range(0, 30).Select(i => "Meldung " + i).ToArray());
            PrintDocument dokument = Hilfen.Feld<PrintDocument>(main, "printDocETB");
            dokument.DefaultPageSettings.Landscape = true;
            // PreviewPrintController renders the pages in memory, so no printer or dialog is
            // involved.
            dokument.PrintController = new PreviewPrintController();
            List<int> bisZeile = new List<int>();
            List<bool> weitere = new List<bool>();
            // For each page this records Reihen, the row count reached, and HasMorePages as they
            // stand when this handler runs.
            dokument.PrintPage += (s, e) => { bisZeile.Add(Hilfen.Feld<int>(main, "Reihen")); weitere.Add(e.HasMorePages); };
            dokument.Print();
            int proSeite = bisZeile[0];
            Assert.True(proSeite > 1 && proSeite < 30);
            // With k rows per page, page n must end at min(n·k, 30); for example, k = 12 gives 12,
            // 24 and 30 over three pages.
            Assert.Equal(Enumerable.Range(1, bisZeile.Count).Select(n => Math.Min(n * proSeite, 30)), bisZeile);
            // Only the last page reports no further pages; with three pages that is true, true,
            // false.
            Assert.Equal(Enumerable.Range(1, bisZeile.Count).Select(n => n < bisZeile.Count), weitere);

            // A second printout numbers its pages from 1 again.
            int seiten = Hilfen.Feld<int>(main, "seite");
            dokument.Print();
            // An equal page counter after the second print shows that counting restarted at 1
            // instead of carrying on from the first print.
            Assert.Equal(seiten, Hilfen.Feld<int>(main, "seite"));
        }
    }

    [Fact]
    public void Taktische_Zeit_und_Gleichheit_der_Eintraege()
    {
        // TaktischeZeit is reached by reflection under its full type name; GetTaktischeZeit is
        // static, hence the null target and the empty argument list.
        string zeit = (string)typeof(Main).Assembly.GetType("eFÜ_Modern.Klassen.TaktischeZeit").GetMethod("GetTaktischeZeit").Invoke(null, null);
        DateTime jetzt = DateTime.Now;
        Assert.Equal(jetzt.ToString("dd"), zeit.Substring(0, 2));
        // Only the day at the start and the month abbreviation plus year from index 6 onward are
        // checked against the clock.
        Assert.Equal(jetzt.ToString("MMM") + jetzt.Year, zeit.Substring(6));

        EintragETB a = new EintragETB { LfdNummer = 1, Meldung = "x", Art = "Auftrag", EinsatzNummer = "E1" };
        EintragETB b = new EintragETB { LfdNummer = 1, Meldung = "x", Art = "Auftrag", EinsatzNummer = "E2" };
        // The two entries differ only in EinsatzNummer and still compare equal through ==, Equals
        // and GetHashCode, so that field plays no part in equality.
        Assert.True(a == b && a.Equals(b) && a.GetHashCode() == b.GetHashCode());
        b.Geändert = true;
        // Geändert does take part in equality.
        Assert.True(a != b);
        // The operators handle null on either side without throwing, and two nulls compare equal.
        Assert.True(a != null && null != a && (EintragETB)null == null);
    }
}
