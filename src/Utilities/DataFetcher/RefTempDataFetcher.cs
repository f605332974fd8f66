/*
 * Fills one report row per air-conditioning unit with set temperatures and a series of refrigerant
 * temperature readings taken from 5-minute CSV records. GetInstance picks a subclass by report
 * type, fixes the number of temperature columns and copies the report settings onto it. FetchData
 * then finds the CSV source that matches the unit's model type and controller serial, keeps it
 * between calls, and asks FetchSetTemp and FetchTemp for the values. Subclasses decide only the
 * time windows, through the two predicate properties. The stopped/DF filtering and the
 * INS/AVE/MAX/MIN reduction are shared by all of them.
 */
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Csv;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportTool.Utilities.DataFetcher
{
    #region RefTempDataFetcher
    /// <summary>
    /// 冷媒温度データ取得クラス
    /// </summary>
    public abstract class RefTempDataFetcher : AbstractDataFetcher
    {
        #region フィールド
        /// <summary>取得するデータ項目</summary>
        public RefTempItemEnum RefTempItem { get; set; }
        /// <summary>前ユニット情報</summary>
        private UnitSetting _PrevUnit;
        /// <summary>基準時刻(ルール:8時)</summary>
        protected TimeSpan _BaseTime = new TimeSpan(8, 0, 0);
        /// <summary>CSVユーティリティ</summary>
        protected AbstractCsvUtility _CsvUtil = null;
        /// <summary>出力項目数</summary>
        protected int _Columns;
        /// <summary>セット温度を取得する条件</summary>
        protected abstract Func<AbstractCsvRecord, bool> SetTempWherePredicate { get; }
        /// <summary>温度を取得する条件</summary>
        protected abstract Func<AbstractCsvRecord, int, bool> TempWherePredicate { get; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected RefTempDataFetcher() { }
        #endregion

        #region 静的メソッド

        /// <summary>
        /// インスタンスを取得
        /// </summary>
        /// <param name="reportType">レポート種別</param>
        /// <param name="configuration">エアコン器種</param>
        /// <param name="controllers">コントローラ設定配列</param>
        /// <param name="export">出力設定</param>
        /// <param name="report">レポート設定</param>
        /// <param name="csvList">CSVユーティリティリスト</param>
        /// <param name="date">対象年月</param>
        /// <returns>取得したインスタンス</returns>
        public static RefTempDataFetcher GetInstance(ReportTypeEnum reportType, ConfigurationEnum configuration, ControllerSetting[] controllers, ExportSetting export, ReportSetting report, List<AbstractCsvUtility> csvList, DateTime date)
        {
            // Any report type other than Hourly, Daily or Monthly leaves this null, so the method
            // returns null and the caller gets no fetcher.
            RefTempDataFetcher instance = null;
            switch (reportType)
            {
                case ReportTypeEnum.Hourly:
                    // Hourly rows hold 24 columns. The hourly predicate matches timestamps at
                    // ExportDateTime plus 0, 5, ..., 115 minutes, so the 24 five-minute samples
                    // cover two hours.
                    instance = new RefTempHourlyDataFetcher { _Columns = 24 };
                    break;
                case ReportTypeEnum.Daily:
                    instance = new RefTempDailyDataFetcher { _Columns = 24 };
                    break;
                case ReportTypeEnum.Monthly:
                    // Monthly rows hold one column per day of the target month, e.g. 28 for
                    // February 2023 and 31 for January. The largest case, 31, fills exactly the 31
                    // temperature slots that FetchData allocates after its six leading entries.
                    instance = new RefTempMonthlyDataFetcher { _Columns = DateTime.DaysInMonth(date.Year, date.Month) };
                    break;
                default:
                    break;
            }
            if (instance != null)
            {
                // The settings are assigned after construction. The subclass predicates read
                // Export and the filters read Report when they run, so these must be set before
                // FetchData is called.
                instance.ReportType = reportType;
                instance.Configuration = configuration;
                instance.Controllers = controllers;
                instance.Export = export;
                instance.Report = report;
                instance.CsvList = csvList;
            }
            return instance;
        }

        #endregion

        #region オーバーライドメソッド

        /// <summary>
        /// データ取得
        /// </summary>
        /// <param name="unit">ユニット情報</param>
        /// <returns>取得したデータ</returns>
        public override string[] FetchData(UnitSetting unit)
        {
            // メンバ数= ルーム名,グループ名,ae,ad,セット温度(冷房),セット温度(暖房),最大31日分
            string[] values = new string[37];
            // The identity columns are filled before any CSV lookup, so a row with no data still
            // shows room, group, ae and address. Address is zero-padded to three digits, e.g. 7
            // becomes "007".
            values[0] = unit.RoomName;
            values[1] = unit.GroupName;
            values[2] = unit.UnitAddress.AeString;
            values[3] = unit.UnitAddress.Address.ToString("000");

            // CSVが取得されうる条件を満たさないあるいはnullの場合は終了
            if (_PrevUnit == null || _PrevUnit.ModelType != unit.ModelType || _PrevUnit.UnitAddress.Ae != unit.UnitAddress.Ae)
            {
                // The source is searched again only when the model type or ae differs from the
                // previous unit. Units that share both reuse _CsvUtil, so calling FetchData for
                // units sorted by ae and model type avoids repeated searches.
                var controller = Controllers.FirstOrDefault(e => e.GetAeEnum(Configuration) == unit.UnitAddress.Ae);
                // A source matches when its CSV type fits the model type (HiQ, PAC or DU) and its
                // serial pair equals the controller bound to this ae. With no controller for the
                // ae, or a model type outside the three, the result is null.
                _CsvUtil = CsvList.FirstOrDefault(e =>
                {
                    // 参照されるデータファイルは
                    return
                    // HiQの場合
                    (unit.ModelType == ModelTypeEnum.HiQ && e is HiQEm5MinCsvUtility
                    // またはPAC、DUの場合
                    || unit.ModelType == ModelTypeEnum.PAC && e is IcEm5MinCsvUtility
                    || unit.ModelType == ModelTypeEnum.DU && e is DuEm5MinCsvUtility)
                    // コントローラのシリアル（接続先に合うコントローラがない場合は取得しない）
                    && controller != null
                    && e.SerialNoH == controller.SerialNoH
                    && e.SerialNoL == controller.SerialNoL;
                });
                // The unit is remembered even when no source was found, so following units with
                // the same key also skip the search and return early.
                _PrevUnit = unit;
            }
            if (_CsvUtil == null)
            {
                // With no source, entries 4 onward stay null rather than empty strings.
                return values;
            }

            // DF、停止考慮(設定温度、冷暖混在は未考慮)
            float? coolSetTemp;
            float? heatSetTemp;
            FetchSetTemp(unit.UnitAddress.Address, out coolSetTemp, out heatSetTemp);

            // Values are formatted with one decimal, e.g. 26 gives "26.0" and 0.5 gives "0.5". A
            // missing value becomes an empty string.
            values[4] = coolSetTemp?.ToString("#0.0") ?? string.Empty;
            // HiQ,DUは暖房がないので「-」
            if (unit.ModelType == ModelTypeEnum.HiQ || unit.ModelType == ModelTypeEnum.DU)
            {
                // The fetched heating value is ignored for these model types.
                values[5] = "-";
            }
            else
            {
                values[5] = heatSetTemp?.ToString("#0.0") ?? string.Empty;
            }

            // 項目数分データ取得
            for (var counter = 0; counter < _Columns; counter++)
            {
                float? temp;
                // Each column index is passed to the subclass predicate, which maps it to a time
                // slot. In the monthly fetcher, column 0 is ExportDateTime's date and column n is
                // the date n days later.
                FetchTemp(unit.UnitAddress.Address, counter, out temp);
                // DF、停止は別処理(取得したCSVで判断)
                values[6 + counter] = temp?.ToString("#0.0") ?? string.Empty;
            }
            // Slots past _Columns stay null, e.g. entries 30 to 36 of a 24-column hourly row.
            return values;
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// セット温度を取得
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="cool">冷はセット温度</param>
        /// <param name="heat">暖はセット温度</param>
        private void FetchSetTemp(int address, out float? cool, out float? heat)
        {
            // Both stay null when no record passes the filters. The hourly window is the two hours
            // starting at ExportDateTime; the monthly window runs from 8:00 to 23:59:59 of
            // ExportDateTime's date.
            cool = default;
            heat = default;

            // Where条件
            var setTemp = _CsvUtil.Records
                .Where(SetTempWherePredicate)
                .Where(e => Report.StoppedData == EnabledEnum.Enabled || !e.IsStopped(address))
                .Where(e => Report.DfData == EnabledEnum.Enabled || !e.IsDf(address))
                .OrderBy(e => e.TimeStamp);
            if (setTemp != null)
            {
                // セット温度はNullでない最初の値
                cool = setTemp.Select(e => e.GetCoolSetTemp(address)).FirstOrDefault(e => e.HasValue);
                // Cool and heat are searched separately over the same time-ordered query, so each
                // is its earliest non-null value and the two may come from different records.
                // Records that are stopped or in DF are dropped unless the report setting enables
                // them.
                heat = setTemp.Select(e => e.GetHeatSetTemp(address)).FirstOrDefault(e => e.HasValue);
            }
        }
        /// <summary>
        /// 温度を取得
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <param name="column">何列目か</param>
        /// <param name="temp">温度</param>
        private void FetchTemp(int address, int column, out float? temp)
        {
            // temp stays null when nothing matches or the algorithm is not one of the four handled
            // below.
            temp = default;

            // データの取得
            var data = _CsvUtil.Records
                .Where(e => TempWherePredicate(e, column))
                // 停止データでないまたは停止データを含める
                .Where(e => Report.StoppedData == EnabledEnum.Enabled || !e.IsStopped(address))
                // DFデータでないまたはDFデータを含める
                .Where(e => Report.DfData == EnabledEnum.Enabled || !e.IsDf(address))
                .GroupBy(e => true)
                .FirstOrDefault();

            // Grouping by a constant key gathers every filtered record into one group. data is
            // therefore null exactly when no record passed the filters, and temp then stays null.
            if (data != null)
            {
                // レポート算出方法に基づき取得
                switch (Report.Algorithm)
                {
                    case AlgorithmEnum.INS:
                        // For Hourly and Daily every matching record counts. For any other type,
                        // such as Monthly, only records at or after 8:00 (_BaseTime) count, so a
                        // day with readings at 07:55 and 08:05 yields the 08:05 value.
                        temp = data.Where(e => ReportType == ReportTypeEnum.Hourly || ReportType == ReportTypeEnum.Daily || e.TimeStamp.TimeOfDay >= _BaseTime)
                            .OrderBy(e => e.TimeStamp)
                            .Select(e => e.GetTemp(address, RefTempItem))
                            .FirstOrDefault(e => e.HasValue);
                        break;
                    case AlgorithmEnum.AVE:
                        // Average over nullable floats skips nulls and returns null when no values
                        // remain. For example, 20.0, null and 22.0 average to 21.0.
                        temp = data.Select(e => e.GetTemp(address, RefTempItem))
                            .Where(e => e.HasValue)
                            .Average();
                        break;
                    case AlgorithmEnum.MAX:
                        // Takes the largest non-null value. The timestamp tie-break only picks
                        // among equal values, so it does not change the result.
                        temp = data.Where(e => e.GetTemp(address, RefTempItem).HasValue)
                            .OrderByDescending(e => e.GetTemp(address, RefTempItem))
                            .ThenBy(e => e.TimeStamp)
                            .Select(e => e.GetTemp(address, RefTempItem))
                            .FirstOrDefault();
                        break;
                    case AlgorithmEnum.MIN:
                        // Mirrors MAX, taking the smallest non-null value with the earliest record
                        // among ties.
                        temp = data.Where(e => e.GetTemp(address, RefTempItem).HasValue)
                            .OrderBy(e => e.GetTemp(address, RefTempItem))
                            .ThenBy(e => e.TimeStamp)
                            .Select(e => e.GetTemp(address, RefTempItem))
                            .FirstOrDefault();
                        break;
                    default:
                        // An algorithm outside the four leaves temp null, which shows as an empty
                        // column.
                        break;
                }
            }
        }
        #endregion
    }
    #endregion

    #region RefTempHourlyDataFetcher
    /// <summary>
    /// 時間毎の冷媒温度データ取得クラス
    /// </summary>
    /// <seealso cref="ReportTool.Utilities.DataFetcher.AbstractDataFetcher" />
    public class RefTempHourlyDataFetcher : RefTempDataFetcher
    {
        #region プロパティ(オーバーライド)

        /// <summary>セット温度を取得する条件</summary>
        protected override Func<AbstractCsvRecord, bool> SetTempWherePredicate
            => e =>
                       DateTimeUtility.CheckRange(
                           e.TimeStamp,
                           Export.ExportDateTime,
                           Export.ExportDateTime.AddHours(2).AddSeconds(-1));

        /// <summary>温度を取得する条件</summary>
        protected override Func<AbstractCsvRecord, int, bool> TempWherePredicate
            => (e, counter) => e.TimeStamp == Export.ExportDateTime.AddMinutes(counter * 5);
        #endregion
    }
    #endregion

    #region RefTempMonthlyDataFetcher
    /// <summary>
    /// 日毎の冷媒温度データ取得クラス
    /// </summary>
    /// <seealso cref="ReportTool.Utilities.DataFetcher.AbstractDataFetcher" />
    public class RefTempMonthlyDataFetcher : RefTempDataFetcher
    {
        #region プロパティ(オーバーライド)

        /// <summary>セット温度を取得する条件</summary>
        protected override Func<AbstractCsvRecord, bool> SetTempWherePredicate
            => e =>
                       DateTimeUtility.CheckRange(
                           e.TimeStamp,
                           Export.ExportDateTime.Date.Add(_BaseTime),
                           Export.ExportDateTime.Date.AddDays(1).AddSeconds(-1));

        /// <summary>温度を取得する条件</summary>
        protected override Func<AbstractCsvRecord, int, bool> TempWherePredicate
           => (e, counter) => e.TimeStamp.Date == Export.ExportDateTime.Date.AddDays(counter);
        #endregion
    }
    #endregion
}
