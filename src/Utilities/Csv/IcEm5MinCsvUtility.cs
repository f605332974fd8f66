/*
 * Configures the shared CSV reader for EnergyManagement_5MIN_ files with two dates in the name. It
 * supplies control code 501 and passes each line to IcEm5MinCsvRecord.ConvertToRecord.
 */
using System.IO;
using System.Text.RegularExpressions;

namespace ReportTool.Utilities.Csv
{
    public class IcEm5MinCsvUtility : AbstractCsvUtility
    {
        #region プロパティ

        protected override string ControlCode
        {
            get { return "501"; }
        }

        /// <summary>
        /// These files sit under EnergyManagement2/AE, while the other readers use
        /// EnergyManagementRef/AE in the same serial-number directory.
        /// </summary>
        protected override string DataPath
        {
            get
            {
                return Path.Combine(
                    this.CsvRootPath,
                    "Data",
                    string.Format("{0}-{1}", this.SerialNoH, this.SerialNoL),
                    "OperationalData",
                    "EnergyManagement2",
                    "AE");
            }
        }

        protected override string FileNamePattern
        {
            get { return "EnergyManagement_5MIN_????-??-??_????-??-??.csv"; }
        }

        /// <summary>
        /// The name has no unit prefix, and the ^ anchor stops prefixed names such as
        /// DU_EnergyManagement_5MIN_ files from matching this regex.
        /// </summary>
        protected override Regex FileNameRegex
        {
            get { return new Regex(@"^EnergyManagement_5MIN_(\d{4})-(\d{2})-(\d{2})_(\d{4})-(\d{2})-(\d{2})\.csv$"); }
        }

        #endregion

        #region メソッド

        protected override AbstractCsvRecord ConvertToRecord(string line)
        {
            return IcEm5MinCsvRecord.ConvertToRecord(line);
        }

        #endregion
    }
}
