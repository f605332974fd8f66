/*
 * Configures the shared CSV reader for one file type. It supplies control code 553, the folder
 * Data/{SerialNoH}-{SerialNoL}/OperationalData/EnergyManagementRef/AE under CsvRootPath, and a
 * wildcard and regex for the file name. Each line is handed to CuEm30MinCsvRecord.ConvertToRecord.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace ReportTool.Utilities.Csv
{
    public class CuEm30MinCsvUtility : AbstractCsvUtility
    {
        #region プロパティ

        protected override string ControlCode
        {
            get { return "553"; }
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

        protected override string FileNamePattern
        {
            get { return "CU_EnergyManagement_30MIN_????-??-??_????-??-??.csv"; }
        }

        protected override Regex FileNameRegex
        {
            // The six groups capture the year, month and day of each of the two dates in the file
            // name.
            get { return new Regex(@"^CU_EnergyManagement_30MIN_(\d{4})-(\d{2})-(\d{2})_(\d{4})-(\d{2})-(\d{2})\.csv$"); }
        }

        #endregion

        #region メソッド

        protected override AbstractCsvRecord ConvertToRecord(string line)
        {
            return CuEm30MinCsvRecord.ConvertToRecord(line);
        }

        #endregion
    }
}
