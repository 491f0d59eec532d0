/*
 * Shows a borderless dialog with three number fields for rest, care and intensive places. Pressing
 * OK copies each field into ruhe, versorgung and intesiv, raises set and closes. The caller reads
 * these public fields after the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    /// <summary>
    /// Asks how many rest, care and intensive places the treatment area gets. The caller builds
    /// and numbers the beds from the three counts.
    /// </summary>
    public class AddBett : Form
    {
        private Panel panel1;
        private Panel panel4;
        private Label lb_h;
        private Button btn_exit;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private NumericUpDown num_ruhe;
        private NumericUpDown num_versorgung;
        private NumericUpDown num_intensiv;
        private Button btn_ok;
        /// <summary>
        /// Becomes true only through the confirm button; closing with btn_exit leaves it false
        /// and the counts at 0.
        /// </summary>
        public bool set = false;
        /// <summary>
        /// These stay 0 unless btn_ok is pressed. Each takes its NumericUpDown value cast to int.
        /// InitializeComponent sets no Minimum or Maximum, so each count keeps the control's
        /// default range of 0 to 100.
        /// </summary>
        public int ruhe = 0, versorgung = 0, intesiv = 0;

        public AddBett()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            ruhe = (int)num_ruhe.Value;
            versorgung = (int)num_versorgung.Value;
            intesiv = (int)num_intensiv.Value;
            // set is raised only after all three counts are copied, so a caller that sees it true
            // reads the new values.
            set = true;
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
            label2 = new Label();
            label3 = new Label();
            num_ruhe = new NumericUpDown();
            num_versorgung = new NumericUpDown();
            num_intensiv = new NumericUpDown();
            btn_ok = new Button();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_ruhe).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_versorgung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)num_intensiv).BeginInit();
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
            panel1.Size = new Size(380, 69);
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Name = "panel4";
            panel4.Size = new Size(380, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Location = new Point(10, 22);
            lb_h.Name = "lb_h";
            lb_h.Text = "Plätze anlegen";
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(316, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.Click += btn_exit_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(num_ruhe, 1, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(num_versorgung, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 2);
            tableLayoutPanel1.Controls.Add(num_intensiv, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(10);
            tableLayoutPanel1.RowCount = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Name = "label1";
            label1.Text = "Ruheplätze";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Name = "label2";
            label2.Text = "Versorgungsplätze";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Name = "label3";
            label3.Text = "Intensivplätze";
            // 
            // num_ruhe
            // 
            num_ruhe.BackColor = Color.FromArgb(40, 40, 40);
            num_ruhe.ForeColor = Color.LightGray;
            num_ruhe.Name = "num_ruhe";
            // 
            // num_versorgung
            // 
            num_versorgung.BackColor = Color.FromArgb(40, 40, 40);
            num_versorgung.ForeColor = Color.LightGray;
            num_versorgung.Name = "num_versorgung";
            // 
            // num_intensiv
            // 
            num_intensiv.BackColor = Color.FromArgb(40, 40, 40);
            num_intensiv.ForeColor = Color.LightGray;
            num_intensiv.Name = "num_intensiv";
            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = Properties.Resources.ok;
            btn_ok.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = FlatStyle.Flat;
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(380, 45);
            btn_ok.Click += btn_ok_Click;
            // 
            // AddBett
            // 
            AcceptButton = btn_ok;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(380, 250);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(btn_ok);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.LightGray;
            FormBorderStyle = FormBorderStyle.None;
            Name = "AddBett";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Plätze anlegen";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_ruhe).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_versorgung).EndInit();
            ((System.ComponentModel.ISupportInitialize)num_intensiv).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
