// Writes two records into the default dated item folder under a results root, and two into a
// given file, then prints the files' paths.
//   mono examples/CsvExample/bin/Debug/net48/CsvExample.exe [RESULTS_ROOT]
using System;
using System.Collections.Generic;
using System.IO;
using QubeVuDepot;
using Renriren;

namespace CsvExample
{
    public static class Program
    {
        private static List<KeyValuePair<string, string>> Record(string id, string barcodes, string length)
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("CAPTUREID", id),
                new KeyValuePair<string, string>("BARCODES", CsvGenerator.StringArrayToCSVCell(barcodes.Split(' '))),
                new KeyValuePair<string, string>("LENGTH", length)
            };
        }

        public static void Main(string[] args)
        {
            QubeVuUtils.DefaultResultRootFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "QVResults");
            var captured = DateTime.Now;

            Console.WriteLine(CsvGenerator.WriteOrAppendToCSV(Record("1001", "A1", "12.5"), captured));
            Console.WriteLine(CsvGenerator.WriteOrAppendToCSV(Record("1002", "B1 B2", "8"), captured));

            var given = Path.Combine(QubeVuUtils.DefaultResultRootFolder, "given", "measurements.csv");
            Console.WriteLine(CsvGenerator.WriteOrAppendToCSV(Record("1003", "C1", "4"), captured, given));
            Console.WriteLine(CsvGenerator.WriteOrAppendToCSV(Record("1004", "D1 D2", "3"), captured, given));
        }
    }
}
