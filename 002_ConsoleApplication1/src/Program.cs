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
            // ExpandoObject creates the member on first assignment.
            instance.ExampleProperty = "This is a dynamic property.";
            Console.WriteLine(instance.ExampleProperty);

            // Prints System.String, the runtime type of the stored value.
            Console.WriteLine(instance.ExampleProperty.GetType());
        }

        private static dynamic GetCalculator()
        {
            return new object();
        }
    }
}
