/*
 * Writes one record per call to a CSV file, taking column names from the keys and cells from the
 * values of an ordered key/value list. The target is either the default QV_Results.csv in a new
 * dated item folder, or a path given by the caller whose folder is created first. The file is
 * appended to, and each cell is quoted only when it needs it.
 */
using log4net;
using Renriren;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace QubeVuDepot
{
    public class CsvGenerator
    {
        public static string WriteOrAppendToCSV(List<KeyValuePair<string, string>> data, DateTime captureDateTime = default(DateTime), string outputFileName = "")
        {
            string resTxtFullname = "";
            try
            {
                string resultFullFileName;
                if (string.IsNullOrWhiteSpace(outputFileName))
                    resultFullFileName = QubeVuUtils.CreateOutputFolders(captureDateTime); //Filename is optional, and default. User sets if with name like "Dims_{0:YYYYMMDDHHMMSS}"
                else
                    resultFullFileName = QubeVuUtils.CreateOutputFoldersFull(outputFileName); //Filename is optional, and default. User sets if with name like "Dims_{0:YYYYMMDDHHMMSS}"

                // The header row is written only when the file does not exist yet. Later appends
                // do not compare their keys with it, so callers must keep the same keys in the
                // same order.
                bool add_header = File.Exists(resultFullFileName) == false;
                StreamWriter sw = new StreamWriter(resultFullFileName, true);
                //write header
                if (add_header)
                    sw.WriteLine(GenerateCSVLine(data.Select(kvp=>kvp.Key).ToArray()));
                sw.WriteLine(GenerateCSVLine(data.Select(kvp=>kvp.Value).ToArray()));
                sw.Close();

                resTxtFullname = resultFullFileName;
            }
            catch
            {
                throw;
            }

            return resTxtFullname;
        }

        #region csvhelpers
        static string GenerateCSVLine(string[] values)
        {
            // Null or empty input gives an empty line. Individual values must not be null, since
            // StringToCSVCell calls Contains on them.
            if (values == null || values.Length == 0)
            {
                return string.Empty;
            }

            List<string> csvCells = new List<string>();

            foreach (string value in values)
            {
                csvCells.Add(StringToCSVCell(value));
            }

            return string.Join(",", csvCells);
        }


        public static string StringArrayToCSVCell(string[] values)
        {
            if (values == null || values.Length == 0)
            {
                return string.Empty;
            }

            string line = GenerateCSVLine(values);
            // A multi-value array is joined and then quoted as one cell, so ["a","b"] yields a,b
            // in quotes. A single value is only escaped.
            if (values.Length > 1)
            {
                line = StringToCSVCell(line);
            }

            return line;
        }

        private static string StringToCSVCell(string str)
        {
            // Quotes a cell only if it holds a comma, quote, CR or LF, and doubles each inner
            // quote: He said "hi" becomes "He said ""hi""".
            if (str.Contains(",") || str.Contains("\"") || str.Contains("\r") || str.Contains("\n"))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("\"");

                for (int i = 0; i < str.Length; ++i)
                {
                    char c = str[i];
                    sb.Append(c);
                    if (c == '\"')
                    {
                        sb.Append("\"");
                    }
                }

                sb.Append("\"");

                return sb.ToString();
            }
            return str;
        }
        #endregion
    }
}
