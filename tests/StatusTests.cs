/*
 * Drives the main window through the status tab and the master-data dialog, and checks the result
 * both on screen and in the saved Einheiten.xml. Each test first writes a unit file with
 * SchreibeEinheiten, then opens a window with StarteStatus or Hilfen.Starte. Eintrag reads a
 * status list back by list suffix and unit name. MitDivera wraps a test in a Node server process
 * from stubs/divera and an API_Key setting, and SetzeBeiDivera changes a unit's status on that
 * server so the program receives it. The status-to-image-index order checked in
 * Typ_bestimmt_die_Liste_und_Status_das_Symbol underlies the index asserts of the other tests.
 */
using System.Drawing;
using System.Diagnostics;
using System.Net;

/// <summary>
/// Unit status: the four status lists, a hand change, Divera push and pull against the stand-in
/// (stubs/divera), the pop-out window and the master data behind the demo check.
/// </summary>
public class StatusTests
{
    /// <summary>
    /// Three directories above the folder of the test assembly; the Divera server directory
    /// stubs/divera is resolved from here.
    /// </summary>
    static readonly string Wurzel = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(StatusTests).Assembly.Location), "..", "..", ".."));

    /// <summary>Saves the units as the program does (Einheiten.xml in the documents folder).</summary>
    static void SchreibeEinheiten(params Einheit[] einheiten)
    {
        // The directory is created here so the write below cannot fail on a missing folder.
        string ordner = Hilfen.NeueDokumente();
        Directory.CreateDirectory(ordner);
        // The list keeps argument order, which fixes the row order the master-data test relies on
        // when it selects items 1 and 3.
        File.WriteAllText(Path.Combine(ordner, "Einheiten.xml"), XMLHandler.Serialize(einheiten.ToList()));
    }

    /// <summary>
    /// Only Name, Typ, Status and DiveraID are set; every other field keeps its default.
    /// </summary>
    static Einheit Einheit(string name, string typ, string status, string diveraID = "") => new Einheit { Name = name, Typ = typ, Status = status, DiveraID = diveraID };

    /// <summary>Four units; RTW 1 and KTW 1 are known to the stand-in (stubs/divera/fahrzeuge.json).</summary>
    static void VierEinheiten() => SchreibeEinheiten(Einheit("RTW 1", "RTW", "1", "1001"), Einheit("KTW 1", "KTW", "4", "1002"), Einheit("NEF 2", "NEF", "6"), Einheit("ELW 2", "ELW", "7"));

    /// <summary>Starts the main window and opens the status tab, which loads the lists.</summary>
    static Main StarteStatus()
    {
        Main main = Hilfen.Starte();
        Hilfen.Klicke(main, "btn_statusübersicht");
        return main;
    }

    /// <summary>
    /// Returns null when the unit is not in the named list, so a unit filed under the wrong type
    /// fails a NotNull check instead of throwing; the control is looked up as lv_statusübersicht_
    /// plus rtw, ktw, nef or sonstiges.
    /// </summary>
    static ListViewItem Eintrag(Main main, string liste, string name) => Hilfen.Feld<ListView>(main, "lv_statusübersicht_" + liste).Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == name);

    /// <summary>
    /// Starts the Divera stand-in, sets the program's access key and runs the action on the main
    /// window with the status tab open; stops all of it afterwards, also on failure.
    /// </summary>
    static void MitDivera(string schlüssel, Action<Main> aktion)
    {
        // Standard output is redirected so its first line can serve as a readiness signal; the
        // working directory lets node find server.js.
        Process divera = Process.Start(new ProcessStartInfo("node", "server.js") { WorkingDirectory = Path.Combine(Wurzel, "stubs", "divera"), UseShellExecute = false, RedirectStandardOutput = true });
        try
        {
            // ReadLine blocks until the server prints its first line, so the program is not
            // started before the server is listening.
            Assert.Contains("listening", divera.StandardOutput.ReadLine());
            Hilfen.Einstellung("API_Key", schlüssel);
            using (Main main = StarteStatus())
                aktion(main);
        }
        finally
        {
            // The check avoids killing a process that has already ended.
            if (!divera.HasExited)
                divera.Kill();
            // Runs even when the action throws, so a failed test does not leave the key set for
            // the next one.
            Hilfen.Einstellung("API_Key", "");
        }
    }

    /// <summary>
    /// A plain GET to the local server on port 8080; the response body is discarded, and only the
    /// change on the server matters.
    /// </summary>
    static void SetzeBeiDivera(string id, string status) => new WebClient().DownloadString($"http://127.0.0.1:8080/stub/status?id={id}&status={status}");

    [Fact]
    public void Handaenderung_zeigt_Status_3_und_bleibt_nach_Neustart()
    {
        VierEinheiten();
        using (Main main = StarteStatus())
        {
            Assert.NotNull(Eintrag(main, "rtw", "RTW 1"));
            Assert.NotNull(Eintrag(main, "ktw", "KTW 1"));
            Assert.NotNull(Eintrag(main, "nef", "NEF 2"));
            Assert.NotNull(Eintrag(main, "sonstiges", "ELW 2"));

            ListView liste = Hilfen.Feld<ListView>(main, "lv_statusübersicht_rtw");
            Point ort = Point.Empty;
            // The handler is registered before the activation that opens the dialog; it records
            // where the dialog appeared and picks status 3.
            Hilfen.BeiDialog<StatusÄndern>(d => { ort = d.Location; Hilfen.Klicke(d, "btn_3"); });
            Eintrag(main, "rtw", "RTW 1").Selected = true;
            // Calls the protected OnItemActivate directly, which acts like activating the selected
            // row.
            Hilfen.Rufe(liste, "OnItemActivate", EventArgs.Empty);
            // The dialog is expected to open at the cursor position.
            Assert.Equal(Control.MousePosition, ort);
            // Image index 2 is status 3, following the order checked in
            // Typ_bestimmt_die_Liste_und_Status_das_Symbol.
            Assert.Equal(2, Eintrag(main, "rtw", "RTW 1").ImageIndex);
            // The second column must begin with the label and the current short time, so the
            // change is stamped when it is made.
            Assert.StartsWith("Statuszeit: " + DateTime.Now.ToShortTimeString(), Eintrag(main, "rtw", "RTW 1").SubItems[1].Text);
        }
        // A fresh window reads only the saved file, so index 2 here shows that the hand change was
        // written to disk.
        using (Main main = StarteStatus())
            Assert.Equal(2, Eintrag(main, "rtw", "RTW 1").ImageIndex);
    }

    [Fact]
    public void Typ_bestimmt_die_Liste_und_Status_das_Symbol()
    {
        // Unit E{i} gets status[i], and its expected image index is i: statuses 1, 2, 3, 4, 7, 8,
        // 6 and ? map to indexes 0 through 7 in that order.
        string[] status = { "1", "2", "3", "4", "7", "8", "6", "?" };
        // The type decides the list, and other spellings are accepted: Rtw is expected in rtw,
        // while lower-case rtw is expected in sonstiges.
        var typen = new Dictionary<string, string> { ["Rettungswagen"] = "rtw", ["Rtw"] = "rtw", ["KTW-Typ B"] = "ktw", ["N KTW"] = "ktw", ["NAW"] = "nef", ["Notarzteinsatzfahrzeug"] = "nef", ["ELW"] = "sonstiges", ["rtw"] = "sonstiges" };
        // The index from Select matches the later foreach counter because both walk the same
        // dictionary.
        SchreibeEinheiten(typen.Keys.Select((typ, i) => Einheit("E" + i, typ, status[i])).ToArray());
        using (Main main = StarteStatus())
        {
            int i = 0;
            foreach (var typ in typen)
            {
                // The null-conditional yields null when E{i} is missing from the expected list,
                // which fails the equality instead of throwing.
                Assert.Equal(i, Eintrag(main, typ.Value, "E" + i)?.ImageIndex);
                i++;
            }
        }
    }

    [Fact]
    public void Divera_Pull_beim_Start_und_Push_zeigen_den_Status()
    {
        VierEinheiten();
        MitDivera("testkey", main =>
        {
            // With a key set, the Divera label is visible.
            Assert.True(Hilfen.Feld<Label>(main, "lb_divera").Visible);
            // Pull: the stand-in holds status 2 for both; units are matched by name, and saved.
            Assert.True(Hilfen.Warte(() => Eintrag(main, "ktw", "KTW 1").ImageIndex == 1 && Eintrag(main, "rtw", "RTW 1").ImageIndex == 1));
            string datei = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "eFÜ-Lageführung", "Einheiten.xml");
            // Reading the file back checks that the pulled status 2 was written to disk, not only
            // shown.
            Assert.Equal("2", XMLHandler.Deserialize<List<Einheit>>(File.ReadAllText(datei)).Find(e => e.Name == "KTW 1").Status);

            // Push: a status set on the stand-in reaches the unit with that DiveraID.
            Assert.True(Hilfen.Warte(() => Hilfen.Feld<Label>(main, "lb_divera").Text == "Verbunden"));
            // The push is sent only after the label reads Verbunden, so the program is connected
            // when the server sends it; 1001 is the DiveraID of RTW 1.
            SetzeBeiDivera("1001", "3");
            Assert.True(Hilfen.Warte(() => Eintrag(main, "rtw", "RTW 1").ImageIndex == 2));
            // A status arriving from Divera is marked with this suffix in the second column.
            Assert.EndsWith("(Divera-Status)", Eintrag(main, "rtw", "RTW 1").SubItems[1].Text);
        });
    }

    [Fact]
    public void Falscher_Zugangsschluessel_laesst_die_Listen_wie_gespeichert()
    {
        VierEinheiten();
        MitDivera("falsch", main =>
        {
            // With a condition that never holds, Warte serves only as a pause, giving a pull and
            // then a push time to arrive had they been accepted.
            Hilfen.Warte(() => false, 2000);
            SetzeBeiDivera("1001", "3");
            Hilfen.Warte(() => false, 2000);
            Assert.NotEqual("Verbunden", Hilfen.Feld<Label>(main, "lb_divera").Text);
            // Indexes 0 and 3 are statuses 1 and 4 as saved by VierEinheiten, so neither the pull
            // nor the push changed them.
            Assert.Equal(0, Eintrag(main, "rtw", "RTW 1").ImageIndex);
            Assert.Equal(3, Eintrag(main, "ktw", "KTW 1").ImageIndex);
        });
    }

    [Fact]
    public void Auskoppeln_zeigt_die_Seite_im_eigenen_Fenster_und_gibt_sie_zurueck()
    {
        Hilfen.NeueDokumente();
        // Each navigation button is paired with the pop-out button of the page it selects.
        var knöpfe = new Dictionary<string, string> { ["btn_führung"] = "button9", ["btn_einsätze"] = "button8", ["btn_statusübersicht"] = "btn_status_auskoppeln", ["btn_etb"] = "button21" };
        using (Main main = Hilfen.Starte())
        {
            TabControl seiten = Hilfen.Feld<TabControl>(main, "tabControl1");
            TableLayoutPanel tabelle = Hilfen.Feld<TableLayoutPanel>(main, "tableLayoutPanel1");
            foreach (var knopf in knöpfe)
            {
                Hilfen.Klicke(main, knopf.Key);
                // The page selected before popping out must still be selected in the new window.
                TabPage seite = seiten.SelectedTab;
                Hilfen.Klicke(main, knopf.Value);
                // Single requires exactly one open NewWindows, which holds because each window is
                // closed before the next pass.
                NewWindows fenster = Application.OpenForms.OfType<NewWindows>().Single();
                Assert.True(fenster.Visible);
                Assert.Same(fenster, seiten.FindForm());
                Assert.Same(seite, seiten.SelectedTab);

                // Closing the window must put the same TabControl back into row 1 of
                // tableLayoutPanel1 and make it visible again.
                fenster.Close();
                Assert.Same(seiten, Hilfen.Feld<TabControl>(main, "tabControl1"));
                Assert.Same(tabelle, seiten.Parent);
                Assert.Equal(1, tabelle.GetRow(seiten));
                Assert.True(seiten.Visible);
            }
        }
    }

    [Fact]
    public void Stammdaten_nur_ohne_Demo_und_legen_an_aendern_loeschen()
    {
        VierEinheiten();
        using (Main main = Hilfen.Starte())
        {
            Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
            Hilfen.Klicke(main, "btn_stammdaten");
            // With Demo on, the click shows a message mentioning the Demo-Version instead of the
            // dialog.
            Assert.Contains("Demo-Version", meldung());

            // Turning off the Demo field lets the same button open the Stammdaten dialog.
            Hilfen.Setze(main, "Demo", false);
            string gewählt = null;
            Hilfen.BeiDialog<Stammdaten>(d =>
            {
                ListView liste = Hilfen.Feld<ListView>(d, "lv_einheiten");
                Hilfen.Feld<TextBox>(d, "txt_name").Text = "RTW 2";
                Hilfen.Feld<ComboBox>(d, "cb_typ").Text = "RTW";
                Hilfen.Feld<TextBox>(d, "txt_funk").Text = "Rotkreuz 1/83-2";
                Hilfen.Feld<TextBox>(d, "txt_hiorg").Text = "DRK";
                Hilfen.Feld<TextBox>(d, "txt_diveraid").Text = "1005";
                Hilfen.Feld<TextBox>(d, "txt_bemerkung").Text = "Reserve";
                Hilfen.Feld<NumericUpDown>(d, "num_gf").Value = 1;
                Hilfen.Feld<NumericUpDown>(d, "num_he").Value = 2;
                // The new unit is appended after the four saved ones, giving RTW 1, KTW 1, NEF 2,
                // ELW 2, RTW 2.
                Hilfen.Klicke(d, "btn_hinzufügen");

                liste.Items[1].Selected = true;          // KTW 1
                // Selecting a row fills the edit fields, so txt_name now holds the selected unit's
                // name.
                gewählt = Hilfen.Feld<TextBox>(d, "txt_name").Text;
                Hilfen.Feld<ComboBox>(d, "cb_typ").Text = "NEF";
                // Only the type is changed; the check below shows that DiveraID 1002 and status 4
                // survive the edit.
                Hilfen.Klicke(d, "btn_ändern");

                liste.Items[3].Selected = true;          // ELW 2
                Hilfen.Klicke(d, "btn_löschen");
                Hilfen.Klicke(d, "btn_exit");
            });
            // The handler registered above runs when this click opens the dialog; btn_exit closes
            // it before the asserts below.
            Hilfen.Klicke(main, "btn_stammdaten");

            Assert.Equal("KTW 1", gewählt);
            List<Einheit> einheiten = Hilfen.Feld<List<Einheit>>(main, "Einheiten");
            // ELW 2 is gone, so RTW 2 moves up to index 3.
            Assert.Equal(new[] { "RTW 1", "KTW 1", "NEF 2", "RTW 2" }, einheiten.Select(e => e.Name));
            Einheit neu = einheiten[3];
            Assert.Equal(("RTW", "Rotkreuz 1/83-2", "DRK", "1005", "Reserve", 1, 2), (neu.Typ, neu.Funk, neu.HiOrg, neu.DiveraID, neu.Bemerkung, neu.GF, neu.HE));
            Assert.Equal(("NEF", "1002", "4"), (einheiten[1].Typ, einheiten[1].DiveraID, einheiten[1].Status));
            // The main window's master-data list is refreshed to the same four units.
            Assert.Equal(4, Hilfen.Feld<ListView>(main, "lv_stammdaten").Items.Count);

            Hilfen.Klicke(main, "btn_statusübersicht");
            Assert.NotNull(Eintrag(main, "rtw", "RTW 2"));
            // KTW 1 now appears in the nef list because its type was changed to NEF.
            Assert.NotNull(Eintrag(main, "nef", "KTW 1"));
        }
    }
}
