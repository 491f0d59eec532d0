using System.Collections.Generic;
using System.Windows.Forms;
using eFÜ_Modern.Klassen;

namespace eFÜ_Modern
{
    public class NewWindows : Form
    {
        public TabControl tc;
        public int IndexTab = 0;
    }
}
