/*
 * Monthly variant with four columns per day for the month given to GetInstance. Column n covers
 * day n / 4 after the export date and hour block n % 4.
 */
using ReportTool.Utilities.Csv;

using System;

namespace ReportTool.Utilities.DataFetcher
{
    public class EquipDataCUMonthlyDataFetcher : EquipDataCUDataFetcher
    {
        #region Member

        protected override Func<AbstractCsvRecord, int, bool> WherePredicate => (e, column) =>
        {
            var range = GetHourRange(column);
            if (range == null)
            {
                return false;
            }

            return e.TimeStamp.Date == Export.ExportDateTime.Date.AddDays(column / 4) && NumericUtility.CheckRange(e.TimeStamp.Hour, range[0], range[1]);
        };

        #endregion

        #region Function

        /// <summary>
        /// Blocks start at 8, 12, 16 and 20. For example, column 5 means the next day, hours 12 to
        /// 15.
        /// </summary>
        private int[] GetHourRange(int column) => (column % 4) switch
        {
            0 => new[] { 8, 11 },
            1 => new[] { 12, 15 },
            2 => new[] { 16, 19 },
            3 => new[] { 20, 23 },
            _ => null,
        };
        #endregion
    }
}
