/*
 * Holds the Name, Bemerkung and PfadIcon strings, all starting null.
 */
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    public class Gefahr
    {
        public string Name;
        public string Bemerkung;
        public string PfadIcon;
    }
}
