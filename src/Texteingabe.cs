/*
 * Asks for a single line of text in a borderless dialog. The caller fills Headline, Eingabe and
 * Autocomplet before showing it, and Load copies them into the label, the text box and its
 * autocomplete list. Confirming with button6, which is also the AcceptButton so Enter works too,
 * sets set to true and writes the box text back to Eingabe. btn_exit closes the form with set
 * still false and Eingabe as it was passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    public class Texteingabe : Form
    {
        private Panel panel1;
        private Button btn_exit;
        private Panel panel4;
        private Panel panel2;
        private Panel panel3;
        private Label lb_h;
        private TextBox txt_eingabe;
        private Button button6;
        /// <summary>
        /// The caller checks this to see whether the entry was confirmed; only button6_Click sets
        /// it.
        /// </summary>
        public Boolean set = false;
        public string Headline = "";
        public string Eingabe = "";
        public List<string> Autocomplet = new List<string>();

        private System.ComponentModel.IContainer components = null;

        public Texteingabe()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Load runs once, on first show, so changes to these fields after the form is shown are
        /// not picked up.
        /// </summary>
        private void Texteingabe_Load(object sender, EventArgs e)
        {
            foreach (var item in Autocomplet)
            {
                txt_eingabe.AutoCompleteCustomSource.Add(item);
            }

            lb_h.Text = Headline;
            // This replaces the designer's "Text" placeholder, so if Eingabe is left at "" the box
            // starts empty.
            txt_eingabe.Text = Eingabe;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button6_Click(object sender, EventArgs e)
        {
            set = true;
            Eingabe = txt_eingabe.Text;
            this.Close();
        }

        /// <summary>
        /// Clears the placeholder when the field gains focus; a preset Eingabe or typed text stays.
        /// </summary>
        private void txt_eingabe_Enter(object sender, EventArgs e)
        {
            if (txt_eingabe.Text == "Text")
            {
                txt_eingabe.Text = "";
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Texteingabe));
            panel1 = new Panel();
            btn_exit = new Button();
            panel4 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            button6 = new Button();
            lb_h = new Label();
            txt_eingabe = new TextBox();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(40, 40, 40);
            panel1.Controls.Add(btn_exit);
            panel1.Controls.Add(panel4);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(2, 2);
            panel1.Name = "panel1";
            panel1.Size = new Size(376, 69);
            panel1.TabIndex = 3;
            panel1.Paint += panel1_Paint;
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.ForeColor = Color.FromArgb(224, 224, 224);
            btn_exit.Location = new Point(314, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.TabIndex = 2;
            btn_exit.UseVisualStyleBackColor = true;
            btn_exit.Click += btn_exit_Click;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 67);
            panel4.Name = "panel4";
            panel4.Size = new Size(376, 2);
            panel4.TabIndex = 2;
            // 
            // panel2
            // 
            panel2.BackColor = Color.White;
            panel2.Controls.Add(panel3);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(386, 222);
            panel2.TabIndex = 14;
            // 
            // panel3
            // 
            panel3.BackColor = Color.FromArgb(60, 60, 60);
            panel3.Controls.Add(button6);
            panel3.Controls.Add(lb_h);
            panel3.Controls.Add(panel1);
            panel3.Controls.Add(txt_eingabe);
            panel3.Location = new Point(3, 4);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(2);
            panel3.Size = new Size(380, 215);
            panel3.TabIndex = 0;
            // 
            // button6
            // 
            button6.BackgroundImage = (Image)resources.GetObject("button6.BackgroundImage");
            button6.BackgroundImageLayout = ImageLayout.Zoom;
            button6.Dock = DockStyle.Bottom;
            button6.FlatAppearance.BorderSize = 0;
            button6.FlatStyle = FlatStyle.Flat;
            button6.ForeColor = Color.FromArgb(224, 224, 224);
            button6.Location = new Point(2, 168);
            button6.Name = "button6";
            button6.Size = new Size(376, 45);
            button6.TabIndex = 14;
            button6.UseVisualStyleBackColor = true;
            button6.Click += button6_Click;
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_h.ForeColor = Color.LightGray;
            lb_h.Location = new Point(10, 75);
            lb_h.Name = "lb_h";
            lb_h.Size = new Size(50, 21);
            lb_h.TabIndex = 4;
            lb_h.Text = " Head";
            // 
            // txt_eingabe
            // 
            txt_eingabe.AutoCompleteMode = AutoCompleteMode.Append;
            txt_eingabe.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txt_eingabe.BackColor = Color.FromArgb(40, 40, 40);
            txt_eingabe.BorderStyle = BorderStyle.None;
            txt_eingabe.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            txt_eingabe.ForeColor = Color.LightGray;
            txt_eingabe.Location = new Point(15, 100);
            txt_eingabe.Name = "txt_eingabe";
            txt_eingabe.Size = new Size(348, 22);
            txt_eingabe.TabIndex = 13;
            txt_eingabe.Text = "Text";
            txt_eingabe.TextAlign = HorizontalAlignment.Center;
            txt_eingabe.Enter += txt_eingabe_Enter;
            // 
            // Texteingabe
            // 
            AcceptButton = button6;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(20, 20, 20);
            ClientSize = new Size(386, 222);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Texteingabe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Texteingabe";
            Load += Texteingabe_Load;
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
