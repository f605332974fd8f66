/*
 * Indents every line of a text by two spaces.
 */
using System;
using System.Text.RegularExpressions;

namespace ReportTool.Utilities
{
    public class StringUtility
    {
        private static Regex IndentRegex = new Regex("^", RegexOptions.Multiline);

        public static string Indent(string str)
        {
            return Indent(str, 2);
        }
        private static string Indent(string str, int offset)
        {
            // The multiline ^ also matches after a final newline, and TrimEnd removes that stray
            // indent along with trailing whitespace, so "a\nb\n" becomes "  a\n  b".
            return IndentRegex.Replace(str, string.Empty.PadRight(offset)).TrimEnd();
        }
    }
}
