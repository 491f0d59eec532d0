using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class AddElementEA : Form
    {
        public bool AddEinheiten = false;
        public List<string> Einheiten = new List<string>();
        public bool set = false;
        public string Bemerkung = "", PfadIcon = "", Typ = "";
        public int VF = 0, ZF = 0, GF = 0, HE = 0;
    }
}
