/*
 * Holds the bed list that AddBett grows, Save writes to a file as text from XMLHandler.Serialize,
 * and Open replaces from such a file. Open assigns a new list object, so code still holding the
 * old Betten reference does not see the loaded beds.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    public class Bett
    {
        public string Name { get; set; }
        public string Art { get; set; }
        public string Bemerkung { get; set; }
        public bool Belegt { get; set; }
        public string Patient { get; set; }

        public Bett()
        {
        }

        public Bett(string Name, string Art)
        {
            this.Name = Name;
            this.Art = Art;
        }
    }

    public class Bettenübersicht
    {
        public List<Bett> Betten = new List<Bett>();

        public void AddBett(Bett Bett)
        {
            Betten.Add(Bett);
        }
        public void Save(string Pfad)
        {
            try
            {
                // Any exception from serializing or writing is swallowed, so a failed save is not
                // reported to the caller.
                System.IO.File.WriteAllText(Pfad, XMLHandler.Serialize<List<Bett>>(Betten));
            }
            catch
            {
            }
        }

        public void Open(string Pfad)
        {
            try
            {
                StreamReader reader = new StreamReader(Pfad);
                string xml = reader.ReadToEnd();
                reader.Close();
                // An empty or whitespace-only file keeps the current list instead of replacing it.
                if (!string.IsNullOrWhiteSpace(xml))
                {
                    Betten = XMLHandler.Deserialize<List<Bett>>(xml);
                }
            }
            catch
            {
            }
        }

        public int GetPlatzCount(string Art)
        {
            // The count starts at 1, so the result is the number of beds of that Art plus one:
            // with two matching beds it returns 3, and with none it returns 1.
            int count = 1;
            foreach (var bett in Betten)
            {
                if(bett.Art == Art)
                {
                    count++;
                }
            }
            return count;
        }
        public List<Bett> GetBelegteBetten()
        {
            List<Bett> Belegte = new List<Bett>();

            return Belegte;
        }

        public List<Bett> GetFreiBetten()
        {
            List<Bett> Freie = new List<Bett>();

            return Freie;
        }
    }

}
