/*
 * Prints two int collections and two string collections, one line each, through one generic method
 * that accepts arrays and lists alike because both implement IList<T>.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Chapter11
{
    class Program
    {
        public static void PrintCollection<T>(IList<T> collection)
        {
            StringBuilder collectionString = new StringBuilder();

            foreach (T element in collection)
            {
                // Each element gets a trailing space, so every line ends with a space and an empty
                // collection prints a blank line.
                collectionString.AppendFormat("{0} ", element);
            }
            Console.WriteLine(collectionString.ToString());
        }

        public static void Main()
        {
            int[] evens = { 0, 2, 4, 6, 8 };
            List<int> odds = new List<int>() { 1, 3, 5, 7, 9 };

            // T is inferred from the argument: int here, string below.
            PrintCollection(evens);
            PrintCollection(odds);

            string[] words = { "hello", "world" };
            List<string> greetings =
                new List<string>() { "now", "is", "the", "time" };

            PrintCollection(words);
            PrintCollection(greetings);
        }
    }
}
