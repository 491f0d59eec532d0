using System;

namespace eFÜ_Modern.Klassen
{
    internal class TaktischeZeit
    {
        public static string GetTaktischeZeit()
        {
            string TaktischeZeit = "";
            TaktischeZeit = DateTime.Now.ToShortTimeString();
            int Day = DateTime.Now.Day;
            int Hour = DateTime.Now.Hour;
            int Minute = DateTime.Now.Minute;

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
            string Month = string.Format("{0:MMM}", DateTime.Now).ToString();
            TaktischeZeit = TaktischeZeit + Month;
            TaktischeZeit = TaktischeZeit+ DateTime.Now.Year.ToString();
            return TaktischeZeit;
        }
    }
}
