/*
 * Lets the user describe an Einsatzabschnitt in a borderless window with rounded corners, then
 * hands the result back through public fields. The six kind buttons set ea.Art and the picture.
 * The text fields are copied into ea when OK is pressed. The parent box fills ea.Parent while its
 * text matches a known name. EANamen must be filled before the form loads, because Load copies it
 * into the parent box's autocomplete list and both text handlers check typed names against it.
 * After closing, set tells whether OK was accepted.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public partial class AddEinsatzabschnitt : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Creates a native rectangle region with elliptical corners; the constructor passes 15 for
        /// both ellipse sizes to round the window's corners.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
          (
             int nLeftRect,     // Links
             int nTopRect,      // Oben
             int nRightRect,    // Rechts
             int nBottomRect,   // Unten
             int nWidthEllipse, // Weite Ellipse
             int nHeigthEllipse // Höhe Ellipse
         );
        /// <summary>
        /// Frees the native region handle once the managed Region has been built from it.
        /// </summary>
        [DllImport("Gdi32.dll", EntryPoint = "DeleteObject")]
        private static extern bool DeleteObject(IntPtr hObject);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage
                        (
                            IntPtr hWnd,      // Handle des Fensters, das die Nachricht empfangen soll
                            int Msg,          // Die zu sendende Nachricht
                            int wParam,       // Nachrichtenspezifischer Parameter
                            int lParam        // Nachrichtenspezifischer Parameter
                        );

        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Becomes true only when OK is pressed while the name is unique; closing through the exit
        /// button leaves it false.
        /// </summary>
        public bool set = false;

        /// <summary>
        /// Cleared by the name handler when the typed name is already in EANamen; OK refuses to
        /// close while it is false.
        /// </summary>
        private bool eindeutig = true;
        private bool Match = false;

        /// <summary>
        /// Filled in steps: Art by the kind buttons, Parent by the parent box, and the remaining
        /// fields when OK is pressed.
        /// </summary>
        public Einsatzabschnitt ea = new Einsatzabschnitt();
        /// <summary>
        /// Known section names; entries added after Load still count for the duplicate checks but
        /// do not reach the autocomplete list.
        /// </summary>
        public List<string> EANamen = new List<string>();
        public AddEinsatzabschnitt()
        {
            InitializeComponent();
            // The region uses the size at construction and does not follow later resizing.
            // FromHrgn copies the native region, which is then deleted.
            IntPtr region = CreateRoundRectRgn(0, 0, Width, Height, 15, 15);
            this.Region = Region.FromHrgn(region);
            DeleteObject(region);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_führung_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_führung;
            // Art stores the button's caption, so changing a caption such as "Führung" changes the
            // stored value; the five handlers below differ only in the image.
            ea.Art = ((Button)sender).Text;

        }

        private void btn_fw_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_fw;
            ea.Art = ((Button)sender).Text;
        }

        private void btn_behörde_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_behörde;
            ea.Art = ((Button)sender).Text;
        }

        private void btn_hiorg_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_hiorg;
            ea.Art = ((Button)sender).Text;
        }

        private void btn_thw_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_thw;
            ea.Art = ((Button)sender).Text;
        }

        private void btn_pol_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = eFÜ_Modern.Properties.Resources.ea_pol;
            ea.Art = ((Button)sender).Text;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cb_uea_CheckedChanged(object sender, EventArgs e)
        {
            txt_parent_uea.Enabled = cb_uea.Checked;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Texts are copied as they stand, so an untouched field keeps its placeholder, for
            // example "Ort".
            ea.Name = txt_ea_name.Text;
            ea.Ort = txt_ea_ort.Text;
            ea.FunkArbeit = txt_arbeitsgruppe.Text;
            ea.FunkFührung = txt_führungsgruppe.Text;
            // Without the sub-section option the section has no parent.
            if (!cb_uea.Checked)
            {
                ea.Parent = null;
            }
            // With a duplicate name the form stays open and the red name field shows why.
            if(eindeutig == true)
            {
                set = true;

                this.Close();
            }
           
            
        }

        private void txt_ea_name_Enter(object sender, EventArgs e)
        {
            // On focus the placeholder is replaced with the prefix; an entered name stays.
            if (txt_ea_name.Text == "Name Einsatzabschnitt*")
            {
                txt_ea_name.Text = "EA ";
            }
        }

        private void txt_ea_name_TextChanged(object sender, EventArgs e)
        {
            // Exact, case-sensitive match; Find gives null when no name matches.
            String gefunden = EANamen.Find(x => x == txt_ea_name.Text);
            if (!string.IsNullOrEmpty(gefunden))
            {
                String[] s = this.Text.Split('|');
                TextBox feld = (TextBox)sender;
                // The first part of the window title minus its last character is exempt: with a
                // title of "EA Nord |x", s[0] is "EA Nord " and the name "EA Nord" is not flagged.
                // When the name equals this exempt value, colour and eindeutig keep their previous
                // values.
                if (txt_ea_name.Text != s[0].Remove(s[0].Length - 1, 1))
                {
                    feld.BackColor = Color.Red;

                    eindeutig = false;
                }

            }
            else
            {
                TextBox feld = (TextBox)sender;
                feld.BackColor = Color.FromArgb(40, 40, 40);
                eindeutig = true;
            }
        }

        /// <summary>
        /// The autocomplete list is built once, from EANamen as it stands at load time.
        /// </summary>
        private void AddEinsatzabschnitt_Load(object sender, EventArgs e)
        {
            foreach (var item in EANamen)
            {
                txt_parent_uea.AutoCompleteCustomSource.Add(item);
            }
        }

        private void txt_parent_uea_TextChanged(object sender, EventArgs e)
        {
            String gefunden = EANamen.Find(x => x == txt_parent_uea.Text);
            if (!string.IsNullOrEmpty(gefunden))
            {
                String[] s = this.Text.Split('|');
                TextBox feld = (TextBox)sender;
                // A name equal to the title's exempt value is never taken as parent; the colour
                // and ea.Parent keep whatever they held before.
                if (txt_parent_uea.Text != s[0].Remove(s[0].Length - 1, 1))
                {
                    feld.BackColor = Color.Green;
                    Match = true;
                    // ea.Parent holds the matched name while the text matches; btn_ok clears it
                    // when the box is unchecked.
                    ea.Parent = txt_parent_uea.Text;
                }

            }
            else
            {
                TextBox feld = (TextBox)sender;
                feld.BackColor = Color.FromArgb(40, 40, 40);
                Match = false;
                ea.Parent = null;
            }
        }

        private void txt_parent_uea_Enter(object sender, EventArgs e)
        {
            // Same as the name field: focus replaces the placeholder with the prefix.
            if (txt_parent_uea.Text == "Übergeordneter Einsatzabschnitt")
            {
                txt_parent_uea.Text = "EA ";
            }
        }

        /// <summary>
        /// This is the handler wired to the checkbox; unchecking disables the parent box but leaves
        /// ea.Parent set until OK clears it.
        /// </summary>
        private void cb_uea_CheckedChanged_1(object sender, EventArgs e)
        {

            txt_parent_uea.Enabled = cb_uea.Checked;
        }
    }


    

}
