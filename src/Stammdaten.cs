/*
 * Edits the unit list kept as XML. Load reads the file into Einheiten, and ZeigeEinheiten rebuilds
 * the list view in list order. A selected row index is therefore also the list index that the
 * select, change and delete handlers use. Each of those handlers first changes the list, then
 * Speichere overwrites the whole file and rebuilds the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    /// <summary>
    /// Master data of the units: adds, changes and deletes the units of Einheiten.xml in the
    /// program's documents folder. Every change is written at once; the caller reloads afterwards.
    /// </summary>
    public class Stammdaten : Form
    {
        private Panel panel1;
        private Panel panel4;
        private Label lb_h;
        private Button btn_exit;
        private ListView lv_einheiten;
        private ColumnHeader co_name;
        private ColumnHeader co_typ;
        private ColumnHeader co_diveraid;
        private Label lb_name;
        private TextBox txt_name;
        private Label lb_typ;
        private ComboBox cb_typ;
        private Label lb_funk;
        private TextBox txt_funk;
        private Label lb_hiorg;
        private TextBox txt_hiorg;
        private Label lb_diveraid;
        private TextBox txt_diveraid;
        private Label lb_bemerkung;
        private TextBox txt_bemerkung;
        private Label lb_stärke;
        private NumericUpDown num_zf;
        private NumericUpDown num_vf;
        private NumericUpDown num_gf;
        private NumericUpDown num_he;
        private Button btn_hinzufügen;
        private Button btn_ändern;
        private Button btn_löschen;

        /// <summary>
        /// Speichere needs this folder to exist already, because File.WriteAllText creates the file
        /// but not its folders.
        /// </summary>
        private readonly string PfadEinheiten = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "eFÜ-Lageführung", "Einheiten.xml");
        /// <summary>
        /// The units in file order; the rows of lv_einheiten follow the same order.
        /// </summary>
        private List<Einheit> Einheiten = new List<Einheit>();

        private System.ComponentModel.IContainer components = null;

        public Stammdaten()
        {
            InitializeComponent();
        }

        private void Stammdaten_Load(object sender, EventArgs e)
        {
            if (File.Exists(PfadEinheiten))
            {
                // Without a file, the list stays empty from its initializer. A null result from
                // deserializing is replaced by an empty list, so later code never sees null.
                Einheiten = XMLHandler.Deserialize<List<Einheit>>(File.ReadAllText(PfadEinheiten)) ?? new List<Einheit>();
            }
            ZeigeEinheiten();
        }

        private void ZeigeEinheiten()
        {
            // Clearing first keeps rows from doubling and keeps row indices equal to list indices.
            lv_einheiten.Items.Clear();
            foreach (Einheit einheit in Einheiten)
            {
                lv_einheiten.Items.Add(new ListViewItem(new[] { einheit.Name, einheit.Typ, einheit.DiveraID }));
            }
        }

        /// <summary>
        /// Fills the fields with the selected unit.
        /// </summary>
        private void lv_einheiten_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection is emptied, as when a row is deselected or
            // the rows are rebuilt. In that case the fields keep their previous values.
            if (lv_einheiten.SelectedIndices.Count == 0)
                return;
            Einheit einheit = Einheiten[lv_einheiten.SelectedIndices[0]];
            txt_name.Text = einheit.Name;
            cb_typ.Text = einheit.Typ;
            txt_funk.Text = einheit.Funk;
            txt_hiorg.Text = einheit.HiOrg;
            txt_diveraid.Text = einheit.DiveraID;
            txt_bemerkung.Text = einheit.Bemerkung;
            // No Minimum or Maximum is set on these controls, so they keep the NumericUpDown range
            // of 0 to 100. A stored strength outside that range makes the assignment throw.
            num_zf.Value = einheit.ZF;
            num_vf.Value = einheit.VF;
            num_gf.Value = einheit.GF;
            num_he.Value = einheit.HE;
        }

        /// <summary>
        /// Copies the fields into the unit; its status, time and sector stay as they are.
        /// </summary>
        private void Übernehme(Einheit einheit)
        {
            // Name, type and DiveraID are trimmed, so " RTW 1 " is stored as "RTW 1". Funk, HiOrg
            // and Bemerkung keep their spaces.
            einheit.Name = txt_name.Text.Trim();
            einheit.Typ = cb_typ.Text.Trim();
            einheit.Funk = txt_funk.Text;
            einheit.HiOrg = txt_hiorg.Text;
            einheit.DiveraID = txt_diveraid.Text.Trim();
            einheit.Bemerkung = txt_bemerkung.Text;
            einheit.ZF = (int)num_zf.Value;
            einheit.VF = (int)num_vf.Value;
            einheit.GF = (int)num_gf.Value;
            einheit.HE = (int)num_he.Value;
        }

        private void Speichere()
        {
            // The rebuild that follows the write empties the selection. Ändern and Löschen
            // therefore do nothing until a row is chosen again.
            File.WriteAllText(PfadEinheiten, XMLHandler.Serialize(Einheiten));
            ZeigeEinheiten();
        }

        /// <summary>
        /// A unit needs a name: the status lists and sectors find units by it.
        /// </summary>
        private void btn_hinzufügen_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected here. Names are not checked for duplicates.
            if (string.IsNullOrWhiteSpace(txt_name.Text))
                return;
            Einheit einheit = new Einheit();
            Übernehme(einheit);
            // The new unit goes to the end of the list, so it shows as the last row after
            // Speichere.
            Einheiten.Add(einheit);
            Speichere();
        }

        private void btn_ändern_Click(object sender, EventArgs e)
        {
            if (lv_einheiten.SelectedIndices.Count == 0 || string.IsNullOrWhiteSpace(txt_name.Text))
                return;
            Übernehme(Einheiten[lv_einheiten.SelectedIndices[0]]);
            Speichere();
        }

        private void btn_löschen_Click(object sender, EventArgs e)
        {
            if (lv_einheiten.SelectedIndices.Count == 0)
                return;
            // Each row after the removed one moves up by one index. The fields keep the deleted
            // unit's values, so Hinzufügen would add it again.
            Einheiten.RemoveAt(lv_einheiten.SelectedIndices[0]);
            Speichere();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// cb_typ keeps the default DropDown style, so any typed type is accepted besides the
        /// listed ones.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel4 = new Panel();
            lb_h = new Label();
            btn_exit = new Button();
            lv_einheiten = new ListView();
            co_name = new ColumnHeader();
            co_typ = new ColumnHeader();
            co_diveraid = new ColumnHeader();
            lb_name = new Label();
            txt_name = new TextBox();
            lb_typ = new Label();
            cb_typ = new ComboBox();
            lb_funk = new Label();
            txt_funk = new TextBox();
            lb_hiorg = new Label();
            txt_hiorg = new TextBox();
            lb_diveraid = new Label();
            txt_diveraid = new TextBox();
            lb_bemerkung = new Label();
            txt_bemerkung = new TextBox();
            lb_stärke = new Label();
            num_zf = new NumericUpDown();
            num_vf = new NumericUpDown();
            num_gf = new NumericUpDown();
            num_he = new NumericUpDown();
            btn_hinzufügen = new Button();
            btn_ändern = new Button();
            btn_löschen = new Button();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_zf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_vf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_gf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_he).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(40, 40, 40);
            panel1.Controls.Add(lb_h);
            panel1.Controls.Add(btn_exit);
            panel1.Controls.Add(panel4);
            panel1.Dock = DockStyle.Top;
            panel1.Name = "panel1";
            panel1.Size = new Size(900, 69);
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Name = "panel4";
            panel4.Size = new Size(900, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Font = new Font("Segoe UI", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lb_h.ForeColor = Color.LightGray;
            lb_h.Location = new Point(12, 20);
            lb_h.Name = "lb_h";
            lb_h.Text = "Stammdaten: Einheiten";
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(836, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.Click += btn_exit_Click;
            // 
            // lv_einheiten
            // 
            lv_einheiten.BackColor = Color.FromArgb(40, 40, 40);
            lv_einheiten.BorderStyle = BorderStyle.None;
            lv_einheiten.Columns.AddRange(new ColumnHeader[] { co_name, co_typ, co_diveraid });
            lv_einheiten.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lv_einheiten.ForeColor = Color.LightGray;
            lv_einheiten.FullRowSelect = true;
            lv_einheiten.HideSelection = false;
            lv_einheiten.Location = new Point(12, 81);
            lv_einheiten.MultiSelect = false;
            lv_einheiten.Name = "lv_einheiten";
            lv_einheiten.Size = new Size(420, 467);
            lv_einheiten.View = View.Details;
            lv_einheiten.SelectedIndexChanged += lv_einheiten_SelectedIndexChanged;
            // 
            // co_name
            // 
            co_name.Text = "Name";
            co_name.Width = 180;
            // 
            // co_typ
            // 
            co_typ.Text = "Typ";
            co_typ.Width = 110;
            // 
            // co_diveraid
            // 
            co_diveraid.Text = "Divera-ID";
            co_diveraid.Width = 110;
            // 
            // lb_name
            // 
            lb_name.AutoSize = true;
            lb_name.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_name.ForeColor = Color.LightGray;
            lb_name.Location = new Point(450, 84);
            lb_name.Name = "lb_name";
            lb_name.Text = "Name";
            // 
            // txt_name
            // 
            txt_name.BackColor = Color.FromArgb(60, 60, 60);
            txt_name.BorderStyle = BorderStyle.None;
            txt_name.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_name.ForeColor = Color.LightGray;
            txt_name.Location = new Point(610, 84);
            txt_name.Name = "txt_name";
            txt_name.Size = new Size(276, 22);
            txt_name.TabIndex = 1;
            // 
            // lb_typ
            // 
            lb_typ.AutoSize = true;
            lb_typ.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_typ.ForeColor = Color.LightGray;
            lb_typ.Location = new Point(450, 124);
            lb_typ.Name = "lb_typ";
            lb_typ.Text = "Typ";
            // 
            // cb_typ
            // 
            cb_typ.BackColor = Color.FromArgb(60, 60, 60);
            cb_typ.FlatStyle = FlatStyle.Flat;
            cb_typ.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            cb_typ.ForeColor = Color.LightGray;
            cb_typ.Items.AddRange(new object[] { "RTW", "KTW", "N-KTW", "KTW-B", "NEF", "NAW", "ELW", "GW-San", "Fahrzeug" });
            cb_typ.Location = new Point(610, 120);
            cb_typ.Name = "cb_typ";
            cb_typ.Size = new Size(276, 29);
            cb_typ.TabIndex = 2;
            // 
            // lb_funk
            // 
            lb_funk.AutoSize = true;
            lb_funk.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_funk.ForeColor = Color.LightGray;
            lb_funk.Location = new Point(450, 164);
            lb_funk.Name = "lb_funk";
            lb_funk.Text = "Funkrufname";
            // 
            // txt_funk
            // 
            txt_funk.BackColor = Color.FromArgb(60, 60, 60);
            txt_funk.BorderStyle = BorderStyle.None;
            txt_funk.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_funk.ForeColor = Color.LightGray;
            txt_funk.Location = new Point(610, 164);
            txt_funk.Name = "txt_funk";
            txt_funk.Size = new Size(276, 22);
            txt_funk.TabIndex = 3;
            // 
            // lb_hiorg
            // 
            lb_hiorg.AutoSize = true;
            lb_hiorg.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_hiorg.ForeColor = Color.LightGray;
            lb_hiorg.Location = new Point(450, 204);
            lb_hiorg.Name = "lb_hiorg";
            lb_hiorg.Text = "Organisation";
            // 
            // txt_hiorg
            // 
            txt_hiorg.BackColor = Color.FromArgb(60, 60, 60);
            txt_hiorg.BorderStyle = BorderStyle.None;
            txt_hiorg.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_hiorg.ForeColor = Color.LightGray;
            txt_hiorg.Location = new Point(610, 204);
            txt_hiorg.Name = "txt_hiorg";
            txt_hiorg.Size = new Size(276, 22);
            txt_hiorg.TabIndex = 4;
            // 
            // lb_diveraid
            // 
            lb_diveraid.AutoSize = true;
            lb_diveraid.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_diveraid.ForeColor = Color.LightGray;
            lb_diveraid.Location = new Point(450, 244);
            lb_diveraid.Name = "lb_diveraid";
            lb_diveraid.Text = "Divera-ID";
            // 
            // txt_diveraid
            // 
            txt_diveraid.BackColor = Color.FromArgb(60, 60, 60);
            txt_diveraid.BorderStyle = BorderStyle.None;
            txt_diveraid.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_diveraid.ForeColor = Color.LightGray;
            txt_diveraid.Location = new Point(610, 244);
            txt_diveraid.Name = "txt_diveraid";
            txt_diveraid.Size = new Size(276, 22);
            txt_diveraid.TabIndex = 5;
            // 
            // lb_bemerkung
            // 
            lb_bemerkung.AutoSize = true;
            lb_bemerkung.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_bemerkung.ForeColor = Color.LightGray;
            lb_bemerkung.Location = new Point(450, 284);
            lb_bemerkung.Name = "lb_bemerkung";
            lb_bemerkung.Text = "Bemerkung";
            // 
            // txt_bemerkung
            // 
            txt_bemerkung.BackColor = Color.FromArgb(60, 60, 60);
            txt_bemerkung.BorderStyle = BorderStyle.None;
            txt_bemerkung.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_bemerkung.ForeColor = Color.LightGray;
            txt_bemerkung.Location = new Point(610, 284);
            txt_bemerkung.Multiline = true;
            txt_bemerkung.Name = "txt_bemerkung";
            txt_bemerkung.Size = new Size(276, 90);
            txt_bemerkung.TabIndex = 6;
            // 
            // lb_stärke
            // 
            lb_stärke.AutoSize = true;
            lb_stärke.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_stärke.ForeColor = Color.LightGray;
            lb_stärke.Location = new Point(450, 390);
            lb_stärke.Name = "lb_stärke";
            lb_stärke.Text = "ZF / VF / GF / HE";
            // 
            // num_zf
            // 
            num_zf.BackColor = Color.FromArgb(60, 60, 60);
            num_zf.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            num_zf.ForeColor = Color.LightGray;
            num_zf.Location = new Point(610, 388);
            num_zf.Name = "num_zf";
            num_zf.Size = new Size(63, 29);
            num_zf.TabIndex = 7;
            // 
            // num_vf
            // 
            num_vf.BackColor = Color.FromArgb(60, 60, 60);
            num_vf.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            num_vf.ForeColor = Color.LightGray;
            num_vf.Location = new Point(681, 388);
            num_vf.Name = "num_vf";
            num_vf.Size = new Size(63, 29);
            num_vf.TabIndex = 8;
            // 
            // num_gf
            // 
            num_gf.BackColor = Color.FromArgb(60, 60, 60);
            num_gf.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            num_gf.ForeColor = Color.LightGray;
            num_gf.Location = new Point(752, 388);
            num_gf.Name = "num_gf";
            num_gf.Size = new Size(63, 29);
            num_gf.TabIndex = 9;
            // 
            // num_he
            // 
            num_he.BackColor = Color.FromArgb(60, 60, 60);
            num_he.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            num_he.ForeColor = Color.LightGray;
            num_he.Location = new Point(823, 388);
            num_he.Name = "num_he";
            num_he.Size = new Size(63, 29);
            num_he.TabIndex = 10;
            // 
            // btn_hinzufügen
            // 
            btn_hinzufügen.BackColor = Color.FromArgb(40, 40, 40);
            btn_hinzufügen.FlatStyle = FlatStyle.Flat;
            btn_hinzufügen.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            btn_hinzufügen.ForeColor = Color.LightGray;
            btn_hinzufügen.Location = new Point(450, 503);
            btn_hinzufügen.Name = "btn_hinzufügen";
            btn_hinzufügen.Size = new Size(140, 45);
            btn_hinzufügen.TabIndex = 11;
            btn_hinzufügen.Text = "Hinzufügen";
            btn_hinzufügen.UseVisualStyleBackColor = false;
            btn_hinzufügen.Click += btn_hinzufügen_Click;
            // 
            // btn_ändern
            // 
            btn_ändern.BackColor = Color.FromArgb(40, 40, 40);
            btn_ändern.FlatStyle = FlatStyle.Flat;
            btn_ändern.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            btn_ändern.ForeColor = Color.LightGray;
            btn_ändern.Location = new Point(598, 503);
            btn_ändern.Name = "btn_ändern";
            btn_ändern.Size = new Size(140, 45);
            btn_ändern.TabIndex = 12;
            btn_ändern.Text = "Ändern";
            btn_ändern.UseVisualStyleBackColor = false;
            btn_ändern.Click += btn_ändern_Click;
            // 
            // btn_löschen
            // 
            btn_löschen.BackColor = Color.FromArgb(40, 40, 40);
            btn_löschen.FlatStyle = FlatStyle.Flat;
            btn_löschen.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            btn_löschen.ForeColor = Color.LightGray;
            btn_löschen.Location = new Point(746, 503);
            btn_löschen.Name = "btn_löschen";
            btn_löschen.Size = new Size(140, 45);
            btn_löschen.TabIndex = 13;
            btn_löschen.Text = "Löschen";
            btn_löschen.UseVisualStyleBackColor = false;
            btn_löschen.Click += btn_löschen_Click;
            // 
            // Stammdaten
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(20, 20, 20);
            ClientSize = new Size(900, 560);
            Controls.Add(btn_löschen);
            Controls.Add(btn_ändern);
            Controls.Add(btn_hinzufügen);
            Controls.Add(num_he);
            Controls.Add(num_gf);
            Controls.Add(num_vf);
            Controls.Add(num_zf);
            Controls.Add(lb_stärke);
            Controls.Add(txt_bemerkung);
            Controls.Add(lb_bemerkung);
            Controls.Add(txt_diveraid);
            Controls.Add(lb_diveraid);
            Controls.Add(txt_hiorg);
            Controls.Add(lb_hiorg);
            Controls.Add(txt_funk);
            Controls.Add(lb_funk);
            Controls.Add(cb_typ);
            Controls.Add(lb_typ);
            Controls.Add(txt_name);
            Controls.Add(lb_name);
            Controls.Add(lv_einheiten);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Stammdaten";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Stammdaten";
            Load += Stammdaten_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_zf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_vf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_gf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_he).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
