/*
 * Daily variant: column n takes records from the export date whose hour is n, giving 24 columns.
 */
using ReportTool.Utilities.Csv;

using System;

namespace ReportTool.Utilities.DataFetcher
{
    public class EquipDataCUDailyDataFetcher : EquipDataCUDataFetcher
    {
        #region Member

        protected override Func<AbstractCsvRecord, int, bool> WherePredicate => (e, column) => e.TimeStamp.Date == Export.ExportDateTime.Date && e.TimeStamp.Hour == column;

        #endregion
    }
}
