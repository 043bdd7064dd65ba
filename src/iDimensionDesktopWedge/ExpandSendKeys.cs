using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using QubeVuDepot;
using SelsaVo;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Expands the tokens of an output pattern (%LENGTH%, %TAB%, ... and %%% for %) with a
    /// scan's data: into SendKeys text for the hotkey output, into CSV rows for the data file,
    /// and into the data file's name.
    /// </summary>
    internal static class ExpandSendKeys
    {
        internal enum DataRowFormat
        {
            SimpleCsv
        }

        private static readonly string[] KeyTokens =
        {
            "ENTER", "TAB", "UP", "DOWN", "LEFT", "RIGHT",
            "F1", "F2", "F3", "F4", "F5", "F6", "F7", "F8",
            "F9", "F10", "F11", "F12", "F13", "F14", "F15", "F16"
        };

        private static readonly string[] DataTokens =
        {
            "LENGTH", "WIDTH", "HEIGHT", "DIMUNIT", "VOLUME", "WEIGHT", "WEIGHTUNIT", "DISPLAYWEIGHT",
            "WEIGHT-LB", "WEIGHT-KG", "BARCODE", "ALLBARCODES", "DATETIME", "CAPTUREID"
        };

        // SendKeys reads these characters as commands, so they are typed as {c}.
        private const string SENDKEYS_SPECIAL_CHARACTERS = "+^%~(){}[]";

        private static readonly char[] InvalidFileNameChars =
            Path.GetInvalidFileNameChars().Union("\\/:*?\"<>|").ToArray();

        public static string BuildSendKeys(string command, QVStatus status)
        {
            return Expand(command, status, EscapeSendKeys, key => "{" + key + "}");
        }

        /// <summary>
        /// The header row (the columns' names) and the data row (their patterns expanded).
        /// </summary>
        public static string[] BuildDataRow(List<DataRowColumn> columns, DataRowFormat format, QVStatus status)
        {
            var header = columns.Select(column => column.Name ?? "");
            var row = columns.Select(column => Expand(column.Pattern ?? "", status, text => text, KeyText));
            return new[] { CsvLine(header), CsvLine(row) };
        }

        public static string BuildFilename(string pattern, QVStatus status)
        {
            var fileName = Expand(pattern ?? "", status, text => text, KeyText);
            return new string(fileName.Select(c => InvalidFileNameChars.Contains(c) ? '_' : c).ToArray());
        }

        private static string CsvLine(IEnumerable<string> cells)
        {
            return string.Join(",", cells.Select(cell => CsvGenerator.StringArrayToCSVCell(new[] { cell })));
        }

        private static string Expand(string pattern, QVStatus status, Func<string, string> text, Func<string, string> key)
        {
            var result = new StringBuilder();
            var i = 0;
            while (i < pattern.Length)
            {
                if (string.CompareOrdinal(pattern, i, "%%%", 0, 3) == 0)
                {
                    result.Append(text("%"));
                    i += 3;
                    continue;
                }

                if (pattern[i] == '%')
                {
                    var end = pattern.IndexOf('%', i + 1);
                    var name = end > i ? pattern.Substring(i + 1, end - i - 1) : "";
                    if (KeyTokens.Contains(name))
                    {
                        result.Append(key(name));
                        i = end + 1;
                        continue;
                    }
                    if (DataTokens.Contains(name))
                    {
                        result.Append(text(TokenValue(name, status)));
                        i = end + 1;
                        continue;
                    }
                }

                result.Append(text(pattern[i].ToString()));
                i++;
            }
            return result.ToString();
        }

        private static string EscapeSendKeys(string text)
        {
            var escaped = new StringBuilder();
            foreach (var c in text)
            {
                if (SENDKEYS_SPECIAL_CHARACTERS.IndexOf(c) >= 0)
                    escaped.Append('{').Append(c).Append('}');
                else
                    escaped.Append(c);
            }
            return escaped.ToString();
        }

        // What a key token types into a file: Enter a new line, Tab a tab, the others nothing.
        private static string KeyText(string key)
        {
            switch (key)
            {
                case "ENTER":
                    return Environment.NewLine;
                case "TAB":
                    return "\t";
                default:
                    return "";
            }
        }

        private static string TokenValue(string name, QVStatus status)
        {
            var capturedData = status == null ? null : status.CapturedData;
            if (capturedData == null)
                return "";
            var dims = capturedData.Dimensions;
            var scale = capturedData.ScaleData;

            switch (name)
            {
                case "LENGTH":
                    return dims == null ? "" : string.Format("{0}", dims.Length);
                case "WIDTH":
                    return dims == null ? "" : string.Format("{0}", dims.Width);
                case "HEIGHT":
                    return dims == null ? "" : string.Format("{0}", dims.Height);
                case "DIMUNIT":
                    return dims == null ? "" : dims.DimUnit ?? "";
                case "VOLUME":
                    return dims == null ? "" : string.Format("{0}", dims.Length * dims.Width * dims.Height);
                case "WEIGHT":
                    return scale == null ? "" : string.Format("{0}", scale.Weight * (decimal)Math.Pow(10d, scale.ScaleFactor));
                case "WEIGHTUNIT":
                    return scale == null ? "" : scale.WeightUnit ?? "";
                case "DISPLAYWEIGHT":
                    return scale == null ? "" : scale.DisplayWeight ?? "";
                case "WEIGHT-LB":
                    return scale == null ? "" : ConvertedWeight(scale, "lb");
                case "WEIGHT-KG":
                    return scale == null ? "" : ConvertedWeight(scale, "kg");
                case "BARCODE":
                    return capturedData.Barcode ?? "";
                case "ALLBARCODES":
                    return CsvGenerator.StringArrayToCSVCell(capturedData.Barcodes);
                case "DATETIME":
                    return capturedData.DateTime ?? "";
                case "CAPTUREID":
                    return capturedData.CaptureId ?? "";
                default:
                    return "";
            }
        }

        // Rounded to two decimals, or to the scale's own precision where that is finer.
        private static string ConvertedWeight(ScaleData scale, string outputUnit)
        {
            var weight = UnitConversions.ConvertWeight(scale.WeightUnit ?? "", outputUnit, scale.Weight, scale.ScaleFactor);
            return string.Format("{0}", Math.Round(weight, Math.Max(2, -scale.ScaleFactor)));
        }
    }
}
