/*
 * Runs the program's entry point with captured console output and a one-key input, and expects
 * four boolean lines.
 */
using System;
using System.IO;
using Xunit;

namespace ReferenceTypesEquality.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void Main_PrintsFourComparisonsThenWaitsForAKey()
        {
            var output = new StringWriter();
            var input = new StringReader("k");
            var previousOut = Console.Out;
            Console.SetOut(output);
            Console.SetIn(input);
            try
            {
                // The entry point is found through Car's assembly and invoked with an empty
                // argument array.
                typeof(Car).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(previousOut);
            }

            var lines = output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "True", "False", "True", "False" }, lines);
            // Peek returning -1 shows the queued key was read.
            Assert.Equal(-1, input.Peek());
        }
    }
}
