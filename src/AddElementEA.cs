/*
 * Collects a name, a remark and an icon for an element. When AddEinheiten is set before the form
 * is shown, it also collects a type and four strength counts. Load fills the icon view from the
 * image files on disk. OK insists that one icon is selected, then copies every input into the
 * public fields before raising set. Picking an icon after a refused OK restores the list's normal
 * colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    /// <summary>
    /// Adds a hazard, a measure or (with AddEinheiten) a unit to a sector. Confirming sets the
    /// form's Text to the entered name; the icon is one of the image files in Config\Objekte.
    /// </summary>
    public class AddElementEA : Form
    {
        private Panel panel1;
        private Button btn_exit;
        private Panel panel4;
        private Label lb_h;
        private Label lb_name;
        private ComboBox cb_name;
        private Label lb_bemerkung;
        private TextBox txt_bemerkung;
        private Label lb_symbol;
        private ListView lv_icons;
        private ImageList il_icons;
        private Panel p_einheit;
        private Label lb_typ;
        private TextBox txt_typ;
        private Label lb_stärke;
        private NumericUpDown num_vf;
        private NumericUpDown num_zf;
        private NumericUpDown num_gf;
        private NumericUpDown num_he;
        private Button btn_ok;

        public bool AddEinheiten = false;
        /// <summary>
        /// This list is read only when AddEinheiten is true. Its entries become suggestions in
        /// cb_name, and typed text that matches none of them is still accepted.
        /// </summary>
        public List<string> Einheiten = new List<string>();
        /// <summary>
        /// True only after OK was pressed with an icon chosen. Closing any other way leaves it
        /// false.
        /// </summary>
        public bool set = false;
        public string Bemerkung = "", PfadIcon = "", Typ = "";
        /// <summary>
        /// These are filled from the unit panel on every OK, even when the panel is hidden. In that
        /// case they keep the designer defaults: Typ "Fahrzeug" and counts of 0. Only HE may go up
        /// to 1000; the other three keep the control's default maximum of 100.
        /// </summary>
        public int VF = 0, ZF = 0, GF = 0, HE = 0;

        private System.ComponentModel.IContainer components = null;

        public AddElementEA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offers the unit names and the image files of Config\Objekte. The unit fields are shown
        /// only for a unit.
        /// </summary>
        private void AddElementEA_Load(object sender, EventArgs e)
        {
            if (AddEinheiten)
            {
                lb_h.Text = "Einheit hinzufügen";
                cb_name.Items.AddRange(Einheiten.ToArray());
            }
            else
            {
                p_einheit.Visible = false;
                // The OK button is docked to the bottom, so shrinking the form by the hidden
                // panel's height removes the gap the panel would leave.
                Height -= p_einheit.Height;
            }

            string ordner = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "eFÜ-Lageführung", "Config", "Objekte");
            foreach (string datei in Directory.GetFiles(ordner))
            {
                // Matching is case-insensitive through ToLower, so ".PNG" passes too. Files with
                // any other extension are skipped.
                switch (Path.GetExtension(datei).ToLower())
                {
                    case ".png":
                    case ".jpg":
                    case ".jpeg":
                    case ".bmp":
                    case ".gif":
                        il_icons.Images.Add(datei, Image.FromFile(datei));
                        // The full path serves as the image key, the item key and the item's image
                        // key, so the selected item's Name is the file path itself. The caption
                        // shows the file name without its extension.
                        lv_icons.Items.Add(datei, Path.GetFileNameWithoutExtension(datei), datei);
                        break;
                }
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Every caller draws the icon, so there is no element without one.
            if (lv_icons.SelectedItems.Count == 0)
            {
                // The red background marks the missing choice. lv_icons_SelectedIndexChanged
                // resets it once an item is picked.
                lv_icons.BackColor = Color.Red;
                return;
            }
            PfadIcon = lv_icons.SelectedItems[0].Name;
            Text = cb_name.Text;
            Bemerkung = txt_bemerkung.Text;
            Typ = txt_typ.Text;
            VF = (int)num_vf.Value;
            ZF = (int)num_zf.Value;
            GF = (int)num_gf.Value;
            HE = (int)num_he.Value;
            set = true;
            this.Close();
        }

        private void lv_icons_SelectedIndexChanged(object sender, EventArgs e)
        {
            lv_icons.BackColor = Color.FromArgb(40, 40, 40);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new Panel();
            btn_exit = new Button();
            panel4 = new Panel();
            lb_h = new Label();
            lb_name = new Label();
            cb_name = new ComboBox();
            lb_bemerkung = new Label();
            txt_bemerkung = new TextBox();
            lb_symbol = new Label();
            lv_icons = new ListView();
            il_icons = new ImageList(components);
            p_einheit = new Panel();
            lb_typ = new Label();
            txt_typ = new TextBox();
            lb_stärke = new Label();
            num_vf = new NumericUpDown();
            num_zf = new NumericUpDown();
            num_gf = new NumericUpDown();
            num_he = new NumericUpDown();
            btn_ok = new Button();
            panel1.SuspendLayout();
            p_einheit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_vf).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_zf).BeginInit();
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
            panel1.Size = new Size(386, 69);
            panel1.TabIndex = 3;
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(322, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.TabIndex = 2;
            btn_exit.Click += btn_exit_Click;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Name = "panel4";
            panel4.Size = new Size(386, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lb_h.ForeColor = Color.LightGray;
            lb_h.Location = new Point(12, 22);
            lb_h.Name = "lb_h";
            lb_h.Text = "Element hinzufügen";
            // 
            // lb_name
            // 
            lb_name.AutoSize = true;
            lb_name.Location = new Point(12, 80);
            lb_name.Name = "lb_name";
            lb_name.Text = "Bezeichnung";
            // 
            // cb_name
            // 
            cb_name.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cb_name.AutoCompleteSource = AutoCompleteSource.ListItems;
            cb_name.BackColor = Color.FromArgb(40, 40, 40);
            cb_name.FlatStyle = FlatStyle.Flat;
            cb_name.ForeColor = Color.LightGray;
            cb_name.Location = new Point(15, 105);
            cb_name.Name = "cb_name";
            cb_name.Size = new Size(356, 29);
            cb_name.TabIndex = 0;
            // 
            // lb_bemerkung
            // 
            lb_bemerkung.AutoSize = true;
            lb_bemerkung.Location = new Point(12, 140);
            lb_bemerkung.Name = "lb_bemerkung";
            lb_bemerkung.Text = "Bemerkung";
            // 
            // txt_bemerkung
            // 
            txt_bemerkung.BackColor = Color.FromArgb(40, 40, 40);
            txt_bemerkung.BorderStyle = BorderStyle.None;
            txt_bemerkung.ForeColor = Color.LightGray;
            txt_bemerkung.Location = new Point(15, 165);
            txt_bemerkung.Name = "txt_bemerkung";
            txt_bemerkung.Size = new Size(356, 22);
            txt_bemerkung.TabIndex = 1;
            // 
            // lb_symbol
            // 
            lb_symbol.AutoSize = true;
            lb_symbol.Location = new Point(12, 195);
            lb_symbol.Name = "lb_symbol";
            lb_symbol.Text = "Symbol";
            // 
            // lv_icons
            // 
            lv_icons.BackColor = Color.FromArgb(40, 40, 40);
            lv_icons.BorderStyle = BorderStyle.None;
            lv_icons.ForeColor = Color.LightGray;
            lv_icons.HideSelection = false;
            lv_icons.LargeImageList = il_icons;
            lv_icons.Location = new Point(15, 220);
            lv_icons.MultiSelect = false;
            lv_icons.Name = "lv_icons";
            lv_icons.Size = new Size(356, 200);
            lv_icons.TabIndex = 2;
            lv_icons.SelectedIndexChanged += lv_icons_SelectedIndexChanged;
            // 
            // il_icons
            // 
            il_icons.ColorDepth = ColorDepth.Depth32Bit;
            il_icons.ImageSize = new Size(48, 48);
            // 
            // p_einheit
            // 
            p_einheit.Controls.Add(lb_typ);
            p_einheit.Controls.Add(txt_typ);
            p_einheit.Controls.Add(lb_stärke);
            p_einheit.Controls.Add(num_vf);
            p_einheit.Controls.Add(num_zf);
            p_einheit.Controls.Add(num_gf);
            p_einheit.Controls.Add(num_he);
            p_einheit.Location = new Point(0, 425);
            p_einheit.Name = "p_einheit";
            p_einheit.Size = new Size(386, 120);
            // 
            // lb_typ
            // 
            lb_typ.AutoSize = true;
            lb_typ.Location = new Point(12, 5);
            lb_typ.Name = "lb_typ";
            lb_typ.Text = "Typ";
            // 
            // txt_typ
            // 
            txt_typ.BackColor = Color.FromArgb(40, 40, 40);
            txt_typ.BorderStyle = BorderStyle.None;
            txt_typ.ForeColor = Color.LightGray;
            txt_typ.Location = new Point(15, 30);
            txt_typ.Name = "txt_typ";
            txt_typ.Size = new Size(356, 22);
            txt_typ.TabIndex = 3;
            txt_typ.Text = "Fahrzeug";
            // 
            // lb_stärke
            // 
            lb_stärke.AutoSize = true;
            lb_stärke.Location = new Point(12, 60);
            lb_stärke.Name = "lb_stärke";
            lb_stärke.Text = "Stärke (VF / ZF / GF / HE)";
            // 
            // num_vf
            // 
            num_vf.BackColor = Color.FromArgb(40, 40, 40);
            num_vf.ForeColor = Color.LightGray;
            num_vf.Location = new Point(15, 85);
            num_vf.Name = "num_vf";
            num_vf.Size = new Size(80, 29);
            num_vf.TabIndex = 4;
            // 
            // num_zf
            // 
            num_zf.BackColor = Color.FromArgb(40, 40, 40);
            num_zf.ForeColor = Color.LightGray;
            num_zf.Location = new Point(107, 85);
            num_zf.Name = "num_zf";
            num_zf.Size = new Size(80, 29);
            num_zf.TabIndex = 5;
            // 
            // num_gf
            // 
            num_gf.BackColor = Color.FromArgb(40, 40, 40);
            num_gf.ForeColor = Color.LightGray;
            num_gf.Location = new Point(199, 85);
            num_gf.Name = "num_gf";
            num_gf.Size = new Size(80, 29);
            num_gf.TabIndex = 6;
            // 
            // num_he
            // 
            num_he.BackColor = Color.FromArgb(40, 40, 40);
            num_he.ForeColor = Color.LightGray;
            num_he.Location = new Point(291, 85);
            num_he.Maximum = 1000;
            num_he.Name = "num_he";
            num_he.Size = new Size(80, 29);
            num_he.TabIndex = 7;
            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = Properties.Resources.ok;
            btn_ok.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = FlatStyle.Flat;
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(386, 45);
            btn_ok.TabIndex = 8;
            btn_ok.Click += btn_ok_Click;
            // 
            // AddElementEA
            // 
            AcceptButton = btn_ok;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(386, 590);
            Controls.Add(panel1);
            Controls.Add(lb_name);
            Controls.Add(cb_name);
            Controls.Add(lb_bemerkung);
            Controls.Add(txt_bemerkung);
            Controls.Add(lb_symbol);
            Controls.Add(lv_icons);
            Controls.Add(p_einheit);
            Controls.Add(btn_ok);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.LightGray;
            FormBorderStyle = FormBorderStyle.None;
            Name = "AddElementEA";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "AddElementEA";
            Load += AddElementEA_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            p_einheit.ResumeLayout(false);
            p_einheit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_vf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_zf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_gf).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_he).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
