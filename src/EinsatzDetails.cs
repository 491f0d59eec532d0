using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class EinsatzDetails : Form
    {
        public int EinsatzCounter = 0;
        public List<string> EAs = new List<string>();
        public List<Einheit> Einheiten = new List<Einheit>();
        public Einsatz Einsatz = new Einsatz();
        public bool edit = false;
        public bool set = false;
        public bool AddPat = false;
        public string Meldebild = "";
    }
}
