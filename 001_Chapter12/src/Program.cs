/*
 * Runs three LINQ queries over one contact list and prints the results: last names starting with
 * "M", those contacts as "Last, First", then all contacts grouped by their last name's first
 * letter.
 */
using System;
using System.Linq;

namespace Chapter12
{
    class Program
    {
        static void Main(string[] args)
        {
            var contacts = Contact.GetList();

            // The query is deferred, so the filter runs only when the foreach below enumerates it.
            var names = from contact in contacts
                        where contact.LastName.StartsWith("M")
                        select contact.LastName;

            foreach (var name in names)
            {
                Console.WriteLine(name);
            }

            var people = from contact in contacts
                         where contact.LastName.StartsWith("M")
                         select new
                         {
                             // For example, LastName "Miller" and FirstName "Ann" give "Miller,
                             // Ann".
                             Name = contact.LastName + ", "
                                         + contact.FirstName
                         };

            foreach (var person in people)
            {
                Console.WriteLine(person.Name);
            }

            var groups = from contact in contacts
                         group contact by contact.LastName[0];

            foreach (var group in groups)
            {
                Console.WriteLine("Names starting with {0}",
                group.Key);
                foreach (var contact in group)
                {
                    Console.WriteLine(contact.LastName);
                }
                Console.WriteLine();
            }
        }
    }
}
