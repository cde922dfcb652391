/*
 * Carries the root script path and output path, filled from command-line arguments.
 */
namespace Oxygen.JavaScriptCombiner.Core
{
    public class JavaScriptCombinerOptions
    {
        public string RootFile { get; set; }
        public string OutputFile { get; set; }
    }
}
