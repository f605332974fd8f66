/*
 * Yearly variant: column n takes records from n months after the export time up to one second
 * before month n + 1.
 */
using ReportTool.Utilities.Csv;

using System;

namespace ReportTool.Utilities.DataFetcher
{
    public class EquipDataCUYearlyDataFetcher : EquipDataCUDataFetcher
    {
        #region Member

        protected override Func<AbstractCsvRecord, int, bool> WherePredicate => (e, column) => DateTimeUtility.CheckRange(e.TimeStamp, Export.ExportDateTime.AddMonths(column), Export.ExportDateTime.AddMonths(column + 1).AddSeconds(-1));

        #endregion
    }
}
