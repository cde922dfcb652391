/*
 * Checks that Program.Main, given a root script and an output path, writes the root's text
 * followed by each file named on its "@depends" lines, in order.
 */
using System;
using System.IO;
using Xunit;

namespace Oxygen.JavaScriptCombiner.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void MainWritesRootThenEachDependency()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string first = Path.Combine(folder, "first.js");
            string second = Path.Combine(folder, "second.js");
            string root = Path.Combine(folder, "root.js");
            string output = Path.Combine(folder, "combined.js");
            File.WriteAllText(first, "var first = 1;");
            File.WriteAllText(second, "var second = 2;");
            // The two markers differ in spacing, tab versus space, and line ending, so the test
            // expects each of these forms to be recognised.
            string rootText = "// @depends " + first + "\r\n//@depends\t" + second + "\nvar root = 0;";
            File.WriteAllText(root, rootText);

            Program.Main(new[] { root, output });

            string newLine = Environment.NewLine;
            // Every written piece, the root included, ends with Environment.NewLine.
            Assert.Equal(rootText + newLine + "var first = 1;" + newLine + "var second = 2;" + newLine, File.ReadAllText(output));
            Directory.Delete(folder, true);
        }
    }
}
