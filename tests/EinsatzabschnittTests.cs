/*
 * Drives the sector features of the command tab through their dialogs and event handlers and
 * checks the tree, the tables and the stored lists. Each test builds a documents folder with
 * Dokumente and starts the program through Starte; several then start it again on the same folder
 * to show that sectors, elements and unit assignments were saved. Dialog actions are registered
 * with Hilfen.BeiDialog before the button that opens the dialog is clicked, and confirmation
 * answers are set with Hilfen.Antworte before the handler that asks. Elements are added to and
 * read from the sector selected in the tree, so Wähle comes first.
 */
using System.Drawing;
using System.Drawing.Imaging;

/// <summary>
/// Sectors on the "Führung" tab: AddEinsatzabschnitt, the sector tree, AddElementEA for hazards,
/// measures and units, deleting, dragging a unit onto a sector, and the command structure.
/// </summary>
public class EinsatzabschnittTests
{
    /// <summary>Fresh documents folder with two PNG icons in Config\Objekte and the given master units.</summary>
    static string Dokumente(params Einheit[] stammdaten)
    {
        string ordner = Hilfen.NeueDokumente();
        string objekte = Path.Combine(ordner, "Config", "Objekte");
        Directory.CreateDirectory(objekte);
        // The element dialog offers Gefahr.png as its first icon, which the persistence test
        // expects as a unit's icon path; blank 32 by 32 pictures are enough for the list.
        foreach (string name in new[] { "Gefahr", "Trupp" })
            using (Bitmap bild = new Bitmap(32, 32))
                bild.Save(Path.Combine(objekte, name + ".png"), ImageFormat.Png);
        // These master units are what the unit dialog offers as names and what the master list
        // shows; with none given, an empty list is written.
        File.WriteAllText(Path.Combine(ordner, "Einheiten.xml"), XMLHandler.Serialize(stammdaten.ToList()));
        return ordner;
    }

    /// <summary>Starts the program on the "Führung" tab, whose buttons are clicked.</summary>
    static Main Starte()
    {
        Main main = Hilfen.Starte();
        Hilfen.Klicke(main, "btn_führung");
        return main;
    }

    static void NeuerEA(Main main, string name, string parent = null, Action<AddEinsatzabschnitt> danach = null)
    {
        Hilfen.BeiDialog<AddEinsatzabschnitt>(d =>
        {
            // btn_fw is clicked before the fields are filled. The command group TMO 1 is what the
            // command-structure test later finds on a sector's button.
            Hilfen.Klicke(d, "btn_fw");
            Hilfen.Feld<TextBox>(d, "txt_ea_name").Text = name;
            Hilfen.Feld<TextBox>(d, "txt_führungsgruppe").Text = "TMO 1";
            if (parent != null)
            {
                Hilfen.Feld<CheckBox>(d, "cb_uea").Checked = true;
                Hilfen.Feld<TextBox>(d, "txt_parent_uea").Text = parent;
            }
            // danach runs after the default values and before OK, so a test can change the parent
            // text or clear the sub-sector option.
            danach?.Invoke(d);
            Hilfen.Klicke(d, "btn_ok");
        });
        Hilfen.Klicke(main, "btn_add_ea");
    }

    static void Wähle(Main main, string name)
    {
        TreeView baum = Hilfen.Feld<TreeView>(main, "tv_eas");
        // Nodes.Find matches node keys and searches all levels, so a sub-sector is found too. It
        // relies on each node's key being the sector name, and indexing with 0 throws when no node
        // matches.
        baum.SelectedNode = baum.Nodes.Find(name, true)[0];
    }

    /// <summary>Adds an element through the given add button; the icon is the first one offered.</summary>
    static void NeuesElement(Main main, string knopf, string name, Action<AddElementEA> dazu = null)
    {
        Hilfen.BeiDialog<AddElementEA>(d =>
        {
            Hilfen.Feld<ComboBox>(d, "cb_name").Text = name;
            Hilfen.Feld<TextBox>(d, "txt_bemerkung").Text = "Bem. " + name;
            // An icon must be selected; without one the dialog refuses OK, as
            // Ohne_Symbol_wird_nichts_hinzugefügt shows.
            Hilfen.Feld<ListView>(d, "lv_icons").Items[0].Selected = true;
            dazu?.Invoke(d);
            Hilfen.Klicke(d, "btn_ok");
        });
        Hilfen.Klicke(main, knopf);
    }

