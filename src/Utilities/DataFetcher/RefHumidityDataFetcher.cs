/*
 * Builds report rows of humidity for one unit from the CSV records held by the temperature fetcher
 * this class extends. GetInstance picks a daily, hourly or monthly subclass, sets its column count
 * and copies the settings into it; those subclasses only supply the two time filters.
 * FetchDataHumi puts the set humidity in cell 5 and one value per column from cell 6 on, each
 * column reduced from its matching records by the report's algorithm. FetchData reuses the base
 * row and blanks cell 4 and the column cells when the unit's ReportRefTempVisible is false.
 */
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Csv;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportTool.Utilities.DataFetcher {

	/// <summary>
	/// 帳票設定値取得の提供機能を定義します。
	/// </summary>
	public abstract class RefHumidityDataFetcher : RefTempDataFetcher {

        /// <summary>
        /// 指定した帳票タイプに見合う<see cref="RefHumidityDataFetcher"/>の派生クラスのインスタンスを取得します。
        /// </summary>
        /// <param name="reportType">帳票タイプ。</param>
        /// <param name="configuration">コンフィグレーション。</param>
        /// <param name="controllers">コントローラー設定一覧。</param>
        /// <param name="export">エクスポート設定。</param>
        /// <param name="report">帳票設定。</param>
        /// <param name="csvList">CSV情報の一覧。</param>
        /// <param name="date">対象日付。</param>
        /// <returns>指定した帳票タイプに見合う<see cref="RefHumidityDataFetcher"/>に派生クラスのインスタンス。</returns>
        public static RefHumidityDataFetcher GetInstance(
            ReportTypeEnum reportType,
            ConfigurationEnum configuration,
            ControllerSetting[] controllers,
            ExportSetting export,
            ReportSetting report,
            List<AbstractCsvUtility> csvList,
            DateTime date) {

            // Any report type other than these three leaves the fetcher null, and null is returned
            // with no settings copied, so callers must check for null.
            RefHumidityDataFetcher dataFetcher = null;
            switch (reportType) {
                case ReportTypeEnum.Hourly:
                    dataFetcher = new RefHumidityHourlyDataFetcher();
                    // Hourly reports use 24 columns; the hourly predicate steps five minutes per
                    // column, so they cover 0 to 115 minutes after the export time.
                    dataFetcher._Columns = 24;
                    break;
                case ReportTypeEnum.Daily:
                    dataFetcher = new RefHumidityDailyDataFetcher();
                    // One column per hour of the day, 0 to 23.
                    dataFetcher._Columns = 24;
                    break;
                case ReportTypeEnum.Monthly:
                    dataFetcher = new RefHumidityMonthlyDataFetcher();
                    // One column per day in the month of date, e.g. 30 for April and 29 for
                    // February of a leap year.
                    dataFetcher._Columns = DateTime.DaysInMonth(date.Year, date.Month);
                    break;
            }

            if (dataFetcher != null) {
                dataFetcher.ReportType = reportType;
                dataFetcher.Configuration = configuration;
                dataFetcher.Controllers = controllers;
                dataFetcher.Export = export;
                dataFetcher.Report = report;
                dataFetcher.CsvList = csvList;
            }
            return dataFetcher;
        }

        /// <summary>
        /// ユニット設定を用いてデータを取得します。
        /// </summary>
        /// <param name="unit">ユニット設定。</param>
        public override String[] FetchData(UnitSetting unit) {
            // Row from the base temperature fetcher; cell 4 and the column cells are the ones
            // cleared below.
            var data = base.FetchData(unit);
            if(!unit.ReportRefTempVisible) {
                data[4] = String.Empty;
                // With 24 columns this clears cells 6 to 29.
                for (Int32 counter = 0; counter < this._Columns; counter++) {
                    data[6 + counter] = String.Empty;
                }
            }
            return data;
        }

		/// <summary>
		/// ユニット設定を用いて湿度データを取得します。
		/// </summary>
		/// <param name="unit">ユニット設定。</param>
		public String[] FetchDataHumi(UnitSetting unit) {
            // 37 cells are 6 leading cells plus 31 columns, the most a monthly report can have;
            // cells not filled stay null, and the whole row stays null when no CSV data is loaded.
            var data = new String[37];
            if (this._CsvUtil == null) {
                return data;
            }
            Int32? setHumidity;
            this.FetchSetHumidity(unit.UnitAddress.Address, out setHumidity);
            // Cell 5 holds the set humidity, or an empty string when no matching record carries
            // one.
            data[5] = setHumidity.HasValue ? setHumidity.Value.ToString() : String.Empty;

            for (Int32 counter = 0; counter < this._Columns; counter++) {
                Int32? humidity;
                this.FetchHumidity(unit.UnitAddress.Address, counter, out humidity);
                // Column counter maps to cell 6 + counter; a column with no usable value gets an
                // empty string.
                data[6 + counter] = humidity.HasValue ? humidity.Value.ToString() : String.Empty;
            }
            return data;
        }

		/// <summary>
		/// 設定湿度の規定値を取得します。
		/// </summary>
		/// <param name="address">ユニットアドレス。</param>
		/// <param name="setHumidity">設定湿度。</param>
		private void FetchSetHumidity(Int32 address, out Int32? setHumidity)
        {
            setHumidity = null;
            // Keeps records inside the subclass's set-value window, drops records where IsStopped
            // or IsDf is true for this address unless the report's StoppedData or DfData setting
            // is Enabled, and sorts them oldest first.
            var setHumidityList = this._CsvUtil.Records.Where(this.SetTempWherePredicate).Where(e => this.Report.StoppedData == EnabledEnum.Enabled || !e.IsStopped(address)).Where(e => this.Report.DfData == EnabledEnum.Enabled || !e.IsDf(address)).OrderBy(e => e.TimeStamp);
            if (setHumidityList != null)
            {
                // Takes the earliest record whose set humidity is not null; stays null when none
                // has one.
                setHumidity = setHumidityList.Select(e => e.GetSetHumidity(address)).FirstOrDefault(e => e.HasValue);
            }
        }

		/// <summary>
		/// 湿度の規定値を取得します。
		/// </summary>
		/// <param name="address">ユニットアドレス。</param>
		/// <param name="column">列のカウンター。</param>
		/// <param name="humidity">湿度。</param>
		private void FetchHumidity(Int32 address, Int32 column, out System.Nullable<Int32> humidity)
        {
            humidity = null;
            // Grouping on a constant key turns all matching records into one group, or null when
            // the column has none, so the switch below runs only when data exists.
            var tempList = this._CsvUtil.Records.Where(e => this.TempWherePredicate(e, column)).Where(e => this.Report.StoppedData == EnabledEnum.Enabled || !e.IsStopped(address)).Where(e => this.Report.DfData == EnabledEnum.Enabled || !e.IsDf(address)).GroupBy(_ => true).FirstOrDefault();
            if (tempList != null)
            {
                // Any other Algorithm value leaves humidity null.
                switch (this.Report.Algorithm)
                {
                    case AlgorithmEnum.INS:
						// INS takes the earliest non-null humidity; monthly reports count only
						// records at or after _BaseTime in the day, hourly and daily count all.
						humidity = tempList.Where(e => this.ReportType == ReportTypeEnum.Hourly || this.ReportType == ReportTypeEnum.Daily || e.TimeStamp.TimeOfDay >= _BaseTime).OrderBy(e => e.TimeStamp).Select(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).FirstOrDefault(e => e.HasValue);
                        break;
                    case AlgorithmEnum.AVE:
						// AVE averages the non-null values; Average returns null when there are
						// none, which leaves humidity null.
						var average = tempList.Select(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).Where(e => e.HasValue).Average();
                        if (average.HasValue) {
                            // Rounded half away from zero, e.g. 45.5 becomes 46 and 45.4 becomes
                            // 45.
                            humidity = (Int32)Math.Round(average.Value, MidpointRounding.AwayFromZero);
                        }
                        break;
                    case AlgorithmEnum.MAX:
                        // MAX takes the highest non-null value, ties ordered by earliest
                        // timestamp; null when no record has a value.
                        humidity = tempList.Where(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity).HasValue).OrderByDescending(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).ThenBy(e => e.TimeStamp).Select(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).FirstOrDefault();
                        break;
                    case AlgorithmEnum.MIN:
						 // MIN works like MAX but takes the lowest value.
						 humidity = tempList.Where(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity).HasValue).OrderBy(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).ThenBy(e => e.TimeStamp).Select(e => e.GetHumidity(address, RefTempItemEnum.InsideHumidity)).FirstOrDefault();
                        break;
                }
            }
        }
	}
}
