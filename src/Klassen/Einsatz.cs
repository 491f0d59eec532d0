/*
 * A record that gathers Einheit, Patient and EintragETB lists, each created empty per instance.
 * Ort and Einsatzstichwort are properties that start null, while the other strings start as "".
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    public class Einsatz
    {
        public string Einsatznummer = "";
        public string Eingangszeit = "";
        public string Melder = "";
        public string Ort { get; set; }
        public string Einsatzabschnitt = "";
        public string Einsatzstichwort { get; set; }
        public string Status = "";
        public string PLZ = "";
        public string Straße = "";
        public string Einsatzmeldung = "";
        public List<Einheit> Einsatzmittel = new List<Einheit>();
        public List<Patient> Patienten = new List<Patient>();
        public List<EintragETB> Einträge = new List<EintragETB>();
        public List<string> EinträgeNummern = new List<string>();

        /// <summary>
        /// Appends each unit's Name followed by a newline and a space: units A and B give "A\n B\n
        /// ", and an empty list gives "".
        /// </summary>
        public string GetEinsatzmittel()
        {
            string Text = "";
            foreach (var einheit in Einsatzmittel)
            {
                Text += einheit.Name + "\n ";
            }
            return Text;
        }
    }
}
