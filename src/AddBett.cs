using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class AddBett : Form
    {
        public bool set = false;
        public int ruhe = 0, versorgung = 0, intesiv = 0;
    }
}
