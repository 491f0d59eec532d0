using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class PatAdd : Form
    {
        public string PfadEinsatz = "";
        public int PatAnzahl = 0;
        public string NummerPräfix = "";
        public bool Eingabe = false;
        public string PatNr = "", Triage = "", NamePat = "", VornamePat = "", Geburstag = "", Übergabe = "", Ziel = "", Art = "", Geschlecht = "", Meldebild = "";
    }
}
