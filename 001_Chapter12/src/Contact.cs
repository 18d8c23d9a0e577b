using System;
using System.Collections.Generic;
using System.IO;

namespace Chapter12
{
    public class Contact
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }

        /// <summary>
        /// Reads contacts.txt from the folder the program runs from, one contact a line as
        /// FirstName,LastName. Blank lines are skipped.
        /// </summary>
        public static List<Contact> GetList()
        {
            List<Contact> contacts = new List<Contact>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "contacts.txt")))
            {
                if (line.Trim().Length == 0)
                {
                    continue;
                }
                string[] fields = line.Split(',');
                contacts.Add(new Contact { FirstName = fields[0].Trim(), LastName = fields[1].Trim() });
            }
            return contacts;
        }
    }
}
