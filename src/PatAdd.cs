/*
 * Collects one patient's data in a borderless dialog. The caller sets NummerPräfix and PatAnzahl
 * before showing it. The Load handler writes the proposed number into an editable box. The confirm
 * button copies every control's text into the public string fields, sets Eingabe and closes, and
 * the caller reads those fields after the dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    /// <summary>
    /// Registers a new patient. It proposes the next number from NummerPräfix and PatAnzahl and
    /// offers the triage and sex values the patient views read. The caller builds the Patient from
    /// the out fields, and only when Eingabe is true and PatNr is not blank.
    /// </summary>
    public class PatAdd : Form
    {
        private Panel panel1;
        private Panel panel4;
        private Label lb_h;
        private Button btn_exit;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private TextBox txt_nummer;
        private Label label2;
        private ComboBox cmb_triage;
        private Label label3;
        private TextBox txt_name;
        private Label label4;
        private TextBox txt_vorname;
        private Label label5;
        private TextBox txt_geburtstag;
        private Label label6;
        private ComboBox cmb_geschlecht;
        private Label label7;
        private TextBox txt_meldebild;
        private Label label8;
        private TextBox txt_art;
        private Label label9;
        private TextBox txt_übergabe;
        private Label label10;
        private TextBox txt_ziel;
        private Button btn_ok;
        public string PfadEinsatz = "";
        public int PatAnzahl = 0;
        public string NummerPräfix = "";
        /// <summary>
        /// Becomes true only through the confirm button; closing with btn_exit leaves it false.
        /// </summary>
        public bool Eingabe = false;
        /// <summary>
        /// All start empty and stay empty unless the entry is confirmed. Triage defaults to "Weiß
        /// (nicht gesichtet)" because cmb_triage starts at index 5. Geschlecht stays empty if no
        /// sex is picked, since cmb_geschlecht has no preset selection.
        /// </summary>
        public string PatNr = "", Triage = "", NamePat = "", VornamePat = "", Geburstag = "", Übergabe = "", Ziel = "", Art = "", Geschlecht = "", Meldebild = "";

        public PatAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown, so NummerPräfix and PatAnzahl must be set
        /// before showing it. For example, "PAT " and 4 patients propose "PAT 5".
        /// </summary>
        private void PatAdd_Load(object sender, EventArgs e)
        {
            // The box stays editable, so the user may overwrite the proposal, and PatNr takes
            // whatever the box holds at confirm time.
            txt_nummer.Text = NummerPräfix + (PatAnzahl + 1).ToString();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Texts are copied as typed, without trimming or checks. Geburstag is limited to 8
            // characters by its box but is not checked against its format.
            PatNr = txt_nummer.Text;
            Triage = cmb_triage.Text;
            NamePat = txt_name.Text;
            VornamePat = txt_vorname.Text;
            Geburstag = txt_geburtstag.Text;
            Geschlecht = cmb_geschlecht.Text;
            Meldebild = txt_meldebild.Text;
            Art = txt_art.Text;
            Übergabe = txt_übergabe.Text;
            Ziel = txt_ziel.Text;
            // Set before Close so it can be read once the dialog has returned. The Enter key also
            // lands here, since btn_ok is the AcceptButton.
            Eingabe = true;
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel4 = new Panel();
            lb_h = new Label();
            btn_exit = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            txt_nummer = new TextBox();
            label2 = new Label();
            cmb_triage = new ComboBox();
            label3 = new Label();
            txt_name = new TextBox();
            label4 = new Label();
            txt_vorname = new TextBox();
            label5 = new Label();
            txt_geburtstag = new TextBox();
            label6 = new Label();
            cmb_geschlecht = new ComboBox();
            label7 = new Label();
            txt_meldebild = new TextBox();
            label8 = new Label();
            txt_art = new TextBox();
            label9 = new Label();
            txt_übergabe = new TextBox();
            label10 = new Label();
            txt_ziel = new TextBox();
            btn_ok = new Button();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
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
            panel1.Size = new Size(460, 69);
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Name = "panel4";
            panel4.Size = new Size(460, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Location = new Point(10, 22);
            lb_h.Name = "lb_h";
            lb_h.Text = "Patient anlegen";
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(396, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.Click += btn_exit_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(txt_nummer, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(cmb_triage, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(txt_name, 1, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 3);
            tableLayoutPanel1.Controls.Add(txt_vorname, 1, 3);
            tableLayoutPanel1.Controls.Add(label5, 0, 4);
            tableLayoutPanel1.Controls.Add(txt_geburtstag, 1, 4);
            tableLayoutPanel1.Controls.Add(label6, 0, 5);
            tableLayoutPanel1.Controls.Add(cmb_geschlecht, 1, 5);
            tableLayoutPanel1.Controls.Add(label7, 0, 6);
            tableLayoutPanel1.Controls.Add(txt_meldebild, 1, 6);
            tableLayoutPanel1.Controls.Add(label8, 0, 7);
            tableLayoutPanel1.Controls.Add(txt_art, 1, 7);
            tableLayoutPanel1.Controls.Add(label9, 0, 8);
            tableLayoutPanel1.Controls.Add(txt_übergabe, 1, 8);
            tableLayoutPanel1.Controls.Add(label10, 0, 9);
            tableLayoutPanel1.Controls.Add(txt_ziel, 1, 9);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 10;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Nummer";
            // 
            // txt_nummer
            // 
            txt_nummer.BackColor = Color.FromArgb(40, 40, 40);
            txt_nummer.BorderStyle = BorderStyle.None;
            txt_nummer.Dock = DockStyle.Fill;
            txt_nummer.ForeColor = Color.LightGray;
            txt_nummer.Name = "txt_nummer";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Sichtungskategorie";
            // 
            // cmb_triage
            // 
            cmb_triage.BackColor = Color.FromArgb(40, 40, 40);
            cmb_triage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_triage.FlatStyle = FlatStyle.Flat;
            cmb_triage.Dock = DockStyle.Fill;
            cmb_triage.ForeColor = Color.LightGray;
            cmb_triage.Items.AddRange(new object[] { "T1 (rot)", "T2 (gelb)", "T3 (grün)", "T4 (blau)", "Tot (schwarz)", "Weiß (nicht gesichtet)" });
            cmb_triage.Name = "cmb_triage";
            cmb_triage.SelectedIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Name";
            // 
            // txt_name
            // 
            txt_name.BackColor = Color.FromArgb(40, 40, 40);
            txt_name.BorderStyle = BorderStyle.None;
            txt_name.Dock = DockStyle.Fill;
            txt_name.ForeColor = Color.LightGray;
            txt_name.Name = "txt_name";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Name = "label4";
            label4.Text = "Vorname";
            // 
            // txt_vorname
            // 
            txt_vorname.BackColor = Color.FromArgb(40, 40, 40);
            txt_vorname.BorderStyle = BorderStyle.None;
            txt_vorname.Dock = DockStyle.Fill;
            txt_vorname.ForeColor = Color.LightGray;
            txt_vorname.Name = "txt_vorname";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Name = "label5";
            label5.Text = "Geburtstag (TTMMJJJJ)";
            // 
            // txt_geburtstag
            // 
            txt_geburtstag.BackColor = Color.FromArgb(40, 40, 40);
            txt_geburtstag.BorderStyle = BorderStyle.None;
            txt_geburtstag.Dock = DockStyle.Fill;
            txt_geburtstag.ForeColor = Color.LightGray;
            txt_geburtstag.MaxLength = 8;
            txt_geburtstag.Name = "txt_geburtstag";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Name = "label6";
            label6.Text = "Geschlecht";
            // 
            // cmb_geschlecht
            // 
            cmb_geschlecht.BackColor = Color.FromArgb(40, 40, 40);
            cmb_geschlecht.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_geschlecht.FlatStyle = FlatStyle.Flat;
            cmb_geschlecht.Dock = DockStyle.Fill;
            cmb_geschlecht.ForeColor = Color.LightGray;
            cmb_geschlecht.Items.AddRange(new object[] { "männlich", "weiblich", "unbekannt" });
            cmb_geschlecht.Name = "cmb_geschlecht";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Name = "label7";
            label7.Text = "Meldebild";
            // 
            // txt_meldebild
            // 
            txt_meldebild.BackColor = Color.FromArgb(40, 40, 40);
            txt_meldebild.BorderStyle = BorderStyle.None;
            txt_meldebild.Dock = DockStyle.Fill;
            txt_meldebild.ForeColor = Color.LightGray;
            txt_meldebild.Name = "txt_meldebild";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Name = "label8";
            label8.Text = "Herkunft";
            // 
            // txt_art
            // 
            txt_art.BackColor = Color.FromArgb(40, 40, 40);
            txt_art.BorderStyle = BorderStyle.None;
            txt_art.Dock = DockStyle.Fill;
            txt_art.ForeColor = Color.LightGray;
            txt_art.Name = "txt_art";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Name = "label9";
            label9.Text = "Übergabe";
            // 
            // txt_übergabe
            // 
            txt_übergabe.BackColor = Color.FromArgb(40, 40, 40);
            txt_übergabe.BorderStyle = BorderStyle.None;
            txt_übergabe.Dock = DockStyle.Fill;
            txt_übergabe.ForeColor = Color.LightGray;
            txt_übergabe.Name = "txt_übergabe";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Name = "label10";
            label10.Text = "Ziel";
            // 
            // txt_ziel
            // 
            txt_ziel.BackColor = Color.FromArgb(40, 40, 40);
            txt_ziel.BorderStyle = BorderStyle.None;
            txt_ziel.Dock = DockStyle.Fill;
            txt_ziel.ForeColor = Color.LightGray;
            txt_ziel.Name = "txt_ziel";

            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = Properties.Resources.ok;
            btn_ok.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = FlatStyle.Flat;
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(460, 45);
            btn_ok.Click += btn_ok_Click;
            // 
            // PatAdd
            // 
            AcceptButton = btn_ok;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(460, 420);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(btn_ok);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.LightGray;
            FormBorderStyle = FormBorderStyle.None;
            Name = "PatAdd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Patient anlegen";
            Load += PatAdd_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
