/*
 * A record whose strings start as "", whose Fachrichtungen starts as an empty list per instance,
 * and whose Lat and Lng start at 0.
 */
using System.Collections.Generic;

namespace eFÜ_Modern.Klassen
{
    public class Krankenhaus
    {
        public string Name = "";
        public string Straße = "";
        public List<string> Fachrichtungen = new List<string>();
        public string TelNr = "";
        public string FaxNr = "";
        public double Lat = 0;
        public double Lng = 0;
        public string Ort = "";
        public string PLZ = "";
    }
}
