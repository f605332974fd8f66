/*
 * Reads a single refrigerant charge file rather than a set of dated files. GetFilePath finds
 * CU_RefrigerantCharge.csv in the newest-named dated subfolder under the AE data path. ReadFile
 * then checks control code 570, skips three header lines and adds each row that parses as a
 * CuRcCsvRecord to Records.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ReportTool.Utilities.Csv
{
    public class CuRcCsvUtility : AbstractCsvUtility
    {
        private const string FILE_NAME = "CU_RefrigerantCharge.csv";

        #region プロパティ

        protected override string ControlCode
        {
            get { return "570"; }
        }

        protected override string DataPath
        {
            get
            {
                return Path.Combine(
                    this.CsvRootPath,
                    "Data",
                    string.Format("{0}-{1}", this.SerialNoH, this.SerialNoL),
                    "OperationalData",
                    "EnergyManagementRef",
                    "AE");
            }
        }

        /// <summary>
        /// No wildcard or regex is supplied here; GetFilePath locates the file through the fixed
        /// FILE_NAME instead.
        /// </summary>
        protected override string FileNamePattern
        {
            get { return null; }
        }

        protected override Regex FileNameRegex
        {
            get { return null; }
        }

        #endregion

        #region メソッド

        protected override AbstractCsvRecord ConvertToRecord(string line)
        {
            return CuRcCsvRecord.ConvertToRecord(line);
        }

        /// <summary>
        /// Subfolders matching ????-??-?? are visited in descending name order, so for
        /// year-month-day names the newest folder is searched first. The first folder that holds
        /// the file wins. Returns null when the data path is missing or no folder holds the file.
        /// </summary>
        public override string GetFilePath(DateTime ts)
        {
            var dataPath = this.DataPath;
            if (!Directory.Exists(dataPath))
            {
                return null;
            }

            foreach (var dir in Directory.GetDirectories(dataPath, "????-??-??").OrderByDescending(e => e))
            {
                foreach (var file in Directory.GetFiles(dir, FILE_NAME))
                {
                    return file;
                }
            }

            return null;
        }

        public override bool ReadFile(string file)
        {
            if (!File.Exists(file))
            {
                return false;
            }

            // Code page 932 is Shift_JIS.
            using (var reader = new StreamReader(file, Encoding.GetEncoding(932)))
            {
                // 規格コードチェック
                string controlCode = reader.ReadLine();
                // Only the first comma-separated field of the first line is compared, so extra
                // fields on that line are allowed. An empty or missing first line returns false.
                if (string.IsNullOrEmpty(controlCode) || controlCode.Split(',')[0] != this.ControlCode)
                {
                    return false;
                }

                // ヘッダ要素をスキップ
                reader.ReadLine();
                reader.ReadLine();
                reader.ReadLine();

                // レコード取り込み
                while (!reader.EndOfStream)
                {
                    // Rows are appended to Records without clearing it here, and rows that
                    // ConvertToRecord rejects are dropped. The method still returns true when no
                    // row was kept.
                    var line = reader.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                    {
                        var record = this.ConvertToRecord(line);
                        if (record != null)
                        {
                            this.Records.Add(record);
                        }
                    }
                }
            }

            return true;
        }

        #endregion
    }
}
