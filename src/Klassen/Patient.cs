/*
 * A patient record: identity, vital signs and findings mostly as strings, time stamps as DateTime,
 * and many bool flags. The flags come in numbered groups (offen_, geschlossen_, wunde_, fraktur_,
 * sonstiges_) and prefixed groups (M_, E_). Equality is by value: Equals walks almost every
 * member, and the == and != operators route through it. GetAlter works only on the string it is
 * given, not on the fields. Plain string fields start as "", while PLZ and Straße are properties
 * that start null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace eFÜ_Modern.Klassen
{
    public class Patient
    {
        public string Name = "";
        public string Vorname = "";
        public string Triage = "";
        /// <summary>
        /// Kept as free text. GetAlter parses only an exact eight-digit ddMMyyyy string and returns
        /// 0 for anything else, so separators or a missing leading zero both yield 0.
        /// </summary>
        public string Geburstag = "";
        public string Übergabe = "";
        public string Ziel = "";
        public string Einsatzabschnitt = "";
        public string PfadEinsatz = "";
        public string PfadDir = "";
        /// <summary>
        /// PatNr is plain text; nothing in this class makes it unique across patients.
        /// </summary>
        public string PatNr = "";
        /// <summary>
        /// Equals compares this list in order, so the same entries in a different order make two
        /// patients unequal, and replacing the list with null makes Equals throw.
        /// </summary>
        public List<String> ZeitVerlauf = new List<string>();
        public string Platz = "";
        public string Adresszusatz = "";
        public string Meldebild = "";
        public string Geschlecht = "";
        public string Geburstort = "";
        public string Krankenkasse = "";
        public string Fachrichtung = "";
        public string ArtRettungsmittel = "";
        /// <summary>
        /// Both default to DateTime.MinValue until set. Equals compares them with ==, which looks
        /// at ticks and ignores Kind.
        /// </summary>
        public DateTime Eingang { get; set; }
        public DateTime Ausgang { get; set; }
        public bool Transportiert { get; set; }
        /// <summary>
        /// Transportiert, Transportpflichtig and EntlassenOhneTransport are independent bools;
        /// nothing here stops several of them from being true together.
        /// </summary>
        public bool Transportpflichtig { get; set; }
        public bool EntlassenOhneTransport { get; set; }
        public bool NAPflichtig { get; set; }
        public bool Intubiert { get; set; }
        public bool Infektiös { get; set; }
        /// <summary>
        /// Vital values are stored as text, so Equals compares them exactly: "120" and "120 "
        /// differ, and no range is checked.
        /// </summary>
        public string RR_Sys = "";
        public string RR_Dia = "";
        public string AF = "";
        public string etCO2 = "";
        public string BZ = "";
        public string Temp = "";
        public string GCS = "";
        /// <summary>
        /// Unlike the string fields, PLZ and Straße are auto-properties that start null. Since
        /// Equals uses ==, null in one patient and "" in another make them unequal.
        /// </summary>
        public string PLZ { get; set; }
        public string Straße { get; set; }
        public string Anamnese = "";
        public string Diagnose = "";
        public string Art = "";
        public string Puls = "";
        public string SpO2 = "";
        /// <summary>
        /// Not part of Equals, so two patients that differ only here compare equal.
        /// </summary>
        public bool Löschen = false;
        public string Ort = "";
        public string Zugang_Größe = "";
        /// <summary>
        /// Zugang_Anzahl and Infusion_Menge are plain ints starting at 0, with no range check in
        /// this class.
        /// </summary>
        public int Zugang_Anzahl = 0;
        public string Infusion_Art = "";
        public int Infusion_Menge = 0;
        public string Intubation_Art = "";
        public string Medikamente = "";

        public string Erkrankung = "";

        /// <summary>
        /// Nine flags per group, and the same for geschlossen_, wunde_, fraktur_ and sonstiges_: 45
        /// flags in all, which Equals compares one by one.
        /// </summary>
        public bool offen_1 { get; set; }
        public bool offen_2 { get; set; }
        public bool offen_3 { get; set; }
        public bool offen_4 { get; set; }
        public bool offen_5 { get; set; }
        public bool offen_6 { get; set; }
        public bool offen_7 { get; set; }
        public bool offen_8 { get; set; }
        public bool offen_9 { get; set; }

        public bool geschlossen_1 { get; set; }
        public bool geschlossen_2 { get; set; }
        public bool geschlossen_3 { get; set; }
        public bool geschlossen_4 { get; set; }
        public bool geschlossen_5 { get; set; }
        public bool geschlossen_6 { get; set; }
        public bool geschlossen_7 { get; set; }
        public bool geschlossen_8 { get; set; }
        public bool geschlossen_9 { get; set; }

        public bool wunde_1 { get; set; }
        public bool wunde_2 { get; set; }
        public bool wunde_3 { get; set; }
        public bool wunde_4 { get; set; }
        public bool wunde_5 { get; set; }
        public bool wunde_6 { get; set; }
        public bool wunde_7 { get; set; }
        public bool wunde_8 { get; set; }
        public bool wunde_9 { get; set; }

        public bool fraktur_1 { get; set; }
        public bool fraktur_2 { get; set; }
        public bool fraktur_3 { get; set; }
        public bool fraktur_4 { get; set; }
        public bool fraktur_5 { get; set; }
        public bool fraktur_6 { get; set; }
        public bool fraktur_7 { get; set; }
        public bool fraktur_8 { get; set; }
        public bool fraktur_9 { get; set; }

        public bool sonstiges_1 { get; set; }
        public bool sonstiges_2 { get; set; }
        public bool sonstiges_3 { get; set; }
        public bool sonstiges_4 { get; set; }
        public bool sonstiges_5 { get; set; }
        public bool sonstiges_6 { get; set; }
        public bool sonstiges_7 { get; set; }
        public bool sonstiges_8 { get; set; }
        public bool sonstiges_9 { get; set; }

        /// <summary>
        /// Twenty-two independent flags. Nothing in this class keeps M_Keine from being set
        /// together with other M_ flags.
        /// </summary>
        public bool M_Keine { get; set; }
        public bool M_Überwachung { get; set; }
        public bool M_HWS_Stütze { get; set; }
        public bool M_Oberkörperhoch { get; set; }
        public bool M_Vakuumschienen { get; set; }
        public bool M_Flachlagerung { get; set; }
        public bool M_KED { get; set; }
        public bool M_Schocklage { get; set; }
        public bool M_Kühlung { get; set; }
        public bool M_Seitenlage { get; set; }
        public bool M_Wundversorgung { get; set; }
        public bool M_Linkseitenlage { get; set; }
        public bool M_Sauerstoffgabe { get; set; }
        public bool M_Bauchentlastend { get; set; }
        public bool M_EKG_Monitor { get; set; }
        public bool M_EKG_12 { get; set; }
        public bool M_Schaufeltrage { get; set; }
        public bool M_Vakuummatraze { get; set; }
        public bool M_Sao2 { get; set; }
        public bool M_Zugang { get; set; }
        public bool M_Infusion { get; set; }
        public bool M_Intubation { get; set; }

        public bool Lokal { get; set; }

        /// <summary>
        /// Ten independent flags, all false on a new instance and all part of Equals.
        /// </summary>
        public bool E_Abdomen { get; set; }
        public bool E_Pädiatrie { get; set; }
        public bool E_Herzkreislauf { get; set; }
        public bool E_Neurologie { get; set; }
        public bool E_Stoffwechsel { get; set; }
        public bool E_Psychatrie { get; set; }
        public bool E_Atmung { get; set; }
        public bool E_Gynäkologie { get; set; }
        public bool E_Intoxikationen { get; set; }
        public bool E_Sonstiges { get; set; }

        /// <summary>
        /// Uses `is not null` rather than ==, so the check does not re-enter this operator. Two
        /// nulls are equal, and a null against a patient is not.
        /// </summary>
        public static bool operator ==(Patient p1, Patient p2)
        {
            if (p1 is not null)
                return p1.Equals(p2);

            else
                return p2 is null;
        }
        /// <summary>
        /// Mirrors ==: returns true exactly when == would return false, including both null cases.
        /// </summary>
        public static bool operator !=(Patient p1, Patient p2)
        {
            if (p1 is not null)
                return !p1.Equals(p2);

            else
                return p2 is not null;
        }

        /// <summary>
        /// Stops at the first member that differs, and strings compare ordinally and
        /// case-sensitively through ==. A new member counts for equality only once it is added to
        /// this chain, and members left out of it, such as Löschen, have no effect.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Any argument that is not a Patient, including null, becomes null through `as`, and
            // the method returns false.
            Patient p = obj as Patient;
            if (p is null)
                return false;

            else
                return p.AF == this.AF
                && p.Anamnese == this.Anamnese
                && p.Ort == this.Ort
                && p.PLZ == this.PLZ
                && p.Straße == this.Straße
                && p.Intubiert == this.Intubiert
                && p.Infektiös == this.Infektiös
                && p.NAPflichtig == this.NAPflichtig
                && p.Art == this.Art
                && p.ArtRettungsmittel == this.ArtRettungsmittel
                && p.Ausgang == this.Ausgang
                && p.BZ == this.BZ
                && p.Diagnose == this.Diagnose
                && p.Eingang == this.Eingang
                && p.Einsatzabschnitt == this.Einsatzabschnitt
                && p.EntlassenOhneTransport == this.EntlassenOhneTransport
                && p.Erkrankung == this.Erkrankung
                && p.etCO2 == this.etCO2
                && p.E_Abdomen == this.E_Abdomen
                && p.E_Atmung == this.E_Atmung
                && p.E_Gynäkologie == this.E_Gynäkologie
                && p.E_Herzkreislauf == this.E_Herzkreislauf
                && p.E_Intoxikationen == this.E_Intoxikationen
                && p.E_Neurologie == this.E_Neurologie
                && p.E_Psychatrie == this.E_Psychatrie
                && p.E_Pädiatrie == this.E_Pädiatrie
                && p.E_Sonstiges == this.E_Sonstiges
                && p.E_Stoffwechsel == this.E_Stoffwechsel
                && p.Fachrichtung == this.Fachrichtung
                && p.fraktur_1 == this.fraktur_1
                && p.fraktur_2 == this.fraktur_2
                && p.fraktur_3 == this.fraktur_3
                && p.fraktur_4 == this.fraktur_4
                && p.fraktur_5 == this.fraktur_5
                && p.fraktur_6 == this.fraktur_6
                && p.fraktur_7 == this.fraktur_7
                && p.fraktur_8 == this.fraktur_8
                && p.fraktur_9 == this.fraktur_9
                && p.GCS == this.GCS
                && p.Geburstag == this.Geburstag
                && p.Geburstort == this.Geburstort
                && p.Geschlecht == this.Geschlecht
                && p.geschlossen_1 == this.geschlossen_1
                && p.geschlossen_2 == this.geschlossen_2
                && p.geschlossen_3 == this.geschlossen_3
                && p.geschlossen_4 == this.geschlossen_4
                && p.geschlossen_5 == this.geschlossen_5
                && p.geschlossen_6 == this.geschlossen_6
                && p.geschlossen_7 == this.geschlossen_7
                && p.geschlossen_8 == this.geschlossen_8
                && p.geschlossen_9 == this.geschlossen_9
                && p.Infusion_Art == this.Infusion_Art
                && p.Infusion_Menge == this.Infusion_Menge
                && p.Intubation_Art == this.Intubation_Art
                && p.Krankenkasse == this.Krankenkasse
                && p.Lokal == this.Lokal
                && p.Medikamente == this.Medikamente
                && p.Meldebild == this.Meldebild
                && p.M_Bauchentlastend == this.M_Bauchentlastend
                && p.M_EKG_12 == this.M_EKG_12
                && p.M_EKG_Monitor == this.M_EKG_Monitor
                && p.M_Flachlagerung == this.M_Flachlagerung
                && p.M_HWS_Stütze == this.M_HWS_Stütze
                && p.M_Infusion == this.M_Infusion
                && p.M_Intubation == this.M_Intubation
                && p.M_KED == this.M_KED
                && p.M_Keine == this.M_Keine
                && p.M_Kühlung == this.M_Kühlung
                && p.M_Linkseitenlage == this.M_Linkseitenlage
                && p.M_Oberkörperhoch == this.M_Oberkörperhoch
                && p.M_Sao2 == this.M_Sao2
                && p.M_Sauerstoffgabe == this.M_Sauerstoffgabe
                && p.M_Schaufeltrage == this.M_Schaufeltrage
                && p.M_Schocklage == this.M_Schocklage
                && p.M_Seitenlage == this.M_Seitenlage
                && p.M_Vakuummatraze == this.M_Vakuummatraze
                && p.M_Vakuumschienen == this.M_Vakuumschienen
                && p.M_Wundversorgung == this.M_Wundversorgung
                && p.M_Zugang == this.M_Zugang
                && p.M_Überwachung == this.M_Überwachung
                && p.Name == this.Name
                && p.offen_1 == this.offen_1
                && p.offen_2 == this.offen_2
                && p.offen_3 == this.offen_3
                && p.offen_4 == this.offen_4
                && p.offen_5 == this.offen_5
                && p.offen_6 == this.offen_6
                && p.offen_7 == this.offen_7
                && p.offen_8 == this.offen_8
                && p.offen_9 == this.offen_9
                && p.PatNr == this.PatNr
                && p.PfadDir == this.PfadDir
                && p.PfadEinsatz == this.PfadEinsatz
                && p.Platz == this.Platz
                && p.Puls == this.Puls
                && p.RR_Dia == this.RR_Dia
                && p.RR_Sys == this.RR_Sys
                && p.sonstiges_1 == this.sonstiges_1
                && p.sonstiges_2 == this.sonstiges_2
                && p.sonstiges_3 == this.sonstiges_3
                && p.sonstiges_4 == this.sonstiges_4
                && p.sonstiges_5 == this.sonstiges_5
                && p.sonstiges_6 == this.sonstiges_6
                && p.sonstiges_7 == this.sonstiges_7
                && p.sonstiges_8 == this.sonstiges_8
                && p.sonstiges_9 == this.sonstiges_9
                && p.SpO2 == this.SpO2
                && p.Temp == this.Temp
                && p.Transportiert == this.Transportiert
                && p.Transportpflichtig == this.Transportpflichtig
                && p.Triage == this.Triage
                && p.Vorname == this.Vorname
                && p.ZeitVerlauf.SequenceEqual(this.ZeitVerlauf)
                && p.Ziel == this.Ziel
                && p.Zugang_Anzahl == this.Zugang_Anzahl
                && p.Zugang_Größe == this.Zugang_Größe
                && p.Übergabe == this.Übergabe
                && p.wunde_1 == this.wunde_1
                && p.wunde_2 == this.wunde_2
                && p.wunde_3 == this.wunde_3
                && p.wunde_4 == this.wunde_4
                && p.wunde_5 == this.wunde_5
                && p.wunde_6 == this.wunde_6
                && p.wunde_7 == this.wunde_7
                && p.wunde_8 == this.wunde_8
                && p.wunde_9 == this.wunde_9;
        }

        /// <summary>
        /// Returns the age in whole years for a ddMMyyyy string, measured against the local date.
        /// The Geburstag field is not read unless it is passed in.
        /// </summary>
        public int GetAlter(string SGeburstag)
        {
            try
            {
                // DateTime.Today is the local date with no time part, so the result can change at
                // local midnight.
                DateTime heute = System.DateTime.Today;
                // ParseExact with the invariant culture accepts exactly eight digits in day,
                // month, year order. Null, separators or an impossible day throw and end in the
                // catch.
                DateTime geburtstag = DateTime.ParseExact(SGeburstag, "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                // Starts from the plain difference in years, which is one too high while this
                // year's birthday is still ahead.
                int alter = heute.Year - geburtstag.Year;
                // Example: a birthday that falls next month, ten years back, gives alter 10. Today
                // is before the birth date moved ten years forward, so the result is 9. On the
                // birthday itself the comparison is false and 10 stays.
                if (heute < geburtstag.AddYears(alter))
                    alter -= 1;

                return alter;
            }
            catch
            {
                // Any parse failure yields 0, the same value a child under one year gets.
                return 0;
            }
        }
    }
}
