/*
 * A data record for one unit made of public fields only. Every string starts as "" except Status
 * and AlterStatus at "?" and Typ at "Fahrzeug"; counts and coordinates start at 0, flags at false,
 * and StatusZeit at DateTime's default.
 */
using eFÜ_Modern.Klassen;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace eFÜ_Modern.Klassen
{
    public class Einheit
    {
        public string DiveraID = "";
        public DateTime StatusZeit;
        public int liegend = 0;
        public int sitzend = 0;
        public bool Löschen = false;
        public string PfadIcon = "";
        public string PfadEinsatz = "";
        public string Name = "";
        public string HiOrg = "";
        public string Funk = "";
        public string Bemerkung = "";
        public int ZF = 0;
        public int VF = 0;
        public int GF = 0;
        public int HE = 0;
        public string PfadDir = "";
        public string Einsatzabschnitt = "";
        public double Lat = 0;
        public double Lng = 0;
        public string Status = "?";
        public string AlterStatus = "?";
        public string Typ = "Fahrzeug";
        public string bezeichnung = "";
        public string fugcode = "";
        public string mattypkunde = "";
        /// <summary>
        /// The station coordinates are kept as strings, unlike Lat and Lng, which are doubles.
        /// </summary>
        public string koord_wache_lon = "";
        public string koord_wache_lat = "";
        public bool ImEinsatz = false;
        public string DiveraStatus = "";
        public string EinsatzNr = "";
        public string NameListView = "";
        /// <summary>
        /// Created empty with each instance, so it is not null on a new unit.
        /// </summary>
        public List<string> TaktischeFormation = new List<string>();

        public Einheit()
        {
        }
    }
}
