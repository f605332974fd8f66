/*
 * Locates and loads one family of CSV files; subclasses supply the folder, file-name glob, regex
 * and control code, and parse rows through ConvertToRecord. GetFilePath picks the file whose name
 * covers a given date, then ReadFile appends that file's rows to Records. Records keeps growing
 * across calls and holds at most one record per timestamp. SerialNoH and SerialNoL are only stored
 * here, so callers can match a utility to its controller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace ReportTool.Utilities.Csv
{
    public abstract class AbstractCsvUtility
    {
        #region Property

        public string CsvRootPath { get; set; }

        public string SerialNoH { get; set; }

        public string SerialNoL { get; set; }

        public List<AbstractCsvRecord> Records { get; private set; }

        protected abstract string ControlCode { get; }

        protected abstract string DataPath { get; }

        protected abstract string FileNamePattern { get; }

        protected abstract Regex FileNameRegex { get; }
        #endregion

        #region Constructor

        protected AbstractCsvUtility() => Records = new List<AbstractCsvRecord>();
        #endregion

        #region Function

        public virtual string GetFilePath(DateTime ts)
        {
            var dataPath = DataPath;
            if (!Directory.Exists(dataPath))
            {
                return null;
            }

            var regex = FileNameRegex;
            // Date-named folders are scanned by name in descending order, and the files in each by
            // newest creation time. The first file whose start date (regex groups 1–3) and end
            // date (groups 4–6) bracket ts.Date wins.
            foreach (var directoryPath in Directory.GetDirectories(dataPath, "????-??-??").OrderByDescending(e => e))
            {
                foreach (var filePath in Directory.GetFiles(directoryPath, FileNamePattern).OrderByDescending(e => File.GetCreationTime(e)))
                {
                    var match = regex.Match(Path.GetFileName(filePath));
                    if (match.Success && DateTimeUtility.TryParse(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value, out var fileStart) && DateTimeUtility.TryParse(match.Groups[4].Value, match.Groups[5].Value, match.Groups[6].Value, out var fileEnd) && DateTimeUtility.CheckRange(ts.Date, fileStart, fileEnd))
                    {
                        return filePath;
                    }
                }
            }

            return null;
        }

        public virtual bool ReadFile(string file)
        {
            if (!File.Exists(file))
            {
                return false;
            }

            // The file is decoded with code page 932. The first line's first field must equal
            // ControlCode, or nothing is read and false is returned.
            using var re = new StreamReader(file, Encoding.GetEncoding(932));

            var controlCode = re.ReadLine();
            if (string.IsNullOrEmpty(controlCode) || controlCode.Split(',')[0] != ControlCode)
            {
                return false;
            }
            // The three lines after the control code are headers and are skipped.
            re.ReadLine();
            re.ReadLine();
            re.ReadLine();

            while (!re.EndOfStream)
            {
                var line = re.ReadLine();
                if (string.IsNullOrEmpty(line))
                {
                    continue;
                }

                var record = ConvertToRecord(line);
                // Rows that fail to convert come back null and are dropped. A row whose timestamp
                // is already in Records, from this file or an earlier one, is ignored, so the
                // first one read wins.
                if (record != null && !Records.Exists(e => e.TimeStamp == record.TimeStamp))
                {
                    Records.Add(record);
                }
            }

            return true;
        }

        protected abstract AbstractCsvRecord ConvertToRecord(string line);
        #endregion
    }
}
