/*
 * Each PLZ holds one Ort and plz pair. The parameterless constructor also fills PLZS from PLZ.csv
 * in eFÜ-Lageführung\Config under the user's Documents folder, and leaves PLZS empty if that file
 * cannot be read. GetPLZs returns that same list object.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace eFÜ_Modern.Klassen
{
    public class PLZ
    {
        public string Ort;
        public string plz;

        public List<PLZ> PLZS = new List<PLZ>();

        public List<PLZ> GetPLZs()
        {
            return PLZS;
        }

        public PLZ(string Ort, string PLZ)
        {
            this.Ort = Ort;
            plz = PLZ;
        }

        public PLZ()
        {
            try
            {
                StreamReader reader = new StreamReader(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\eFÜ-Lageführung\\Config\\PLZ.csv");
                string ganzerText = reader.ReadToEnd();
                reader.Close();
                // Splits on '\n'; the '\r' of Windows line endings is dropped first.
                string[] zeilen = ganzerText.Replace("\r", "").Split('\n');
                foreach (string zeile in zeilen)
                {
                    string[] werte = zeile.Split(';');
                    // A line with fewer than two ';'-separated values throws on werte[1] and is
                    // skipped, as is the empty piece after a trailing newline; extra columns are
                    // ignored.
                    try
                    {
                        // Uses the two-argument constructor, which does not read the file; calling
                        // the parameterless one here would reload the file for each line and
                        // recurse without end.
                        PLZ plz = new PLZ(werte[0], werte[1]);
                        PLZS.Add(plz);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
