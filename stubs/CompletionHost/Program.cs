// Stand-in for Visual Studio's part in statement completion: the editor holds the text typed so
// far with the caret at its end and asks the extension for suggestions there. What the
// extension's completion source does with that point (AsyncCompletionSource, CompletionSource,
// CompletionSourceVB) is done here with the extension's own parser, dictionary and builder.
// Usage: CompletionHost.exe <cpp|cs|vb> "<text before the caret>"
using System;
using System.Collections.Generic;
using Matrox.MILExtension;

namespace CompletionHost
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var language = (EditorParser.Languages)Enum.Parse(typeof(EditorParser.Languages), args.Length > 0 ? args[0] : "cpp");
            var suggestions = Suggest(language, args.Length > 1 ? args[1] : "MilImage = MbufAlloc2d(", Console.Out);
            if (suggestions == null)
                return 1;
            Console.WriteLine(suggestions.Count + " suggested values:");
            foreach (var completion in suggestions)
                Console.WriteLine("  " + completion.DisplayText + (completion.SuffixText.Length == 0 ? "" : " (" + completion.SuffixText + ")")
                    + "  inserts '" + completion.InsertionText + "'  " + completion.Description.Replace("\n", " ").Trim());
            return 0;
        }

        /// <summary>
        /// The suggestions for the caret at the end of text, or null when the caret is in no call of
        /// a function of the dictionary, or past its last argument.
        /// </summary>
        public static List<IMilCompletion> Suggest(EditorParser.Languages language, string text, System.IO.TextWriter log)
        {
            var parser = new EditorParser(language);
            Utilities.InitMILDictionary();
            var line = parser.GetFunctionLine(new TextSnapshot(text).End);
            log.WriteLine("Call at the caret: '" + line + "'");
            if (line == string.Empty || !line.Contains("("))
                return null;
            var functionName = line.Substring(0, line.IndexOf('('));
            if (!Utilities.FunctionDictionary.IsMilFunction(functionName))
            {
                log.WriteLine(functionName + " is not in the dictionary");
                return null;
            }
            var function = Utilities.FunctionDictionary.GetFunction_Expert(functionName);
            var parameter = Utilities.DetermineCurrentParameter(line);
            if (parameter == -1 || parameter > function.Parameters.Count)
                return null;
            log.WriteLine("Argument " + parameter + " of " + functionName + ": " + function.GetParameter_Expert(parameter - 1).Name);

            var builder = new CompletionBuilder(function, parameter, parser);
            builder.BuildParameterValues(line);
            return builder.CompletionList;
        }
    }
}
