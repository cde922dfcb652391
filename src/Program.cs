/*
 * Combines a root JavaScript file with each file it names in @depends markers into one output
 * file. Main appends the root text first, then each dependency in match order, with paths resolved
 * against the root's directory.
 */
using Oxygen.JavaScriptCombiner.Core;
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Oxygen.JavaScriptCombiner
{
    public class Program
    {
        public const string regexDependenciesPattern = @"@depends[\s]*(.+)";

        public static void Main(string[] args)
        {
            StringBuilder output = new StringBuilder();
            
            //Parse command line arguments.
            JavaScriptCombinerOptions options = ParseCommandLineArguments(args);
            string rootFileText = File.ReadAllText(options.RootFile);
            output.AppendLine(rootFileText);

            // Only the root text is scanned, so @depends markers inside dependency files are not
            // followed.
            MatchCollection matches = Regex.Matches(rootFileText, regexDependenciesPattern);
            foreach (Match match in matches)
                output.AppendLine(File.ReadAllText(Path.Combine(Path.GetDirectoryName(options.RootFile), match.Groups[1].Value.Trim())));
            
            File.WriteAllText(options.OutputFile, output.ToString());
        }

        private static JavaScriptCombinerOptions ParseCommandLineArguments(string[] args)
        {
            JavaScriptCombinerOptions options = new JavaScriptCombinerOptions();
            // The root path is the first argument and the output path is the second.
            options.RootFile = args[0];
            options.OutputFile = args[1];
            return options;
        }


    }
}
