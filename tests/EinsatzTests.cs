/// <summary>
/// Missions: add (with and without a patient) and edit through the Einsätze tab and EinsatzDetails,
/// on a documents folder with one sector and two units.
/// </summary>
public class EinsatzTests
{
    /// <summary>
    /// Writes one sector, EA Nord, and two units, RTW 1 then NEF 2, into a fresh documents folder
    /// before the program starts. The unit indices passed to Ausfüllen refer to this order, so 0 is
    /// RTW 1 and 1 is NEF 2.
    /// </summary>
    static void NeueDokumenteMitAbschnittUndEinheiten()
    {
        string ordner = Hilfen.NeueDokumente();
        Directory.CreateDirectory(Path.Combine(ordner, "Einsatz", "Einsatzabschnitte"));
        File.WriteAllText(Path.Combine(ordner, "Einsatz", "Einsatzabschnitte", "Data.xml"), XMLHandler.Serialize(new List<Einsatzabschnitt> { new Einsatzabschnitt { Name = "EA Nord" } }));
        File.WriteAllText(Path.Combine(ordner, "Einheiten.xml"), XMLHandler.Serialize(new List<Einheit> { new Einheit { Name = "RTW 1" }, new Einheit { Name = "NEF 2" } }));
    }

    /// <summary>Clicks "Einsatz anlegen"; the action fills the dialog and confirms or closes it.</summary>
    static void Anlegen(Main main, Action<EinsatzDetails> ausfüllen)
    {
        // The mission tab is opened first, and the dialog action is registered before the add
        // button is clicked, so it is in place when EinsatzDetails opens.
        Hilfen.Klicke(main, "btn_einsätze");
        Hilfen.BeiDialog(ausfüllen);
        Hilfen.Klicke(main, "btn_add_einsatz");
    }

    static void Ausfüllen(EinsatzDetails d, string ort, params int[] einheiten)
    {
        Hilfen.Feld<TextBox>(d, "txt_ort").Text = ort;
        // Index 0 picks the only sector written by the setup, EA Nord.
        Hilfen.Feld<ComboBox>(d, "cb_ea").SelectedIndex = 0;
        foreach (int i in einheiten)
            Hilfen.Feld<CheckedListBox>(d, "clb_einsatzmittel").SetItemChecked(i, true);
    }

    static DataGridViewRowCollection Zeilen(Main main) => Hilfen.Feld<DataGridView>(main, "tbl_einsätze").Rows;

    [Fact]
    public void Einsatz_anlegen_mit_zwei_Einheiten_zeigt_sie_in_der_Tabelle_Abbrechen_legt_nichts_an()
    {
        NeueDokumenteMitAbschnittUndEinheiten();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, d =>
            {
                Ausfüllen(d, "Marktplatz", 0, 1);
                Hilfen.Feld<TextBox>(d, "txt_stichwort").Text = "RD 1";
                Hilfen.Klicke(d, "btn_ok");
            });
            Assert.Single(Zeilen(main));
            DataGridViewRow zeile = Zeilen(main)[0];
            // Cells 0, 1, 3, 6 and 7 hold number, place, sector, units and keyword. The units cell
            // uses the GetEinsatzmittel format, with each name followed by a line break and a
            // space.
            Assert.Equal(new object[] { "1", "Marktplatz", "EA Nord", "RTW 1\n NEF 2\n ", "RD 1" }, new[] { 0, 1, 3, 6, 7 }.Select(i => zeile.Cells[i].Value));
            // One unit a line: the row grows so both names show.
            Assert.True(zeile.Height > Hilfen.Feld<DataGridView>(main, "tbl_einsätze").RowTemplate.Height);

