/*
 * Supplies the daily humidity report's filters: set values come from the export date between
 * _BaseTime and its last second, and column counter matches records on the export date whose hour
 * equals counter, so column 13 covers 13:00 to 13:59.
 */
using System;

namespace ReportTool.Utilities.DataFetcher {
	/// <summary>
	/// 帳票設定値取得の提供機能を定義します。
	/// </summary>
	internal class RefHumidityDailyDataFetcher : RefHumidityDataFetcher {
		/// <summary>
		/// 設定値取得時のCSVレコードに対する処理を取得します。
		/// </summary>
		protected override Func<ReportTool.Utilities.Csv.AbstractCsvRecord, Boolean> SetTempWherePredicate
		{
			get
			{
				return e => DateTimeUtility.CheckRange(e.TimeStamp, this.Export.ExportDateTime.Date.Add(_BaseTime), this.Export.ExportDateTime.Date.AddDays(1).AddSeconds(-1));
			}
		}
		/// <summary>
		/// 温度取得時のCSVレコードに対する処理を取得します。
		/// </summary>
		protected override Func<ReportTool.Utilities.Csv.AbstractCsvRecord, Int32, Boolean> TempWherePredicate
		{
			get
			{
				return (e, counter) => e.TimeStamp.Date == this.Export.ExportDateTime.Date && e.TimeStamp.Hour == counter;
			}
		}
	}
}
