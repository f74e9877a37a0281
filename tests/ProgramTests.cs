/*
 * Runs two console programs in-process and checks what they print. Run loads an assembly by name
 * and calls its entry point with an empty argument array while Console.Out points at a
 * StringWriter. The previous writer is restored even if the program throws, and the captured text
 * is split into lines. Each test calls Run itself, so every assertion sees output from a fresh
 * run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // Console.Out is global, so every test that starts a program stays in this one class, whose
    // tests xunit runs one after another.
    public class ProgramTests
    {
        static string[] Run(string assemblyName)
        {
            TextWriter previous = Console.Out;
            StringWriter writer = new StringWriter();
            // Invariant culture makes the programs print '.' as the decimal separator, which the
            // percentage strings and double.Parse below rely on.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Console.SetOut(writer);
            try
            {
                Assembly.Load(assemblyName).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(previous);
            }
            // If the output ends with a newline, the last element is an empty string; the tests
            // only search or index lines, so it does no harm.
            return writer.ToString().Split(Environment.NewLine);
        }

        [Fact]
        public void CalculaSomaDoisDadosListsThe36OutcomesAndTheirTable()
        {
            string[] lines = Run("001_ConsoleApplication1");

            // Only lines shaped like the numbered outcome rows are kept, so the headings and table
            // lines printed in the same run are ignored.
            string[] outcomes = lines.Where(l => Regex.IsMatch(l, @"^\s*\d+, i=\d, j=\d, i\+j=\s*\d+$")).ToArray();
            Assert.Equal(36, outcomes.Length);
            for (int n = 1; n <= 36; n++)
            {
                // "{0,2}," pads to width two, so n=7 gives " 7," and outcomes must appear numbered
                // in order.
                Assert.StartsWith(string.Format("{0,2},", n), outcomes[n - 1]);
            }
            // 1/36 is 2.78% and gets one star; 6/36 is 16.67% and gets six.
            Assert.Contains("     2=  1/36 -   2.78% *", lines);
            Assert.Contains("     7=  6/36 -  16.67% ******", lines);
            Assert.Contains("    12=  1/36 -   2.78% *", lines);
        }

        [Fact]
        public void JogaDadosRollsTenPairsOfDice()
        {
            Match[] rolls = Run("001_ConsoleApplication1")
                .Select(l => Regex.Match(l, @"^dado1=(\d+), dado2=(\d+), soma=(\d+)$"))
                .Where(m => m.Success).ToArray();

            // The dice are random, so only the count, the face ranges and the sums are fixed.
            Assert.Equal(10, rolls.Length);
            foreach (Match roll in rolls)
            {
                int dado1 = int.Parse(roll.Groups[1].Value);
                int dado2 = int.Parse(roll.Groups[2].Value);
                Assert.InRange(dado1, 1, 6);
                Assert.InRange(dado2, 1, 6);
                Assert.Equal(dado1 + dado2, int.Parse(roll.Groups[3].Value));
            }
        }

        [Fact]
        public void ExibeTabelaDoisDadosPrintsTheTableOfSums()
        {
            string[] lines = Run("001_ConsoleApplication1");

            Assert.Contains("     1  2  3  4  5  6", lines);
            Assert.Contains("  6  7  8  9 10 11 12", lines);
        }

        [Fact]
        public void Main002CountsEachTotalOf36000Rolls()
        {
            Match[] totals = Run("002_ConsoleApplication1")
                .Select(l => Regex.Match(l, @"^c\[\s*(\d+)\]=\s*(\d+), p=\s*(\S+) $"))
                .Where(m => m.Success).ToArray();

            Assert.Equal(Enumerable.Range(2, 11), totals.Select(m => int.Parse(m.Groups[1].Value)));
            int[] counts = totals.Select(m => int.Parse(m.Groups[2].Value)).ToArray();
            Assert.Equal(36000, counts.Sum());
            for (int i = 0; i < counts.Length; i++)
            {
                // p is a percentage of 36000 rolls, so count/360; for example, 6000 gives
                // 16.666667, checked to six decimals.
                Assert.Equal(counts[i] / 360.0, double.Parse(totals[i].Groups[3].Value), 6);
                // When i=4, total 6 is compared with total 7; from i=5 to 9, totals 7 to 11 must
                // each exceed the next.
                if (i < 5)
                {
                    Assert.True(counts[i] < counts[i + 1], "counts rise from 2 to 7");
                }
                else if (i < 10)
                {
                    Assert.True(counts[i] > counts[i + 1], "counts fall from 7 to 12");
                }
            }
        }

        [Fact]
        public void Main002EndsWithTheTableAndRunningCountsOfTotals()
        {
            string[] lines = Run("002_ConsoleApplication1");

            int row1 = Array.IndexOf(lines, "  1  2  3  4  5  6  7");
            Assert.Equal("Contador=6", lines[row1 + 12]);
            int row6 = Array.IndexOf(lines, "  6  7  8  9 10 11 12");
            int[] expected = { 1, 2, 3, 4, 5, 6, 5, 4, 3, 2, 1 };
            for (int k = 0; k < expected.Length; k++)
            {
                // The eleven lines after the row starting at 6 give how many cells hold each
                // total, e.g. "7 --> 6".
                Assert.Equal(string.Format("{0} --> {1}", k + 2, expected[k]), lines[row6 + 1 + k]);
            }
            Assert.Equal("Contador=36", lines[row6 + 12]);
        }
    }
}
