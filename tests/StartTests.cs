/// <summary>
/// Checks the main window at start-up. On an emptied documents folder it must create its Config and
/// Einsatz folders and a user list, and sign in the operating-system user. A user list granting
/// only the log module hides the patients button. The top buttons must switch tab pages, the
/// master-data button shows a message, and the window buttons must work without an exception,
/// leaving the window disposed or hidden.
/// </summary>
public class StartTests
{
    [Fact]
    public void Start_oeffnet_Hauptfenster_und_legt_Ordner_und_Dateien_an()
    {
        string ordner = Hilfen.NeueDokumente();
        using (Main main = Hilfen.Starte())
        {
            Assert.True(main.Visible);
            Assert.True(Directory.Exists(Path.Combine(ordner, "Config", "Objekte")));
            Assert.True(File.Exists(Path.Combine(ordner, "Config", "Benutzerliste.xml")));
            foreach (string unterordner in new[] { "Patienten", "ETB", "Einsätze", "Einsatzabschnitte" })
                Assert.True(Directory.Exists(Path.Combine(ordner, "Einsatz", unterordner)));
            // With a fresh user list, the active user takes the operating-system user name.
            Assert.Equal(Environment.UserName, Hilfen.Feld<User>(main, "aktivUser").Name);
        }
    }

    [Fact]
    public void Rechte_des_Benutzers_aus_der_Benutzerliste_blenden_Module_aus()
    {
        string ordner = Hilfen.NeueDokumente();
        Directory.CreateDirectory(Path.Combine(ordner, "Config"));
        User benutzer = new User(Environment.UserName, "");
        benutzer.Rechte.Add("Modul: Einsatztagebuch");
        // The list is written with the program's own XMLHandler so that start-up reads it in the
        // same format, with only the log module granted.
        File.WriteAllText(Path.Combine(ordner, "Config", "Benutzerliste.xml"), XMLHandler.Serialize(new List<User> { benutzer }));
        using (Main main = Hilfen.Starte())
        {
            Assert.False(Hilfen.Feld<Button>(main, "btn_pat").Visible);
            Assert.True(Hilfen.Feld<Button>(main, "btn_etb").Visible);
        }
    }

    [Fact]
    public void Obere_Knoepfe_wechseln_die_Seiten_und_das_Fenster_antwortet()
    {
        Hilfen.NeueDokumente();
        using (Main main = Hilfen.Starte())
        {
            TabControl seiten = Hilfen.Feld<TabControl>(main, "tabControl1");
            // Each top button is paired with the tab page it must select.
            var knöpfe = new Dictionary<string, string> { ["btn_führung"] = "tabPage2", ["btn_einsätze"] = "tabPage6", ["btn_statusübersicht"] = "tabPage9", ["btn_etb"] = "tabPage10", ["btn_pat"] = "tabPage1" };
            foreach (var knopf in knöpfe)
            {
                Hilfen.Klicke(main, knopf.Key);
                Assert.Equal(knopf.Value, seiten.SelectedTab.Name);
            }
            Func<string> meldung = Hilfen.Antworte(DialogResult.OK);
            Hilfen.Klicke(main, "btn_stammdaten");
            Assert.Contains("Demo-Version", meldung());

            // Without a window manager (Xvfb) the window state stays as it is; the buttons must
            // answer without an exception.
            Hilfen.Klicke(main, "btn_maxi");
            Hilfen.Klicke(main, "btn_maxi");
            Hilfen.Klicke(main, "btn_min");
            Hilfen.Klicke(main, "btn_close");
            Assert.True(main.IsDisposed || !main.Visible);
        }
    }
}
