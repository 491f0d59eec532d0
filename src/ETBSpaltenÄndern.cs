/*
 * Load reads three saved flags from ETB.xml into the public fields and mirrors them in the check
 * boxes. OK copies the boxes back into those fields and closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace eFÜ_Modern
{
    /// <summary>
    /// Lets the user choose which of the optional log columns are shown. The caller writes the
    /// three flags to ETB.xml whether or not the dialog was confirmed.
    /// </summary>
    public class ETBSpaltenÄndern : Form
    {
        private Panel panel1;
        private Button btn_exit;
        private Panel panel4;
        private Label lb_h;
        private CheckBox cb_empfänger;
        private CheckBox cb_vorrang;
        private CheckBox cb_art;
        private Button btn_ok;
        /// <summary>
        /// Set from ETB.xml when the dialog loads and from the check boxes only through btn_ok, so
        /// closing with btn_exit keeps the saved columns.
        /// </summary>
        public bool Empfänger = true, Vorrang = true, Art = true;

        public ETBSpaltenÄndern()
        {
            InitializeComponent();
        }

        private void ETBSpaltenÄndern_Load(object sender, EventArgs e)
        {
            // Any failure to load or parse the file is swallowed. Flags read before the failing
            // line keep their new values, and the rest stay true.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "eFÜ-Lageführung", "Config", "ETB.xml"));
                // A missing element falls back to "True". Convert.ToBoolean accepts "true" or
                // "false" in any letter case and throws on anything else, which the empty catch
                // absorbs.
                Empfänger = Convert.ToBoolean(doc.SelectSingleNode("//Empfänger")?.InnerText ?? "True");
                Vorrang = Convert.ToBoolean(doc.SelectSingleNode("//Vorrang")?.InnerText ?? "True");
                Art = Convert.ToBoolean(doc.SelectSingleNode("//Art")?.InnerText ?? "True");
            }
            catch { }
            // The boxes are set after the try, so they appear even when the file is missing, and
            // in that case all three are checked.
            cb_empfänger.Checked = Empfänger;
            cb_vorrang.Checked = Vorrang;
            cb_art.Checked = Art;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Empfänger = cb_empfänger.Checked;
            Vorrang = cb_vorrang.Checked;
            Art = cb_art.Checked;
            this.Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            btn_exit = new Button();
            panel4 = new Panel();
            lb_h = new Label();
            cb_empfänger = new CheckBox();
            cb_vorrang = new CheckBox();
            cb_art = new CheckBox();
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
            panel1.Size = new Size(300, 69);
            // 
            // btn_exit
            // 
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(237, 3);
            btn_exit.Name = "btn_exit";
            btn_exit.Size = new Size(60, 60);
            btn_exit.TabIndex = 4;
            btn_exit.Click += btn_exit_Click;
            // 
            // panel4
            // 
            panel4.BackColor = Color.LightGray;
            panel4.Dock = DockStyle.Bottom;
            panel4.Name = "panel4";
            panel4.Size = new Size(300, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            lb_h.ForeColor = Color.LightGray;
            lb_h.Location = new Point(12, 22);
            lb_h.Name = "lb_h";
            lb_h.Text = "Spalten anzeigen";
            // 
            // cb_empfänger
            // 
            cb_empfänger.AutoSize = true;
            cb_empfänger.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            cb_empfänger.ForeColor = Color.LightGray;
            cb_empfänger.Location = new Point(20, 85);
            cb_empfänger.Name = "cb_empfänger";
            cb_empfänger.TabIndex = 0;
            cb_empfänger.Text = "Empfänger";
            // 
            // cb_vorrang
            // 
            cb_vorrang.AutoSize = true;
            cb_vorrang.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            cb_vorrang.ForeColor = Color.LightGray;
            cb_vorrang.Location = new Point(20, 120);
            cb_vorrang.Name = "cb_vorrang";
            cb_vorrang.TabIndex = 1;
            cb_vorrang.Text = "Vorrang";
            // 
            // cb_art
            // 
            cb_art.AutoSize = true;
            cb_art.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            cb_art.ForeColor = Color.LightGray;
            cb_art.Location = new Point(20, 155);
            cb_art.Name = "cb_art";
            cb_art.TabIndex = 2;
            cb_art.Text = "Art";
            // 
            // btn_ok
            // 
            btn_ok.BackgroundImage = Properties.Resources.ok;
            btn_ok.BackgroundImageLayout = ImageLayout.Zoom;
            btn_ok.Dock = DockStyle.Bottom;
            btn_ok.FlatAppearance.BorderSize = 0;
            btn_ok.FlatStyle = FlatStyle.Flat;
            btn_ok.Name = "btn_ok";
            btn_ok.Size = new Size(300, 45);
            btn_ok.TabIndex = 3;
            btn_ok.Click += btn_ok_Click;
            // 
            // ETBSpaltenÄndern
            // 
            AcceptButton = btn_ok;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(300, 250);
            Controls.Add(cb_empfänger);
            Controls.Add(cb_vorrang);
            Controls.Add(cb_art);
            Controls.Add(btn_ok);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ETBSpaltenÄndern";
            StartPosition = FormStartPosition.Manual;
            Text = "Spalten ändern";
            Load += ETBSpaltenÄndern_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
