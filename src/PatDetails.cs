using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class PatDetails : Form
    {
        public string NummerPräfix = "";
        public Bettenübersicht Bettenübersicht;
        public List<string> EAS = new List<string>();
        public List<string> Einheiten = new List<string>();
        public List<string> PatNummer = new List<string>();
        public string PfadEinsatz = "";
        public Patient patient;
        public bool set = false;
        public bool Löschen = false;
    }
}