    static DataGridView Tabelle(Main main, string name) => Hilfen.Feld<DataGridView>(main, name);

    [Fact]
    public void Abschnitt_und_Unterabschnitt_erscheinen_im_Baum_doppelte_Namen_abgelehnt()
    {
        Dokumente();
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            NeuerEA(main, "UEA Ablage", "EA Nord");
            TreeNode nord = Hilfen.Feld<TreeView>(main, "tv_eas").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("EA Nord", nord.Text);
            Assert.Equal("UEA Ablage", nord.Nodes.Cast<TreeNode>().Single().Text);

            // A second "EA Nord" marks the name and the dialog stays open.
            AddEinsatzabschnitt doppelt = null;
            bool offen = false;
            Hilfen.BeiDialog<AddEinsatzabschnitt>(d =>
            {
                doppelt = d;
                Hilfen.Feld<TextBox>(d, "txt_ea_name").Text = "EA Nord";
                Hilfen.Klicke(d, "btn_ok");
                // Read after OK and before btn_exit: the rejected name leaves the dialog visible,
                // and btn_exit is what closes it.
                offen = d.Visible;
                Hilfen.Klicke(d, "btn_exit");
            });
            Hilfen.Klicke(main, "btn_add_ea");
            Assert.True(offen);
            Assert.Equal(Color.Red, Hilfen.Feld<TextBox>(doppelt, "txt_ea_name").BackColor);
            // set stays false for the rejected dialog, and the list still holds only EA Nord and
            // its sub-sector.
            Assert.False(doppelt.set);
            Assert.Equal(2, Hilfen.Feld<List<Einsatzabschnitt>>(main, "EAs").Count);
            // string.Format uses the sector's ToString, which gives its name.
            Assert.Equal("EA Nord", string.Format("{0}", Hilfen.Feld<List<Einsatzabschnitt>>(main, "EAs")[0]));

            // A matched parent that is typed over or whose option is cleared is not kept.
            NeuerEA(main, "EA Süd", "EA Nord", d => Hilfen.Feld<TextBox>(d, "txt_parent_uea").Text = "EA No");
            NeuerEA(main, "EA West", "EA Nord", d => Hilfen.Feld<CheckBox>(d, "cb_uea").Checked = false);
            // The top level lists the sectors in the order they were added.
            Assert.Equal(new[] { "EA Nord", "EA Süd", "EA West" }, Hilfen.Feld<TreeView>(main, "tv_eas").Nodes.Cast<TreeNode>().Select(x => x.Text));
        }
    }

    [Fact]
    public void Unterabschnitte_nur_unter_einem_obersten_Abschnitt()
    {
        string ordner = Dokumente();
        var eas = new List<Einsatzabschnitt>
        {
            new Einsatzabschnitt { Name = "EA A" },
            new Einsatzabschnitt { Name = "UEA B", Parent = "EA A" },
            new Einsatzabschnitt { Name = "UEA C", Parent = "UEA B" },
            new Einsatzabschnitt { Name = "UEA D", Parent = "EA X" },
        };
        // The file is written before the start, so the tree is built from it: UEA C hangs under a
        // sub-sector, and UEA D under a sector that does not exist.
        Directory.CreateDirectory(Path.Combine(ordner, "Einsatz", "Einsatzabschnitte"));
        File.WriteAllText(Path.Combine(ordner, "Einsatz", "Einsatzabschnitte", "Data.xml"), XMLHandler.Serialize(eas));
        using (Main main = Starte())
        {
            TreeView baum = Hilfen.Feld<TreeView>(main, "tv_eas");
            Assert.Equal("EA A", baum.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("UEA B", baum.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            // Only one level of sub-sectors is shown, and neither UEA C nor UEA D appears anywhere
            // in the tree.
            Assert.Empty(baum.Nodes[0].Nodes[0].Nodes);
        }
    }

    [Fact]
    public void Gefahr_Maßnahme_Einheit_mit_Symbol_bleiben_nach_Neustart_und_füllen_die_Tabellen()
    {
        string ordner = Dokumente(new Einheit { Name = "RTW 1" });
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            Wähle(main, "EA Nord");
            Assert.True(Hilfen.Feld<Button>(main, "btn_add_gefahr").Visible);
            NeuesElement(main, "btn_add_gefahr", "Gasaustritt");
            NeuesElement(main, "btn_add_maßnahme", "Absperrung");
            List<object> angeboten = null;
            NeuesElement(main, "btn_add_einheit", "Trupp 2", d =>
            {
                // The name box lists the master units, here only RTW 1, although the unit is then
                // named Trupp 2.
                angeboten = Hilfen.Feld<ComboBox>(d, "cb_name").Items.Cast<object>().ToList();
                Hilfen.Feld<TextBox>(d, "txt_typ").Text = "Trupp";
                // Typ and HE are checked on the stored unit after the restart.
                Hilfen.Feld<NumericUpDown>(d, "num_he").Value = 3;
            });
            Assert.Equal(new object[] { "RTW 1" }, angeboten);
            // Column 0 of each table holds the icon as an Image, with one row per element added.
            foreach (string tabelle in new[] { "tbl_gefahren", "tbl_maßnahmen", "tbl_einheiten" })
                Assert.IsAssignableFrom<Image>(Tabelle(main, tabelle).Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }
        using (Main main = Starte())
        {
            // The patient is added to the list directly, before the sector is selected, and its
            // Einsatzabschnitt is what puts it into tbl_pat_ea.
            Hilfen.Feld<List<Patient>>(main, "Patienten").Add(new Patient { PatNr = "P1", Einsatzabschnitt = "EA Nord" });
            Wähle(main, "EA Nord");
            Assert.Equal("Gasaustritt", Tabelle(main, "tbl_gefahren").Rows[0].Cells[1].Value);
            Assert.Equal("Bem. Absperrung", Tabelle(main, "tbl_maßnahmen").Rows[0].Cells[2].Value);
            Assert.Equal("Trupp 2", Tabelle(main, "tbl_einheiten").Rows[0].Cells[1].Value);
            Assert.Equal("P1", Tabelle(main, "tbl_pat_ea").Rows[0].Cells[0].Value);
            Einheit trupp = Hilfen.Feld<List<Einheit>>(main, "Einheiten").Single(x => x.Name == "Trupp 2");
            // The unit's icon path is Gefahr.png as well, because NeuesElement always selects the
            // first icon; the path points into the documents folder.
            Assert.Equal(("EA Nord", "Trupp", 3, Path.Combine(ordner, "Config", "Objekte", "Gefahr.png")), (trupp.Einsatzabschnitt, trupp.Typ, trupp.HE, trupp.PfadIcon));

            // The sector's patient table collapses and opens again.
            TableLayoutPanel tabellen = Hilfen.Feld<TableLayoutPanel>(main, "tableLayoutPanel7");
            Hilfen.Klicke(main, "btn_pat_ea_mini");
            // Row 1 of tableLayoutPanel7 holds the table, and each click toggles its height
            // between 0 and 50.
            Assert.Equal(0, tabellen.RowStyles[1].Height);
            Hilfen.Klicke(main, "btn_pat_ea_mini");
            Assert.Equal(50, tabellen.RowStyles[1].Height);
        }
    }

    [Fact]
    public void Ohne_Symbol_wird_nichts_hinzugefügt()
    {
        Dokumente();
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            Wähle(main, "EA Nord");
            AddElementEA dialog = null;
            bool offen = false;
            Hilfen.BeiDialog<AddElementEA>(d =>
            {
                dialog = d;
                Hilfen.Feld<ComboBox>(d, "cb_name").Text = "Gasaustritt";
                Hilfen.Klicke(d, "btn_ok");
                offen = d.Visible;
                Hilfen.Klicke(d, "btn_exit");
            });
            Hilfen.Klicke(main, "btn_add_gefahr");
            Assert.True(offen);
            // The icon list is marked red, nothing is added to the sector, and the hazard table
            // stays empty.
            Assert.Equal(Color.Red, Hilfen.Feld<ListView>(dialog, "lv_icons").BackColor);
            Assert.False(dialog.set);
            Assert.Empty(Hilfen.Feld<List<Einsatzabschnitt>>(main, "EAs")[0].Gefahren);
            Assert.Empty(Tabelle(main, "tbl_gefahren").Rows);
        }
    }

    [Fact]
    public void Gefahr_Maßnahme_Einheit_und_Abschnitt_löschen()
    {
        Dokumente();
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            NeuerEA(main, "EA Süd");
            Wähle(main, "EA Nord");
            NeuesElement(main, "btn_add_gefahr", "Gasaustritt");
            NeuesElement(main, "btn_add_gefahr", "Einsturz");
            NeuesElement(main, "btn_add_maßnahme", "Absperrung");
            NeuesElement(main, "btn_add_einheit", "Trupp 2");

            // Antworte sets the answer for the next question. No keeps the first hazard, then Yes
            // deletes it, leaving Einsturz.
            Hilfen.Antworte(DialogResult.No);
            Hilfen.Rufe(main, "tbl_gefahren_CellContentDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(2, Tabelle(main, "tbl_gefahren").Rows.Count);
            Hilfen.Antworte(DialogResult.Yes);
            Hilfen.Rufe(main, "tbl_gefahren_CellContentDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Hilfen.Antworte(DialogResult.Yes);
            // Measures are deleted on a single click through CellContentClick, hazards and units
            // on a double click; the handlers are called with a null sender.
            Hilfen.Rufe(main, "tbl_maßnahmen_CellContentClick", null, new DataGridViewCellEventArgs(1, 0));
            Hilfen.Antworte(DialogResult.Yes);
            Hilfen.Rufe(main, "tbl_einheiten_CellContentDoubleClick", null, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal("Einsturz", Tabelle(main, "tbl_gefahren").Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            Assert.Empty(Tabelle(main, "tbl_maßnahmen").Rows);
            Assert.Empty(Tabelle(main, "tbl_einheiten").Rows);

            Wähle(main, "EA Süd");
            TreeView baum = Hilfen.Feld<TreeView>(main, "tv_eas");
            // frage returns the text of the question asked, which names the sector to be deleted.
            Func<string> frage = Hilfen.Antworte(DialogResult.Yes);
            Hilfen.Rufe(main, "tv_eas_NodeMouseDoubleClick", baum, new TreeNodeMouseClickEventArgs(baum.SelectedNode, MouseButtons.Left, 2, 0, 0));
            Assert.Contains("EA Süd", frage());
            Assert.Equal(new[] { "EA Nord" }, baum.Nodes.Cast<TreeNode>().Select(x => x.Text));
        }
        using (Main main = Starte())
        {
            // After the restart the deletions are stored: one sector, one hazard, no measure, and
            // the deleted unit is gone from the unit list too.
            Einsatzabschnitt nord = Hilfen.Feld<List<Einsatzabschnitt>>(main, "EAs").Single();
            Assert.Equal("Einsturz", nord.Gefahren.Single().Name);
            Assert.Empty(nord.Maßnahmen);
            Assert.DoesNotContain(Hilfen.Feld<List<Einheit>>(main, "Einheiten"), x => x.Name == "Trupp 2");
        }
    }

    [Fact]
    public void Einheit_aus_den_Stammdaten_auf_einen_Abschnitt_ziehen()
    {
        Dokumente(new Einheit { Name = "RTW 1" }, new Einheit { Name = "KTW 2" });
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            NeuerEA(main, "EA Süd");
            Assert.Equal(2, Hilfen.Feld<ListView>(main, "lv_stammdaten").Items.Count);
            // The search filters the master list; leaving the box shows all units again.
            TextBox suche = Hilfen.Feld<TextBox>(main, "txt_suche_einsatzmittel");
            // Typing filters lv_stammdaten at once, and the Leave handler restores the full list.
            suche.Text = "KTW";
            Assert.Equal(1, Hilfen.Feld<ListView>(main, "lv_stammdaten").Items.Count);
            Hilfen.Rufe(main, "txt_suche_einsatzmittel_Leave", suche, EventArgs.Empty);
            Assert.Equal(2, Hilfen.Feld<ListView>(main, "lv_stammdaten").Items.Count);
            TreeView baum = Hilfen.Feld<TreeView>(main, "tv_eas");
            TreeNode süd = baum.Nodes.Find("EA Süd", false)[0];
            // DragEventArgs carries screen coordinates, so a point 5 pixels in from the left edge
            // and halfway down the EA Süd node is converted from tree to screen coordinates.
            Point punkt = baum.PointToScreen(new Point(süd.Bounds.X + 5, süd.Bounds.Y + süd.Bounds.Height / 2));
            // The dragged data is the unit's name as a string.
            DataObject daten = new DataObject(DataFormats.StringFormat, "RTW 1");
            Hilfen.Rufe(main, "tv_eas_DragDrop", baum, new DragEventArgs(daten, 0, punkt.X, punkt.Y, DragDropEffects.Copy, DragDropEffects.Copy));
        }
        using (Main main = Starte())
        {
            Assert.Equal("EA Süd", Hilfen.Feld<List<Einheit>>(main, "Einheiten").Single(x => x.Name == "RTW 1").Einsatzabschnitt);
            // A master unit has no icon file; it is shown with the unit picture.
            Wähle(main, "EA Süd");
            Assert.Equal("RTW 1", Tabelle(main, "tbl_einheiten").Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
            // Only the dropped unit is assigned; KTW 2 keeps an empty sector.
            Assert.Equal("", Hilfen.Feld<List<Einheit>>(main, "Einheiten").Single(x => x.Name == "KTW 2").Einsatzabschnitt);
        }
    }

    [Fact]
    public void Führungsstruktur_zeigt_beide_Ebenen_und_wählt_den_Abschnitt()
    {
        Dokumente();
        using (Main main = Starte())
        {
            NeuerEA(main, "EA Nord");
            NeuerEA(main, "UEA Ablage", "EA Nord");
            NeuerEA(main, "EA Süd");
            Hilfen.Klicke(main, "btn_einsatzstruktur");
            // The click returns with the structure window open, so the window is looked up among
            // the open forms.
            Führungsstruktur struktur = Application.OpenForms.OfType<Führungsstruktur>().Single();
            // Each control in flp_struktur is a column for one top-level sector, holding one
            // control per sector with the sub-sectors after their parent. The first text line of
            // each control is the sector name.
            var spalten = Hilfen.Feld<FlowLayoutPanel>(struktur, "flp_struktur").Controls.Cast<Control>()
                .Select(s => s.Controls.Cast<Control>().Select(k => k.Text.Split('\n')[0]).ToArray()).ToArray();
            Assert.Equal(new[] { new[] { "EA Nord", "UEA Ablage" }, new[] { "EA Süd" } }, spalten);
            Button ablage = (Button)Hilfen.Feld<FlowLayoutPanel>(struktur, "flp_struktur").Controls[0].Controls[1];
            Assert.Contains("TMO 1", ablage.Text);
            Assert.NotNull(ablage.Image);
            // Clicking a sub-sector's button selects it in the main window, whose sector label
            // then shows its name.
            ablage.PerformClick();
            Assert.Equal("UEA Ablage", Hilfen.Feld<Label>(main, "lb_ea_name").Text);
            // Closed explicitly, since it is a separate form reached through
            // Application.OpenForms.
            struktur.Close();
        }
    }
}
