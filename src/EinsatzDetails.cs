/*
 * Edits one mission record. Load copies the Einsatz fields and a unit list into the controls, and
 * OK writes every control back into that same Einsatz object before raising set. For a new
 * mission, Load first stamps the number from EinsatzCounter and the current time. For an edit, it
 * hides the patient option. The caller reads Einsatz, AddPat and Meldebild after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class EinsatzDetails : Form
    {
        private Panel panel1;
        private Panel panel4;
        private Button btn_exit;
        private Label lb_h;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private TextBox txt_nummer;
        private TextBox txt_eingangszeit;
        private TextBox txt_melder;
        private TextBox txt_ort;
        private TextBox txt_plz;
        private TextBox txt_straße;
        private ComboBox cb_ea;
        private TextBox txt_stichwort;
        private ComboBox cb_status;
        private TextBox txt_meldung;
        private CheckedListBox clb_einsatzmittel;
        private CheckBox cb_pat;
        private TextBox txt_meldebild;
        private Button btn_ok;

        /// <summary>
        /// This is used only for a new mission, as the number's text; for example, 12 becomes "12".
        /// </summary>
        public int EinsatzCounter = 0;
        /// <summary>
        /// These are the section names offered in cb_ea. A typed name that is not in the list is
        /// still saved.
        /// </summary>
        public List<string> EAs = new List<string>();
        /// <summary>
        /// These are the candidate units. Load may append assigned units to this list, and its
        /// final order defines the item indices that OK maps back to units.
        /// </summary>
        public List<Einheit> Einheiten = new List<Einheit>();
        /// <summary>
        /// With edit the given mission is changed in place on confirm; otherwise this new mission
        /// gets the number EinsatzCounter.
        /// </summary>
        public Einsatz Einsatz = new Einsatz();
        public bool edit = false;
        /// <summary>
        /// Becomes true only through the confirm button. Closing with btn_exit leaves it false and
        /// the mission unchanged.
        /// </summary>
        public bool set = false;
        /// <summary>
        /// Both are copied from cb_pat and txt_meldebild on OK. On an edit those controls are
        /// hidden and untouched, so AddPat stays false and Meldebild stays empty.
        /// </summary>
        public bool AddPat = false;
        public string Meldebild = "";

        private System.ComponentModel.IContainer components = null;

        public EinsatzDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once before the form is first shown, so all inputs must be set before showing it.
        /// Units already assigned but missing from Einheiten are listed too, so an edit keeps them.
        /// </summary>
        private void EinsatzDetails_Load(object sender, EventArgs e)
        {
            if (!edit)
            {
                // Only a new mission gets a number and a time here. The time uses the 24-hour
                // format, for example 14:05.
                Einsatz.Einsatznummer = EinsatzCounter.ToString();
                Einsatz.Eingangszeit = DateTime.Now.ToString("HH:mm");
            }
            lb_h.Text = edit ? "Einsatz bearbeiten" : "Einsatz anlegen";
            // A patient is only created by the caller of a new mission.
            cb_pat.Visible = !edit;
            txt_meldebild.Visible = !edit;

            txt_nummer.Text = Einsatz.Einsatznummer;
            txt_eingangszeit.Text = Einsatz.Eingangszeit;
            txt_melder.Text = Einsatz.Melder;
            txt_ort.Text = Einsatz.Ort;
            txt_plz.Text = Einsatz.PLZ;
            txt_straße.Text = Einsatz.Straße;
            cb_ea.Items.AddRange(EAs.ToArray());
            // Setting Text instead of a selected item keeps a section name that is missing from
            // EAs.
            cb_ea.Text = Einsatz.Einsatzabschnitt;
            txt_stichwort.Text = Einsatz.Einsatzstichwort;
            cb_status.Text = Einsatz.Status;
            txt_meldung.Text = Einsatz.Einsatzmeldung;
            foreach (Einheit einheit in Einsatz.Einsatzmittel)
            {
                // Units are matched by Name only. Two different Einheit objects with the same name
                // count as one, and the one already in Einheiten is the one listed.
                if (!Einheiten.Exists(x => x.Name == einheit.Name))
                {
                    Einheiten.Add(einheit);
                }
            }
            foreach (Einheit einheit in Einheiten)
            {
                // Items are added in Einheiten order with their check state, so item index i
                // stands for Einheiten[i].
                clb_einsatzmittel.Items.Add(einheit.Name, Einsatz.Einsatzmittel.Exists(x => x.Name == einheit.Name));
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Einsatz.Einsatznummer = txt_nummer.Text;
            Einsatz.Eingangszeit = txt_eingangszeit.Text;
            Einsatz.Melder = txt_melder.Text;
            Einsatz.Ort = txt_ort.Text;
            Einsatz.PLZ = txt_plz.Text;
            Einsatz.Straße = txt_straße.Text;
            Einsatz.Einsatzabschnitt = cb_ea.Text;
            Einsatz.Einsatzstichwort = txt_stichwort.Text;
            Einsatz.Status = cb_status.Text;
            Einsatz.Einsatzmeldung = txt_meldung.Text;
            // The list holds the units in the order of Einheiten, the same order as the items.
            Einsatz.Einsatzmittel = clb_einsatzmittel.CheckedIndices.Cast<int>().Select(i => Einheiten[i]).ToList();
            AddPat = cb_pat.Checked;
            Meldebild = txt_meldebild.Text;
            // set is raised last, after Einsatzmittel has been rebuilt as a new list, so every
            // field is final once the caller sees set.
            set = true;
            this.Close();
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel4 = new Panel();
            btn_exit = new Button();
            lb_h = new Label();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label11 = new Label();
            txt_nummer = new TextBox();
            txt_eingangszeit = new TextBox();
            txt_melder = new TextBox();
            txt_ort = new TextBox();
            txt_plz = new TextBox();
            txt_straße = new TextBox();
            cb_ea = new ComboBox();
            txt_stichwort = new TextBox();
            cb_status = new ComboBox();
            txt_meldung = new TextBox();
            clb_einsatzmittel = new CheckedListBox();
            cb_pat = new CheckBox();
            txt_meldebild = new TextBox();
            btn_ok = new Button();
            panel1.SuspendLayout();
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
            panel1.Size = new Size(550, 69);
            panel1.TabIndex = 0;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 67);
            panel4.Name = "panel4";
            panel4.Size = new Size(550, 2);
            panel4.TabIndex = 2;
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(487, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.TabIndex = 1;
            btn_exit.Click += btn_exit_Click;
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Location = new Point(12, 22);
            lb_h.Name = "lb_h";
            lb_h.TabIndex = 0;
            lb_h.Text = "Einsatz";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 85);
            label1.Name = "label1";
            label1.Text = "Nummer";
            // 
            // txt_nummer
            // 
            txt_nummer.BackColor = Color.FromArgb(40, 40, 40);
            txt_nummer.BorderStyle = BorderStyle.None;
            txt_nummer.ForeColor = Color.LightGray;
            txt_nummer.Location = new Point(170, 85);
            txt_nummer.Name = "txt_nummer";
            txt_nummer.Size = new Size(360, 22);
            txt_nummer.TabIndex = 0;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 121);
            label2.Name = "label2";
            label2.Text = "Eingang";
            // 
            // txt_eingangszeit
            // 
            txt_eingangszeit.BackColor = Color.FromArgb(40, 40, 40);
            txt_eingangszeit.BorderStyle = BorderStyle.None;
            txt_eingangszeit.ForeColor = Color.LightGray;
            txt_eingangszeit.Location = new Point(170, 121);
            txt_eingangszeit.Name = "txt_eingangszeit";
            txt_eingangszeit.Size = new Size(360, 22);
            txt_eingangszeit.TabIndex = 2;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 157);
            label3.Name = "label3";
            label3.Text = "Melder";
            // 
            // txt_melder
            // 
            txt_melder.BackColor = Color.FromArgb(40, 40, 40);
            txt_melder.BorderStyle = BorderStyle.None;
            txt_melder.ForeColor = Color.LightGray;
            txt_melder.Location = new Point(170, 157);
            txt_melder.Name = "txt_melder";
            txt_melder.Size = new Size(360, 22);
            txt_melder.TabIndex = 3;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(12, 193);
            label4.Name = "label4";
            label4.Text = "Ort";
            // 
            // txt_ort
            // 
            txt_ort.BackColor = Color.FromArgb(40, 40, 40);
            txt_ort.BorderStyle = BorderStyle.None;
            txt_ort.ForeColor = Color.LightGray;
            txt_ort.Location = new Point(170, 193);
            txt_ort.Name = "txt_ort";
            txt_ort.Size = new Size(360, 22);
            txt_ort.TabIndex = 4;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(12, 229);
            label5.Name = "label5";
            label5.Text = "PLZ";
            // 
            // txt_plz
            // 
            txt_plz.BackColor = Color.FromArgb(40, 40, 40);
            txt_plz.BorderStyle = BorderStyle.None;
            txt_plz.ForeColor = Color.LightGray;
            txt_plz.Location = new Point(170, 229);
            txt_plz.Name = "txt_plz";
            txt_plz.Size = new Size(360, 22);
            txt_plz.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(12, 265);
            label6.Name = "label6";
            label6.Text = "Straße";
            // 
            // txt_straße
            // 
            txt_straße.BackColor = Color.FromArgb(40, 40, 40);
            txt_straße.BorderStyle = BorderStyle.None;
            txt_straße.ForeColor = Color.LightGray;
            txt_straße.Location = new Point(170, 265);
            txt_straße.Name = "txt_straße";
            txt_straße.Size = new Size(360, 22);
            txt_straße.TabIndex = 6;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(12, 301);
            label7.Name = "label7";
            label7.Text = "Einsatzabschnitt";
            // 
            // cb_ea
            // 
            cb_ea.BackColor = Color.FromArgb(40, 40, 40);
            cb_ea.FlatStyle = FlatStyle.Flat;
            cb_ea.ForeColor = Color.LightGray;
            cb_ea.Location = new Point(170, 298);
            cb_ea.Name = "cb_ea";
            cb_ea.Size = new Size(360, 29);
            cb_ea.TabIndex = 7;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(12, 337);
            label8.Name = "label8";
            label8.Text = "Stichwort";
            // 
            // txt_stichwort
            // 
            txt_stichwort.BackColor = Color.FromArgb(40, 40, 40);
            txt_stichwort.BorderStyle = BorderStyle.None;
            txt_stichwort.ForeColor = Color.LightGray;
            txt_stichwort.Location = new Point(170, 337);
            txt_stichwort.Name = "txt_stichwort";
            txt_stichwort.Size = new Size(360, 22);
            txt_stichwort.TabIndex = 8;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(12, 373);
            label9.Name = "label9";
            label9.Text = "Status";
            // 
            // cb_status
            // 
            cb_status.BackColor = Color.FromArgb(40, 40, 40);
            cb_status.FlatStyle = FlatStyle.Flat;
            cb_status.ForeColor = Color.LightGray;
            cb_status.Items.AddRange(new object[] { "offen", "in Bearbeitung", "abgeschlossen" });
            cb_status.Location = new Point(170, 370);
            cb_status.Name = "cb_status";
            cb_status.Size = new Size(360, 29);
            cb_status.TabIndex = 9;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(12, 409);
            label10.Name = "label10";
            label10.Text = "Meldung";
            // 
            // txt_meldung
            // 
            txt_meldung.BackColor = Color.FromArgb(40, 40, 40);
            txt_meldung.BorderStyle = BorderStyle.None;
            txt_meldung.ForeColor = Color.LightGray;
            txt_meldung.Location = new Point(170, 409);
            txt_meldung.Multiline = true;
            txt_meldung.Name = "txt_meldung";
            txt_meldung.Size = new Size(360, 66);
            txt_meldung.TabIndex = 10;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(12, 489);
            label11.Name = "label11";
            label11.Text = "Einsatzmittel";
            // 
            // clb_einsatzmittel
            // 
            clb_einsatzmittel.BackColor = Color.FromArgb(40, 40, 40);
            clb_einsatzmittel.BorderStyle = BorderStyle.None;
            clb_einsatzmittel.CheckOnClick = true;
            clb_einsatzmittel.ForeColor = Color.LightGray;
            clb_einsatzmittel.Location = new Point(170, 489);
            clb_einsatzmittel.Name = "clb_einsatzmittel";
            clb_einsatzmittel.Size = new Size(360, 116);
            clb_einsatzmittel.TabIndex = 11;
            // 
            // cb_pat
            // 
            cb_pat.AutoSize = true;
            cb_pat.Location = new Point(12, 620);
            cb_pat.Name = "cb_pat";
            cb_pat.TabIndex = 12;
            cb_pat.Text = "Patient, Meldebild:";
            // 
            // txt_meldebild
            // 
            txt_meldebild.BackColor = Color.FromArgb(40, 40, 40);
            txt_meldebild.BorderStyle = BorderStyle.None;
            txt_meldebild.ForeColor = Color.LightGray;
            txt_meldebild.Location = new Point(170, 621);
            txt_meldebild.Name = "txt_meldebild";
            txt_meldebild.Size = new Size(360, 22);
            txt_meldebild.TabIndex = 13;
            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = Properties.Resources.ok;
            btn_ok.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = FlatStyle.Flat;
            btn_ok.Location = new Point(0, 665);
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(550, 45);
            btn_ok.TabIndex = 14;
            btn_ok.Text = "Speichern";
            btn_ok.Click += btn_ok_Click;
            // 
            // EinsatzDetails
            // 
            AcceptButton = btn_ok;
            AutoScaleDimensions = new SizeF(9F, 21F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(550, 710);
            Controls.Add(label1);
            Controls.Add(txt_nummer);
            Controls.Add(label2);
            Controls.Add(txt_eingangszeit);
            Controls.Add(label3);
            Controls.Add(txt_melder);
            Controls.Add(label4);
            Controls.Add(txt_ort);
            Controls.Add(label5);
            Controls.Add(txt_plz);
            Controls.Add(label6);
            Controls.Add(txt_straße);
            Controls.Add(label7);
            Controls.Add(cb_ea);
            Controls.Add(label8);
            Controls.Add(txt_stichwort);
            Controls.Add(label9);
            Controls.Add(cb_status);
            Controls.Add(label10);
            Controls.Add(txt_meldung);
            Controls.Add(label11);
            Controls.Add(clb_einsatzmittel);
            Controls.Add(cb_pat);
            Controls.Add(txt_meldebild);
            Controls.Add(btn_ok);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.LightGray;
            FormBorderStyle = FormBorderStyle.None;
            Name = "EinsatzDetails";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Einsatz";
            Load += EinsatzDetails_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
