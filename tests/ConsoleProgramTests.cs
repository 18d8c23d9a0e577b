/*
 * Runs each console program through its assembly's entry point and compares everything it wrote to
 * Console with an exact expected text. Run swaps Console.Out for a string writer, invokes Main,
 * and restores the original writer before returning the captured text.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs each console program's own entry point with Console output captured. Console capture
    /// is process-wide, so these tests stay in one class, which xunit runs one test at a time.
    /// </summary>
    public class ConsoleProgramTests
    {
        private static string Run(string assemblyName)
        {
            MethodInfo main = Assembly.Load(assemblyName).EntryPoint;
            StringWriter output = new StringWriter();
            // With NewLine set, WriteLine ends each line with \n on any platform, and the expected
            // strings rely on that.
            output.NewLine = "\n";
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                // Main is static, so the target is null; a Main that takes a string array gets an
                // empty one, and a parameterless Main gets no arguments.
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            }
            finally
            {
                // Because this runs in finally, an exception from Main (wrapped in
                // TargetInvocationException) cannot leave later tests writing into this writer.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void Chapter11PrintsEachCollectionOnItsOwnLine()
        {
            Assert.Equal("0 2 4 6 8 \n1 3 5 7 9 \nhello world \nnow is the time \n", Run("Chapter11"));
        }

        [Fact]
        public void ExpandoObjectPropertyPrintsWithItsRuntimeType()
        {
            // Each ConsoleApplication1 test runs the whole program again and checks only the start
            // or the end of its output.
            Assert.StartsWith("This is a dynamic property.\nSystem.String\n", Run("ConsoleApplication1"));
        }

        [Fact]
        public void CustomDictionaryReadsMembersInAnyCaseAndThrowsForAMissingOne()
        {
            Assert.EndsWith("\nEllen Adams\nNumber of dynamic properties: 2\n"
                + "'ConsoleApplication1.CustomDictionary' does not contain a definition for 'Address'\n",
                Run("ConsoleApplication1"));
        }

        [Fact]
        public void Chapter12QueriesTheShippedContacts()
        {
            Assert.Equal("Morgan\nMiller\nMoore\nMartin\n"
                + "Morgan, Alice\nMiller, Clara\nMoore, Emma\nMartin, Henry\n"
                + "Names starting with M\nMorgan\nMiller\nMoore\nMartin\n\n"
                + "Names starting with C\nCarter\nChen\nCole\n\n"
                + "Names starting with H\nHughes\n\n",
                Run("Chapter12"));
        }
    }
}
