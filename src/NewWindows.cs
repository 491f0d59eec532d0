using System;
using System.Drawing;
using System.Windows.Forms;

namespace eFÜ_Modern
{
    /// <summary>
    /// Shows the main form's tab control in a window of its own (for a second screen) and gives it
    /// back to the parent it came from when the window closes.
    /// </summary>
    public class NewWindows : Form
    {
        public TabControl tc;
        public int IndexTab = 0;
        private Control herkunft;
        private TableLayoutPanelCellPosition zelle;

        private System.ComponentModel.IContainer components = null;

        public NewWindows()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Takes tc out of its parent (remembering the table cell) and shows tab IndexTab; tc and
        /// IndexTab must be set before the window is shown.
        /// </summary>
        private void NewWindows_Load(object sender, EventArgs e)
        {
            herkunft = tc.Parent;
            if (herkunft is TableLayoutPanel tabelle)
            {
                zelle = tabelle.GetCellPosition(tc);
            }
            Controls.Add(tc);
            tc.SelectedIndex = IndexTab;
        }

        /// <summary>
        /// Puts tc back before the window disposes its controls, so the parent shows it again.
        /// </summary>
        private void NewWindows_FormClosing(object sender, FormClosingEventArgs e)
        {
            herkunft.Controls.Add(tc);
            (herkunft as TableLayoutPanel)?.SetCellPosition(tc, zelle);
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

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // NewWindows
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(20, 20, 20);
            ClientSize = new Size(1439, 852);
            Name = "NewWindows";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "eFÜ - Lageführung";
            FormClosing += NewWindows_FormClosing;
            Load += NewWindows_Load;
            ResumeLayout(false);
        }

        #endregion
    }
}
