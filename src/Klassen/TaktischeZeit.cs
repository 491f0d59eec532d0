/*
 * Builds a compact timestamp from the local clock. It joins the two-digit day, hour and minute,
 * then the month abbreviation and the four-digit year, with no separators.
 */
using System;

namespace eFÜ_Modern.Klassen
{
    internal class TaktischeZeit
    {
        public static string GetTaktischeZeit()
        {
            string TaktischeZeit = "";
            // All parts are read from one instant.
            DateTime Jetzt = DateTime.Now;
            int Day = Jetzt.Day;
            int Hour = Jetzt.Hour;
            int Minute = Jetzt.Minute;

            // Each part is zero-padded to two digits so the fields keep fixed positions; day 5 at
            // 9:07 gives 050907 before the month.
            if (Day < 10)
            {
                TaktischeZeit = "0" + Convert.ToString(Day);
            }
            else
            {
                TaktischeZeit = Convert.ToString(Day);
            }


            if (Hour < 10)
            {
                TaktischeZeit = TaktischeZeit + "0" + Convert.ToString(Hour);
            }
            else
            {
                TaktischeZeit = TaktischeZeit + Convert.ToString(Hour);
            }


            if (Minute < 10)
            {
                TaktischeZeit = TaktischeZeit + "0" + Convert.ToString(Minute);
            }
            else
            {
                TaktischeZeit = TaktischeZeit + Convert.ToString(Minute);
            }
            // MMM yields the current culture's abbreviated month name, so its text and length
            // depend on the machine's language settings.
            string Month = string.Format("{0:MMM}", Jetzt);
            TaktischeZeit = TaktischeZeit + Month;
            TaktischeZeit = TaktischeZeit+ Jetzt.Year.ToString();
            return TaktischeZeit;
        }
    }
}
