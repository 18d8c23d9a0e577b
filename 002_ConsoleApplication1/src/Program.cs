/*
 * Exercises dynamic member access: an ExpandoObject gains a property by assignment, then a
 * CustomDictionary is filled, read back in other casing and counted, and reading a never-set
 * member is caught as a binder error.
 */
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Dynamic;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            dynamic instance = new ExpandoObject();
            instance.ExampleProperty = "This is a dynamic property.";
            Console.WriteLine(instance.ExampleProperty);

            // Prints System.String, the runtime type of the stored value.
            Console.WriteLine(instance.ExampleProperty.GetType());

            // CustomDictionary lowercases member names, so they read back in any letter case.
            dynamic person = new CustomDictionary();
            person.FirstName = "Ellen";
            person.LastName = "Adams";
            Console.WriteLine(person.firstname + " " + person.LASTNAME);
            // Count is a declared property, so it binds directly instead of going through
            // TryGetMember, and reports 2 here.
            Console.WriteLine("Number of dynamic properties: " + person.Count);

            try
            {
                Console.WriteLine(person.Address);
            }
            catch (RuntimeBinderException e)
            {
                Console.WriteLine(e.Message);
            }
        }

        private static dynamic GetCalculator()
        {
            return new object();
        }
    }
}