            Anlegen(main, d =>
            {
                Ausfüllen(d, "Bahnhof", 0);
                Hilfen.Klicke(d, "btn_exit");
            });
            // Closing with btn_exit leaves both the table and the Einsätze list at the one mission
            // from before.
            Assert.Single(Zeilen(main));
            Assert.Single(Hilfen.Feld<List<Einsatz>>(main, "Einsätze"));
        }
    }

    [Fact]
    public void Einsatz_mit_Patient_bekommt_die_naechste_Nummer_und_legt_den_Patienten_mit_Nummer_und_Abschnitt_an()
    {
        NeueDokumenteMitAbschnittUndEinheiten();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, d => { Ausfüllen(d, "Marktplatz"); Hilfen.Klicke(d, "btn_ok"); });
            string nummer = null;
            Anlegen(main, d =>
            {
                // The number is read before anything is filled in, so it is the one the dialog
                // proposes on opening; with one mission already saved it is 2.
                nummer = Hilfen.Feld<TextBox>(d, "txt_nummer").Text;
                Ausfüllen(d, "Bahnhof", 1);
                Hilfen.Feld<CheckBox>(d, "cb_pat").Checked = true;
                Hilfen.Feld<TextBox>(d, "txt_meldebild").Text = "Sturz";
                Hilfen.Klicke(d, "btn_ok");
            });
            Assert.Equal("2", nummer);
            Assert.Equal(new[] { "1", "2" }, Zeilen(main).Cast<DataGridViewRow>().Select(z => z.Cells[0].Value));
            Patient patient = Assert.Single(Hilfen.Feld<List<Patient>>(main, "Patienten"));
            // The patient takes the mission's number as PatNr, its sector, and the report text
            // typed into txt_meldebild.
            Assert.Equal(new[] { "2", "EA Nord", "Sturz" }, new[] { patient.PatNr, patient.Einsatzabschnitt, patient.Meldebild });
            Assert.Equal("2", Hilfen.Feld<DataGridView>(main, "tbl_patienten").Rows[0].Cells[0].Value);
        }
    }

    [Fact]
    public void Einsatz_bearbeiten_per_Doppelklick_aendert_ihn_an_Ort_und_Stelle_und_bleibt_nach_Neustart()
    {
        NeueDokumenteMitAbschnittUndEinheiten();
        using (Main main = Hilfen.Starte())
        {
            Anlegen(main, d => { Ausfüllen(d, "Marktplatz", 1); Hilfen.Klicke(d, "btn_ok"); });
            string gezeigt = null;
            // Registered before the double click below, which opens the dialog for the existing
            // row. The action records what the dialog shows, then sets the status and confirms.
            Hilfen.BeiDialog<EinsatzDetails>(d =>
            {
                gezeigt = string.Join("|", Hilfen.Feld<TextBox>(d, "txt_nummer").Text, Hilfen.Feld<TextBox>(d, "txt_ort").Text,
                    string.Join(",", Hilfen.Feld<CheckedListBox>(d, "clb_einsatzmittel").CheckedItems.Cast<string>()), Hilfen.Feld<CheckBox>(d, "cb_pat").Visible);
                Hilfen.Feld<ComboBox>(d, "cb_status").Text = "abgeschlossen";
                Hilfen.Klicke(d, "btn_ok");
            });
            DataGridView tabelle = Hilfen.Feld<DataGridView>(main, "tbl_einsätze");
            // The event arguments name column 1, row 0: the place cell of the first row.
            Hilfen.Rufe(main, "tbl_einsätze_CellContentDoubleClick", tabelle, new DataGridViewCellEventArgs(1, 0));
            // The dialog shows the mission as saved; a patient is only offered for a new one.
            Assert.Equal("1|Marktplatz|NEF 2|False", gezeigt);
            Assert.Single(tabelle.Rows);
            Assert.Equal("abgeschlossen", tabelle.Rows[0].Cells[5].Value);
        }
        // A second start on the same documents folder reads the missions back, so the edited
        // status must have been saved.
        using (Main main = Hilfen.Starte())
        {
            DataGridViewRow zeile = Assert.Single(Zeilen(main).Cast<DataGridViewRow>());
            Assert.Equal(new object[] { "1", "Marktplatz", "abgeschlossen", "NEF 2\n " }, new[] { 0, 1, 5, 6 }.Select(i => zeile.Cells[i].Value));
        }
    }

    [Fact]
    public void GetEinsatzmittel_setzt_hinter_jeden_Namen_Zeilenumbruch_und_Leerzeichen()
    {
        Einsatz einsatz = new Einsatz();
        // An empty unit list gives an empty string; two units give A and B, each followed by a
        // line break and a space.
        Assert.Equal("", einsatz.GetEinsatzmittel());
        einsatz.Einsatzmittel.Add(new Einheit { Name = "A" });
        einsatz.Einsatzmittel.Add(new Einheit { Name = "B" });
        Assert.Equal("A\n B\n ", einsatz.GetEinsatzmittel());
    }
}
