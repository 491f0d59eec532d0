/*
 * Same shape as Gefahr: three public strings, Name, Bemerkung and PfadIcon, initially null.
 */
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    public class Maßnahme
    {
        public string Name;
        public string Bemerkung;
        public string PfadIcon;
    }
}
