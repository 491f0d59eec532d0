using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    /// <summary>
    /// Shows the sectors as a command structure: one column per top-level sector with its
    /// sub-sectors beneath. Choosing a sector selects its node in the main form's tree.
    /// </summary>
    public class Führungsstruktur : Form
    {
        private Panel panel1;
        private Button btn_exit;
        private Panel panel4;
        private Label lb_h;
        private FlowLayoutPanel flp_struktur;

        public List<Einsatzabschnitt> EAs;
        public TreeView TreeView;

        private System.ComponentModel.IContainer components = null;

        public Führungsstruktur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Like the main tree, only sub-sectors of a top-level sector are shown.
        /// </summary>
        private void Führungsstruktur_Load(object sender, EventArgs e)
        {
            // EAs and TreeView must be assigned before the form is shown, since this handler and
            // the click handler use them unchecked.
            foreach (Einsatzabschnitt ea in EAs.FindAll(x => string.IsNullOrWhiteSpace(x.Parent)))
            {
                FlowLayoutPanel spalte = new FlowLayoutPanel();
                spalte.AutoSize = true;
                spalte.FlowDirection = FlowDirection.TopDown;
                // Without this a tall column would wrap into a second column beside itself.
                spalte.WrapContents = false;
                spalte.Controls.Add(Kasten(ea, 0));
                // A sector whose Parent names no top-level sector never appears here.
                foreach (Einsatzabschnitt uea in EAs.FindAll(x => x.Parent == ea.Name))
                {
                    spalte.Controls.Add(Kasten(uea, 30));
                }
                flp_struktur.Controls.Add(spalte);
            }
        }

        private Button Kasten(Einsatzabschnitt ea, int einzug)
        {
            Button kasten = new Button();
            kasten.BackColor = Color.FromArgb(40, 40, 40);
            kasten.FlatAppearance.BorderColor = Color.LightGray;
            kasten.FlatStyle = FlatStyle.Flat;
            kasten.Image = new Bitmap(ArtIcon(ea.Art), 48, 48);
            kasten.ImageAlign = ContentAlignment.MiddleLeft;
            kasten.Margin = new Padding(einzug + 5, 5, 5, 5);
            // Width shrinks by the indent so the right edges line up: indent 30 gives margin 35
            // and width 270, ending at 305 like a top-level box (5 + 300).
            kasten.Size = new Size(300 - einzug, 90);
            kasten.Tag = ea.Name;
            kasten.Text = ea.Name + "\nFührung: " + ea.FunkFührung + "\nArbeit: " + ea.FunkArbeit;
            kasten.TextAlign = ContentAlignment.MiddleLeft;
            kasten.TextImageRelation = TextImageRelation.ImageBeforeText;
            kasten.Click += Kasten_Click;
            return kasten;
        }

        private static Image ArtIcon(string art)
        {
            switch (art)
            {
                case "Führung":
                    return Properties.Resources.ea_führung;
                case "Feuerwehr":
                    return Properties.Resources.ea_fw;
                case "Polizei":
                    return Properties.Resources.ea_pol;
                case "THW":
                    return Properties.Resources.ea_thw;
                case "Behörde":
                    return Properties.Resources.ea_behörde;
                case "Hilfsorganisation":
                    return Properties.Resources.ea_hiorg;
                // Unknown or null Art falls back to the frame icon.
                default:
                    return Properties.Resources.ea_rahmen;
            }
        }

        private void Kasten_Click(object sender, EventArgs e)
        {
            // Tag carries the sector name, so this finds tree nodes whose key equals that name at
            // any depth; the first match is selected, and a name with no node does nothing.
            TreeNode[] knoten = TreeView.Nodes.Find((string)((Control)sender).Tag, true);
            if (knoten.Length > 0)
            {
                TreeView.SelectedNode = knoten[0];
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            panel1 = new Panel();
            btn_exit = new Button();
            panel4 = new Panel();
            lb_h = new Label();
            flp_struktur = new FlowLayoutPanel();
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
            panel1.Size = new Size(1000, 69);
            panel1.TabIndex = 1;
            // 
            // btn_exit
            // 
            btn_exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_exit.BackgroundImage = Properties.Resources.exit;
            btn_exit.BackgroundImageLayout = ImageLayout.Zoom;
            btn_exit.FlatAppearance.BorderSize = 0;
            btn_exit.FlatStyle = FlatStyle.Flat;
            btn_exit.Location = new Point(936, 3);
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
            panel4.Size = new Size(1000, 2);
            // 
            // lb_h
            // 
            lb_h.AutoSize = true;
            lb_h.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point);
            lb_h.Location = new Point(12, 22);
            lb_h.Name = "lb_h";
            lb_h.Text = "Führungsstruktur";
            // 
            // flp_struktur
            // 
            flp_struktur.AutoScroll = true;
            flp_struktur.BackColor = Color.FromArgb(20, 20, 20);
            flp_struktur.Dock = DockStyle.Fill;
            flp_struktur.Name = "flp_struktur";
            flp_struktur.Padding = new Padding(10);
            flp_struktur.TabIndex = 0;
            // 
            // Führungsstruktur
            // 
            BackColor = Color.FromArgb(60, 60, 60);
            ClientSize = new Size(1000, 600);
            Controls.Add(flp_struktur);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point);
            ForeColor = Color.LightGray;
            FormBorderStyle = FormBorderStyle.None;
            Name = "Führungsstruktur";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Führungsstruktur";
            Load += Führungsstruktur_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
