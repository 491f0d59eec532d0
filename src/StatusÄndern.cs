/*
 * Shows a borderless strip of seven image buttons in one row. Clicking any of them copies that
 * button's Tag string into status and closes the form, so the caller reads status after the window
 * closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    public class StatusÄndern : Form
    {
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btn_6;
        private Button btn_8;
        private Button btn_7;
        private Button btn_4;
        private Button btn_3;
        private Button btn_2;
        private Button btn_1;

        /// <summary>
        /// Stays "" if the form closes without a button click. Otherwise it holds the clicked Tag,
        /// which is "1", "2", "3", "4", "7", "8" or "6" from left to right.
        /// </summary>
        public string status = "";

        private System.ComponentModel.IContainer components = null;

        public StatusÄndern()
        {
            InitializeComponent();
        }

        private void btn_1_Click(object sender, EventArgs e)
        {
            // Only btn_1 uses this handler. The other six buttons use btn_2_Click, which does the
            // same thing.
            Button btn = (Button)sender;

            this.status = btn.Tag.ToString();
            this.Close();
        }

        private void btn_2_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;

            this.status = btn.Tag.ToString();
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

        #region Vom Windows Formularmanager generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            panel2 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            btn_6 = new Button();
            btn_8 = new Button();
            btn_7 = new Button();
            btn_4 = new Button();
            btn_3 = new Button();
            btn_2 = new Button();
            btn_1 = new Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.LightGray;
            panel1.Controls.Add(panel2);
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(443, 39);
            panel1.TabIndex = 0;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(20, 20, 20);
            panel2.Controls.Add(tableLayoutPanel1);
            panel2.Location = new Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new Size(438, 35);
            panel2.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.28571F));
            tableLayoutPanel1.Controls.Add(btn_6, 6, 0);
            tableLayoutPanel1.Controls.Add(btn_8, 5, 0);
            tableLayoutPanel1.Controls.Add(btn_7, 4, 0);
            tableLayoutPanel1.Controls.Add(btn_4, 3, 0);
            tableLayoutPanel1.Controls.Add(btn_3, 2, 0);
            tableLayoutPanel1.Controls.Add(btn_2, 1, 0);
            tableLayoutPanel1.Controls.Add(btn_1, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(438, 35);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // btn_6
            // 
            btn_6.BackgroundImage = Properties.Resources.status_unbekant;
            btn_6.BackgroundImageLayout = ImageLayout.Zoom;
            btn_6.Dock = DockStyle.Fill;
            btn_6.FlatAppearance.BorderSize = 0;
            btn_6.FlatStyle = FlatStyle.Flat;
            btn_6.Location = new Point(375, 3);
            btn_6.Name = "btn_6";
            btn_6.Size = new Size(60, 29);
            btn_6.TabIndex = 6;
            btn_6.Tag = "6";
            btn_6.UseVisualStyleBackColor = true;
            btn_6.Click += btn_2_Click;
            // 
            // btn_8
            // 
            btn_8.BackgroundImage = Properties.Resources.status_8;
            btn_8.BackgroundImageLayout = ImageLayout.Zoom;
            btn_8.Dock = DockStyle.Fill;
            btn_8.FlatAppearance.BorderSize = 0;
            btn_8.FlatStyle = FlatStyle.Flat;
            btn_8.Location = new Point(313, 3);
            btn_8.Name = "btn_8";
            btn_8.Size = new Size(56, 29);
            btn_8.TabIndex = 5;
            btn_8.Tag = "8";
            btn_8.UseVisualStyleBackColor = true;
            btn_8.Click += btn_2_Click;
            // 
            // btn_7
            // 
            btn_7.BackgroundImage = Properties.Resources.status_7;
            btn_7.BackgroundImageLayout = ImageLayout.Zoom;
            btn_7.Dock = DockStyle.Fill;
            btn_7.FlatAppearance.BorderSize = 0;
            btn_7.FlatStyle = FlatStyle.Flat;
            btn_7.Location = new Point(251, 3);
            btn_7.Name = "btn_7";
            btn_7.Size = new Size(56, 29);
            btn_7.TabIndex = 4;
            btn_7.Tag = "7";
            btn_7.UseVisualStyleBackColor = true;
            btn_7.Click += btn_2_Click;
            // 
            // btn_4
            // 
            btn_4.BackgroundImage = Properties.Resources.status_4;
            btn_4.BackgroundImageLayout = ImageLayout.Zoom;
            btn_4.Dock = DockStyle.Fill;
            btn_4.FlatAppearance.BorderSize = 0;
            btn_4.FlatStyle = FlatStyle.Flat;
            btn_4.Location = new Point(189, 3);
            btn_4.Name = "btn_4";
            btn_4.Size = new Size(56, 29);
            btn_4.TabIndex = 3;
            btn_4.Tag = "4";
            btn_4.UseVisualStyleBackColor = true;
            btn_4.Click += btn_2_Click;
            // 
            // btn_3
            // 
            btn_3.BackgroundImage = Properties.Resources.status_3;
            btn_3.BackgroundImageLayout = ImageLayout.Zoom;
            btn_3.Dock = DockStyle.Fill;
            btn_3.FlatAppearance.BorderSize = 0;
            btn_3.FlatStyle = FlatStyle.Flat;
            btn_3.Location = new Point(127, 3);
            btn_3.Name = "btn_3";
            btn_3.Size = new Size(56, 29);
            btn_3.TabIndex = 2;
            btn_3.Tag = "3";
            btn_3.UseVisualStyleBackColor = true;
            btn_3.Click += btn_2_Click;
            // 
            // btn_2
            // 
            btn_2.BackgroundImage = Properties.Resources.status_2;
            btn_2.BackgroundImageLayout = ImageLayout.Zoom;
            btn_2.Dock = DockStyle.Fill;
            btn_2.FlatAppearance.BorderSize = 0;
            btn_2.FlatStyle = FlatStyle.Flat;
            btn_2.Location = new Point(65, 3);
            btn_2.Name = "btn_2";
            btn_2.Size = new Size(56, 29);
            btn_2.TabIndex = 1;
            btn_2.Tag = "2";
            btn_2.UseVisualStyleBackColor = true;
            btn_2.Click += btn_2_Click;
            // 
            // btn_1
            // 
            btn_1.BackgroundImage = Properties.Resources.status_1;
            btn_1.BackgroundImageLayout = ImageLayout.Zoom;
            btn_1.Dock = DockStyle.Fill;
            btn_1.FlatAppearance.BorderSize = 0;
            btn_1.FlatStyle = FlatStyle.Flat;
            btn_1.Location = new Point(3, 3);
            btn_1.Name = "btn_1";
            btn_1.Size = new Size(56, 29);
            btn_1.TabIndex = 0;
            btn_1.Tag = "1";
            btn_1.UseVisualStyleBackColor = true;
            btn_1.Click += btn_1_Click;
            // 
            // StatusÄndern
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(445, 42);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "StatusÄndern";
            StartPosition = FormStartPosition.Manual;
            Text = "Status ändern";
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
