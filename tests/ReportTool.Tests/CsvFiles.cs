using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ReportTool.Tests
{
    /// <summary>
    /// Writes controller CSV files in the layout the import produces, for the tests to read back.
    /// </summary>
    internal static class CsvFiles
    {
        /// <summary>Control code, column count and file name of each kind, keyed by the name used in the tests.</summary>
        public static readonly Dictionary<string, (string Code, int Columns, string Folder, string Name)> Kinds = new Dictionary<string, (string, int, string, string)>
        {
            { "IC", ("501", 655, "EnergyManagement2", "EnergyManagement_5MIN_{0:yyyy-MM-dd}_{0:yyyy-MM-dd}.csv") },
            { "HIQ", ("550", 551, "EnergyManagementRef", "HiQ_EnergyManagement_5MIN_{0:yyyy-MM-dd}_{0:yyyy-MM-dd}.csv") },
            { "DU", ("555", 351, "EnergyManagementRef", "DU_EnergyManagement_5MIN_{0:yyyy-MM-dd}_{0:yyyy-MM-dd}.csv") },
            { "CU", ("553", 705, "EnergyManagementRef", "CU_EnergyManagement_30MIN_{0:yyyy-MM-dd}_{0:yyyy-MM-dd}.csv") },
            { "CURC", ("570", 21, "EnergyManagementRef", "CU_RefrigerantCharge.csv") },
        };

        /// <summary>Path of a file of that kind and day under the CSV folder, as CsvImportWorker.GetCsvPath lays it out (in the folder of the import day).</summary>
        public static string PathOf(string csvRoot, string serialNo, string kind, DateTime day, DateTime? importDay = null)
        {
            var k = Kinds[kind];
            return Path.Combine(csvRoot, "Data", serialNo, "OperationalData", k.Folder, "AE", (importDay ?? day).ToString("yyyy-MM-dd"), string.Format(k.Name, day));
        }

        /// <summary>A record line: the first column, then the given cells by column index, the rest empty.</summary>
        public static string Line(string kind, string first, IDictionary<int, string> cells)
        {
            var values = new string[Kinds[kind].Columns];
            values[0] = first;
            foreach (var cell in cells)
            {
                values[cell.Key] = cell.Value;
            }
            return string.Join(",", values.Select(v => v ?? string.Empty));
        }

        /// <summary>Writes the control code line, three header lines and the records, in Shift_JIS as the controller does.</summary>
        public static string Write(string path, string kind, IEnumerable<string> lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var header = new[] { Kinds[kind].Code + ",1", "header", "header", "header" };
            File.WriteAllLines(path, header.Concat(lines), Encoding.GetEncoding(932));
            return path;
        }
    }
}
