/*
 * Runs the program's entry point with console output captured and input empty, and checks
 * CharPositions.FindAll on a missing character.
 */
using System;
using System.IO;
using Xunit;

namespace Chapter07_02
{
    public class ProgramTests
    {
        [Fact]
        public void MainPrintsPositionsOfLInHello()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader(""));
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            // Each position printed is followed by a space, the last one included.
            Assert.Equal("2 3 ", output.ToString());
        }

        [Fact]
        public void FindAllReturnsEmptyArrayWhenCharIsMissing()
        {
            Assert.Empty(CharPositions.FindAll("hello", 'z'));
        }
    }
}
