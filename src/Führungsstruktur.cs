using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class Führungsstruktur : Form
    {
        public List<Einsatzabschnitt> EAs;
        public TreeView TreeView;
    }
}
