/*
 * A data record with lists of Gefahr and Maßnahme created empty per instance, plus settable
 * string, double and int properties that start null or 0. Because ToString yields Name, a new
 * instance with no Name set yields null there.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace eFÜ_Modern.Klassen
{
    public class Einsatzabschnitt
    {
        public List<Gefahr> Gefahren = new List<Gefahr>();
        public List<Maßnahme> Maßnahmen = new List<Maßnahme>();
        public string Name { get; set; }
        public string Ort { get; set; }
        public string FunkFührung { get; set; }
        public string FunkArbeit { get; set; }
        public string PfadEinsatz { get; set; }
        public string PfadIcon { get; set; }
        public string OrtGeo { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public int VF { get; set; }
        public int ZF { get; set; }
        public int GF { get; set; }
        public int HE { get; set; }
        public string Art { get; set; }
        public string Ebene { get; set; }
        /// <summary>
        /// Parent is a plain string; nothing here links it to another Einsatzabschnitt object.
        /// </summary>
        public string Parent { get; set; }

        public void OpenEinheiten(string Pfad)
        {
        }

        /// <summary>
        /// The section's name, also where it is shown through object, as in a list control.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
