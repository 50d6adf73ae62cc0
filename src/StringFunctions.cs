using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {
        /// <summary>
        /// The fields of one comma-delimited line; a field in double quotes may hold commas,
        /// and its quotes are dropped.
        /// </summary>
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;

            foreach (char c in line)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }

            fields.Add(field.ToString());
            return fields;
        }
    }
}
