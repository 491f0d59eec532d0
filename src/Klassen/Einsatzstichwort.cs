/*
 * Holds the Stichwort text, a string list Einheiten created empty, and AddPatient set to false.
 */
using System.Collections.Generic;

namespace eFÜ_Modern.Klassen
{
    public class Einsatzstichwort
    {
        public string Stichwort = "";
        public List<string> Einheiten = new List<string>();
        public bool AddPatient = false;
    }
}
