/*
 * Holds a login name, a password and a list of permission strings; admin status is derived from
 * that list, not stored.
 */
using System.Collections.Generic;

namespace eFÜ_Modern.Klassen
{
    public class User
    {
        public string Name { get; set; }
        public string Password { get; set; }

        public List<string> Rechte = new List<string>();

        public User(string Name, string Password)
        {
            this.Name = Name;
            this.Password = Password;
        }

        public User()
        {

        }

        /// <summary>
        /// Exact, case-sensitive match against each entry; an empty list returns false.
        /// </summary>
        public bool IsAdmin()
        {
            foreach (string i in Rechte)
            {
                if (i == "Administrator")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
