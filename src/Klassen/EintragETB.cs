/*
 * Data for one EintragETB with value equality. Two entries are equal when all fourteen properties
 * match, and the == and != operators and GetHashCode follow that rule. EinsatzNummer is a field
 * outside the comparison, so entries that differ only there are equal.
 */
namespace eFÜ_Modern.Klassen
{
    public class EintragETB
    {
        public string ZeitEintrag { get; set; }
        public string ZeitMeldung { get; set; }
        public string Melder { get; set; }
        public string Empfänger { get; set; }
        public string Meldung { get; set; }
        public string Benutzer { get; set; }
        public bool PresseRelevant { get; set; }
        public bool Lokal { get; set; }
        public int LfdNummer { get; set; }
        public bool Geändert { get; set; }
        public string Vorrangstufe { get; set; }
        public string Art { get; set; }
        public string EinsatzNummer = "";
        public string Maßnahme {  get; set; }
        public string Hörbarkeit { get; set; }

        public static bool operator ==(EintragETB eintrag1, EintragETB eintrag2)
        {
            // `is not null` bypasses the overloaded operator, so this test does not call == again
            // and recurse. Two nulls compare equal, while a null against an entry does not.
            if (eintrag1 is not null)
                return eintrag1.Equals(eintrag2);

            else
                return eintrag2 is null;
        }
        public static bool operator !=(EintragETB eintrag1, EintragETB eintrag2)
        {
            if (eintrag1 is not null)
                return !eintrag1.Equals(eintrag2);

            else
                return eintrag2 is not null;
        }

        public override bool Equals(object obj)
        {
            // An argument that is not an EintragETB becomes null through `as`, and the method
            // returns false.
            EintragETB e = obj as EintragETB;
            if (e is null)
                return false;

            else
                return e.ZeitEintrag == this.ZeitEintrag
                && e.ZeitMeldung == this.ZeitMeldung
                && e.Melder == this.Melder
                && e.Empfänger == this.Empfänger
                && e.Meldung == this.Meldung
                && e.Benutzer == this.Benutzer
                && e.Lokal == this.Lokal
                && e.PresseRelevant == this.PresseRelevant
                && e.LfdNummer == this.LfdNummer
                && e.Geändert == this.Geändert
                && e.Vorrangstufe == this.Vorrangstufe
                && e.Maßnahme == this.Maßnahme
                && e.Hörbarkeit == this.Hörbarkeit
                && e.Art == this.Art;
        }
        public override int GetHashCode()
        {
            // XORs a subset of the compared members, so equal entries always get equal hashes, and
            // null strings count as "". Because every input is settable, changing one after the
            // entry is stored as a hash set member or dictionary key changes its hash.
            return (this.ZeitEintrag ?? "").GetHashCode()
                   ^ (this.Empfänger ?? "").GetHashCode()
                   ^ (this.Meldung ?? "").GetHashCode()
                   ^ (this.Benutzer ?? "").GetHashCode()
                   ^ (this.Lokal).GetHashCode()
                   ^ (this.LfdNummer).GetHashCode()
                   ^ (this.Geändert).GetHashCode()
                   ^ (this.Art ?? "").GetHashCode();
        }

    }
}
