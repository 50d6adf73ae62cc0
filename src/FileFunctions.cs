/*
 * Reads a file as ASCII text into a list of lines, optionally skipping blank ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>();

            foreach (string aLine in File.ReadAllLines(path, Encoding.ASCII))
            {
                // Skipping drops lines made only of whitespace as well as empty ones.
                if (!skipBlankLines || !string.IsNullOrWhiteSpace(aLine))
                {
                    lines.Add(aLine);
                }
            }

            return lines;
        }
    }
}
