/*
 * Builds one row of report strings per unit for equipment data sheets. GetInstance picks the
 * daily, monthly or yearly subclass, which supplies the column count and the WherePredicate that
 * assigns CSV records to a column. For data sheets on AE_200 units, FetchData adds to the unit
 * details the refrigerant charge history and, per column, one cell for each displayed item.
 * Consecutive calls with the same model type and AE reuse the CSV utilities found for the previous
 * unit, so a fetcher keeps state between calls.
 */
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Csv;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportTool.Utilities.DataFetcher
{
    public abstract class EquipDataCUDataFetcher : AbstractDataFetcher
    {
        #region Member

        /// <summary>
        /// Remembers the unit whose model type and AE last selected _CsvUtil and _RefChargeCsvUtil.
        /// </summary>
        private UnitSetting _PrevUnit;
        private AbstractCsvUtility _CsvUtil;
        private CuRcCsvUtility _RefChargeCsvUtil;
        /// <summary>
        /// Number of time columns: 24 for daily, days in the month times 4 for monthly, 12 for
        /// yearly.
        /// </summary>
        private int _Columns;
        public SheetTypeEnum _SheetType;
        public List<CuRcCsvUtility> _RefChargeCsvList;
        public DisplaySetting _Display;

        #endregion

        protected abstract Func<AbstractCsvRecord, int, bool> WherePredicate { get; }
        /// <summary>
        /// Yearly reports drop records from day 1 of a month that fall before this time of day.
        /// </summary>
        protected TimeSpan _BaseTime = new(8, 0, 0);

        #region Function

        public static EquipDataCUDataFetcher GetInstance(SheetTypeEnum sheetType, ReportTypeEnum reportType, ConfigurationEnum configuration, ControllerSetting[] controllers, ExportSetting export, ReportSetting report, DisplaySetting display, List<AbstractCsvUtility> csvList, List<CuRcCsvUtility> refChargeCsvList, DateTime date)
        {
            EquipDataCUDataFetcher fetcher = null;

            // Any other report type leaves fetcher null, and GetInstance returns null.
            switch (reportType)
            {
                case ReportTypeEnum.Daily:
                    fetcher = new EquipDataCUDailyDataFetcher
                    {
                        _Columns = 24,
                    };
                    break;
                case ReportTypeEnum.Monthly:
                    fetcher = new EquipDataCUMonthlyDataFetcher
                    {
                        _Columns = DateTime.DaysInMonth(date.Year, date.Month) * 4,
                    };
                    break;
                case ReportTypeEnum.Yearly:
                    fetcher = new EquipDataCUYearlyDataFetcher
                    {
                        _Columns = 12,
                    };
                    break;
            }

            if (fetcher != null)
            {
                fetcher.ReportType = reportType;
                fetcher.Configuration = configuration;
                fetcher.Controllers = controllers;
                fetcher.Export = export;
                fetcher.Report = report;
                fetcher.CsvList = csvList;
                fetcher._SheetType = sheetType;
                // The refrigerant charge list and display settings are set only for data sheets,
                // and FetchData returns before using them on any other sheet type.
                if (sheetType == SheetTypeEnum.Data)
                {
                    fetcher._RefChargeCsvList = refChargeCsvList;
                    fetcher._Display = display;
                }
            }

            return fetcher;
        }

        public override string[] FetchData(UnitSetting unit)
        {
            // Cells 0–8 hold unit details, refrigerant charge pairs start at 9, and item cells
            // start at 29 with 13 per column. 31 days × 4 blocks is the largest column count, so
            // 29 + 13 × 124 = 1641 cells.
            var result = new string[29 + 13 * 31 * 4];

            result[0] = unit.LocationName;
            result[1] = unit.UnitAddress.AeString;
            result[2] = unit.UnitAddress.Address.ToString("000");
            result[3] = unit.EquipMaker;
            result[4] = unit.EquipName;
            result[5] = unit.DeclaredPower;
            result[6] = unit.Model;
            result[7] = unit.FreonType;
            if (unit.InstallationDate.HasValue)
            {
                result[8] = unit.InstallationDate.Value.ToString("yyyy/MM/dd");
            }

            // Non-data sheets and units on other AEs get only the detail cells.
            if (_SheetType != SheetTypeEnum.Data || unit.UnitAddress.Ae != AeEnum.AE_200)
            {
                return result;
            }
            var address = unit.UnitAddress.Address;

            // Lookups are redone only when the model type or AE differs from the last unit. If no
            // controller matches the AE, the earlier selections and _PrevUnit stay as they were.
            if (_PrevUnit == null || _PrevUnit.ModelType != unit.ModelType || _PrevUnit.UnitAddress.Ae != unit.UnitAddress.Ae)
            {
                var controller = Controllers.FirstOrDefault(e => e.GetAeEnum(Configuration) == unit.UnitAddress.Ae);
                if (controller != null)
                {
                    // Only CU units get a data utility, and only a CuEm30MinCsvUtility with the
                    // same controller serial numbers.
                    _CsvUtil = CsvList.FirstOrDefault(e => unit.ModelType == ModelTypeEnum.CU && e is CuEm30MinCsvUtility
                               && e.SerialNoH == controller.SerialNoH && e.SerialNoL == controller.SerialNoL);

                    if (_RefChargeCsvList != null)
                    {
                        _RefChargeCsvUtil = _RefChargeCsvList.FirstOrDefault(e => unit.ModelType == ModelTypeEnum.CU
                                                && e.SerialNoH == controller.SerialNoH && e.SerialNoL == controller.SerialNoL);
                    }
                    _PrevUnit = unit;
                }
            }

            if (_RefChargeCsvUtil != null)
            {
                var index = 9;
                var record = _RefChargeCsvUtil.Records.Select(e => (CuRcCsvRecord)e).FirstOrDefault(e => e.Address == address);
                if (record != null)
                {
                    record.RefrigerantChargeList
                        .OrderByDescending(e =>
                        {
                            // The sort key is prefixed 2 for parseable dates, 1 for other text and
                            // 0 for empty values. Descending order therefore lists parseable dates
                            // first in descending text order, then other text, then blanks, with
                            // ties kept in Index order.
                            return (string.IsNullOrEmpty(e.Date) ? "0" : DateTimeUtility.TryParse(e.Date, out _) ? "2" : "1") + e.Date;
                        })
                        .ThenBy(e => e.Index)
                        .ToList()
                        .ForEach(e =>
                        {
                            // Each entry fills two consecutive cells: the formatted date, then the
                            // amount with one decimal or an empty string.
                            result[index++] = DateTimeUtility.Format(e.Date ?? string.Empty);
                            result[index++] = e.Amount.HasValue ? e.Amount.Value.ToString("#0.0") : string.Empty;
                        });
                }
            }

            if (_CsvUtil == null)
            {
                return result;
            }

            for (var column = 0; column < _Columns; column++)
            {
                var records = _CsvUtil.Records.Where(e => WherePredicate(e, column));

                // Stopped records are skipped unless StoppedData is enabled. Measured values come
                // from the earliest remaining record that has one.
                var orderedRecords = records
                    .Where(e => ReportType == ReportTypeEnum.Daily || ReportType == ReportTypeEnum.Monthly || e.TimeStamp.Day > 1 || e.TimeStamp.TimeOfDay >= _BaseTime)
                    .Where(e => Report.StoppedData == EnabledEnum.Enabled || !e.IsStopped(address))
                    .OrderBy(e => e.TimeStamp);

                var itemIndex = 0;
                var items = Enum.GetValues(typeof(EquipDataItemEnum));
                for (var itemNo = 0; itemNo < items.Length; itemNo++)
                {
                    var itemEnum = (EquipDataItemEnum)items.GetValue(itemNo);

                    // DisplayItems is a bit mask tested against each enum value. Hidden items are
                    // counted so the shown ones pack to the left within the column's 13 cells.
                    if ((_Display.DisplayItems & (int)itemEnum) == 0)
                    {
                        itemIndex++;
                        continue;
                    }
                    // Example: column 2, itemNo 5, with one hidden item before it, gives 29 + 26 +
                    // 5 − 1 = 59.
                    var resultIndex = 29 + (column * 13) + itemNo - itemIndex;

                    switch (itemEnum)
                    {
                        case EquipDataItemEnum.LowPressure:
                        case EquipDataItemEnum.HighPressure:
                            var pressure = orderedRecords.FirstOrDefault(e => e.GetPressure(address, itemEnum).HasValue)?.GetPressure(address, itemEnum);
                            result[resultIndex] = !pressure.HasValue ? string.Empty : pressure.Value.ToString("#0.000");
                            break;
                        case EquipDataItemEnum.HighPressureSaturationTemp:
                        case EquipDataItemEnum.LiquidPipeTemp:
                        case EquipDataItemEnum.DischargeTemp:
                        case EquipDataItemEnum.SuctionTemp:
                        case EquipDataItemEnum.OutdoorTemp:
                        case EquipDataItemEnum.TargetEvaporatingTemp:
                        case EquipDataItemEnum.TargetCondensingTemp:
                            var temp = orderedRecords.FirstOrDefault(e => e.GetTemp(address, itemEnum).HasValue)?.GetTemp(address, itemEnum);
                            result[resultIndex] = !temp.HasValue ? string.Empty : temp.Value.ToString("#0.0");
                            break;
                        case EquipDataItemEnum.CompressorOperatingFreq:
                            var frequency = orderedRecords.FirstOrDefault(e => e.GetFrequency(address, itemEnum).HasValue)?.GetFrequency(address, itemEnum);
                            result[resultIndex] = !frequency.HasValue ? string.Empty : frequency.Value.ToString("#0");
                            break;
                        case EquipDataItemEnum.ErrorLevel:
                            // Error level and pre-alarms use the unfiltered records, including
                            // stopped ones, and take the maximum while ignoring nulls. If no
                            // record has a value, the cell is empty.
                            var level = records.Max(e => e.GetLevel(address, itemEnum));
                            result[resultIndex] = !level.HasValue ? string.Empty : level.Value.ToString("#0");
                            break;
                        case EquipDataItemEnum.PreAlarmLackOfRefrigerant:
                        case EquipDataItemEnum.PreAlarmOther:
                            var preAlarm = records.Max(e => e.GetPreAlarm(address, itemEnum));
                            // Because true sorts above false, any true gives the detected text;
                            // otherwise the cell gets the normal text.
                            result[resultIndex] = preAlarm.HasValue ? preAlarm.Value ? "検知" : "正常" : string.Empty;
                            break;
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
