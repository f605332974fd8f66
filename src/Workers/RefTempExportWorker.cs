/*
 * Builds the cold-storage temperature and humidity report as an Excel workbook or PDF from
 * controller CSV records. OnDoWork picks the matching export and report settings and the units for
 * this report form, then hands them to ExportRefTempReport. That method reads the CSV files for
 * the report period, fills a data sheet one unit per row, and copies the matching template sheet
 * into a numbered page sheet each time a page fills. When charts are requested, it also points
 * chart rows at each page sheet and sets up the axes. Finally it deletes the scaffold sheets and
 * saves. Progress is tracked through the shared Value and Maximum, and cancellation is checked
 * between units and between CSV files.
 */
using ExcelBook = ReportTool.Utilities.ExcelWrapper.Workbook;
using ExcelSheet = ReportTool.Utilities.ExcelWrapper.Worksheet;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;
using ReportTool.Utilities.Csv;
using ReportTool.Utilities.DataFetcher;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ReportTool.Workers
{
    /// <summary>
    /// Background worker for the report. Environment, Series, ReportType and ExportFile must be set
    /// before the work starts, because OnDoWork and the CSV reader read them without null checks.
    /// </summary>
    public class RefTempExportWorker : AbstractWorker
    {
        #region Const

        /// <summary>
        /// テンプレートファイル名
        /// </summary>
        private const string TEMPLATE_FILE_NAME = @"庫内温度帳票.xltx";

        /// <summary>
        /// データシート名
        /// </summary>
        private const string DATA_TEMPORARY_SHEET_NAME = "データ";
        /// <summary>
        /// This sheet holds two row blocks per page: inside temperature rows from row 9 and
        /// humidity rows from row 39.
        /// </summary>
        private const string DATA_HUMIDITY_TEMPORARY_SHEET_NAME = "データ (湿度)";

        /// <summary>
        /// テンプレートシート名
        /// </summary>
        private const string HOURLY_TEMPLATE_SHEET_NAME = "テンプレート(時間別)";
        private const string DAILY_TEMPLATE_SHEET_NAME = "テンプレート(日別)";
        private const string MONTHLY_TEMPLATE_SHEET_NAME = "テンプレート(月別)";
        private const string HOURLY_HUMIDITY_TEMPLATE_SHEET_NAME = "テンプレート(時間別湿度)";
        private const string DAILY_HUMIDITY_TEMPLATE_SHEET_NAME ="テンプレート(日別湿度)";
        private const string MONTHLY_HUMIDITY_TEMPLATE_SHEET_NAME = "テンプレート(月別湿度)";

        /// <summary>
        /// グラフシート名
        /// </summary>
        private const string HOURLY_CHART_SHEET_NAME = "グラフ(時間別)";
        private const string DAILY_CHART_SHEET_NAME = "グラフ(日別)";
        private const string MONTHLY_CHART_SHEET_NAME = "グラフ(月別)";
        /// <summary>
        /// Name given to the working copy of the per-type chart sheet; it is the only chart sheet
        /// kept in the output.
        /// </summary>
        private const string CHART_SHEET_NAME = "グラフ";

        /// <summary>
        /// 帳票／当日の温度種別名称（時間）
        /// </summary>
        private static string[] TIMELY_REPORT_ITEM_NAME = {
            "時間／庫内温度 (℃)",
            "時間／外気温度 (℃)",
            "時間／オプションセンサ (℃)",
            "時間／湿度 (%)"
        };

        /// <summary>
        /// 帳票／過去一ヶ月の温度種別名称（日）
        /// </summary>
        private static string[] DAILY_REPORT_ITEM_NAME = {
            "日／庫内温度 (℃)",
            "日／外気温度 (℃)",
            "日／オプションセンサ (℃)",
            "日／湿度 (%)"
        };

        /// <summary>
        /// 帳票／シート名
        /// </summary>
        private static string[] REPORT_SHEET_NAME = {
            "庫内温度 ({0})",
            "外気温度 ({0})",
            "オプションセンサ ({0})",
            "庫内湿度 ({0})"
        };
        #endregion

        #region Properties

        /// <summary>
        /// 設定情報（環境設定）
        /// </summary>
        public EnvironmentSetting Environment { get; set; }

        /// <summary>
        /// 設定情報（コントローラ設定）
        /// </summary>
        public SeriesSetting Series { get; set; }

        /// <summary>
        /// 帳票種別
        /// </summary>
        public ReportTypeEnum ReportType { get; set; }

        /// <summary>
        /// 出力ファイル
        /// </summary>
        public string ExportFile { get; set; }

        /// <summary>
        /// テンプレートファイル名
        /// </summary>
        private string TemplateFile
        {
            get
            {
                // The template is resolved from a Templates folder under the application's startup
                // directory, not from the current directory.
                return Path.Combine(Application.StartupPath, "Templates", TEMPLATE_FILE_NAME);
            }
        }

        /// <summary>
        /// テンプレートシート名
        /// </summary>
        private string TemplateSheetName
        {
            get
            {
                // Returns null for any ReportType other than the three handled values.
                switch (ReportType)
                {
                    case ReportTypeEnum.Hourly:
                        return HOURLY_TEMPLATE_SHEET_NAME;
                    case ReportTypeEnum.Daily:
                        return DAILY_TEMPLATE_SHEET_NAME;
                    case ReportTypeEnum.Monthly:
                        return MONTHLY_TEMPLATE_SHEET_NAME;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Humidity counterpart of TemplateSheetName, selecting the per-type humidity template;
        /// returns null for other report types.
        /// </summary>
        private string HumidityTemplateSheetName
        {
            get
            {
                switch (ReportType)
                {
                    case ReportTypeEnum.Hourly:
                        return HOURLY_HUMIDITY_TEMPLATE_SHEET_NAME;
                    case ReportTypeEnum.Daily:
                        return DAILY_HUMIDITY_TEMPLATE_SHEET_NAME;
                    case ReportTypeEnum.Monthly:
                        return MONTHLY_HUMIDITY_TEMPLATE_SHEET_NAME;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// グラフシート名
        /// </summary>
        private string ChartSheetName
        {
            get
            {
                // Chooses the chart template matching ReportType; only the selected one is copied,
                // and all three are deleted before saving.
                switch (ReportType)
                {
                    case ReportTypeEnum.Hourly:
                        return HOURLY_CHART_SHEET_NAME;
                    case ReportTypeEnum.Daily:
                        return DAILY_CHART_SHEET_NAME;
                    case ReportTypeEnum.Monthly:
                        return MONTHLY_CHART_SHEET_NAME;
                    default:
                        return null;
                }
            }
        }
        #endregion

        #region Protected method

        /// <summary>
        /// Runs on the worker thread. Results are reported through ErrorMessage for expected
        /// problems and Exception for anything else, not by throwing.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            try
            {
                // FirstOrDefault yields null when no setting matches this form and type, or this
                // form alone for the report lookup.
                var export = Series.Exports.FirstOrDefault(s => s.ReportForm == ReportFormEnum.RefTemp && s.ReportType == ReportType);
                var report = Series.Reports.FirstOrDefault(s => s.ReportForm == ReportFormEnum.RefTemp);
                // This ordering fixes the row order of units on every page and the per-item index
                // that is later written into the chart key column.
                var unitList = (from u in Series.Units where u.ReportForm == ReportFormEnum.RefTemp orderby u.RoomId, u.GroupId, u.UnitAddress.Ae, u.UnitAddress.Address select u).ToList();
                // With no units registered for this form, only the error message is set and no
                // workbook is opened.
                if (unitList.Count == 0)
                {
                    ErrorMessage = MessageEnum.E_UnitNotRegistered.GetMessage();
                    return;
                }
                ExportRefTempReport(e, export, report, unitList);
            }
            catch (Exception ex)
            {
                // Missing or unsupported Excel and a malformed template become a user-facing
                // message; every other exception is kept whole in Exception.
                if (ex is Utilities.ExcelWrapper.ExcelNotInstalledException ||
                    ex is Utilities.ExcelWrapper.ExcelVersionNotSupportException ||
                    ex is TemplateFormatException)
                {
                    ErrorMessage = ex.Message;
                }
                else
                {
                    Exception = ex;
                }
            }
            finally
            {
                // Runs on every exit path, including the early return when no units exist.
                GC.Collect();
            }
        }
        #endregion

        #region Private method

        /// <summary>
        /// 庫内温度・外気温度・オプションセンサ帳票の出力
        /// </summary>
        /// <param name="e">処理イベント情報</param>
        /// <param name="export">出力条件</param>
        /// <param name="report">帳票条件</param>
        /// <param name="unitList">対象ユニット情報</param>
        private void ExportRefTempReport(DoWorkEventArgs e, ExportSetting export, ReportSetting report, List<UnitSetting> unitList)
        {
            // A unit can appear under several items. Each list keeps unitList's order, and items
            // with an empty list are skipped later.
            Dictionary<RefTempItemEnum, List<UnitSetting>> columnDataDic = new Dictionary<RefTempItemEnum, List<UnitSetting>>
            {
                { RefTempItemEnum.InsideTemp, unitList.Where(u => u.ReportRefTempVisible).ToList() },
                { RefTempItemEnum.OutsideTemp, unitList.Where(u => u.ReportOutsideTempVisible).ToList() },
                { RefTempItemEnum.OptionSensor, unitList.Where(u => u.ReportOptionSensorVisible).ToList() },
                { RefTempItemEnum.InsideHumidity, unitList.Where(u => u.ReportRefHumidityVisible).ToList() }
            };

            Value = 0;
            // One progress step per unit per item; ReadCsvFiles then adds its own steps to Maximum
            // before reading.
            Maximum = columnDataDic.Sum(pair => pair.Value.Count);

            // Cancellation is checked before the null result, so a cancelled read is reported as a
            // cancel rather than as missing files.
            List<AbstractCsvUtility> csvList = ReadCsvFiles(export.ExportDateTime);
            if (CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            if (csvList == null)
            {
                ErrorMessage = MessageEnum.E_CsvFileNotFound.GetMessage();
                return;
            }

            // Both fetchers share the same CSV list and export time; each is reused for every
            // unit, with RefTempItem switched before each fetch.
            RefTempDataFetcher refTempDataFetcher = RefTempDataFetcher.GetInstance(ReportType, Series.Configuration, Series.Controllers, export, report, csvList, export.ExportDateTime);
            RefHumidityDataFetcher refHumidityDataFetcher = RefHumidityDataFetcher.GetInstance(ReportType, Series.Configuration, Series.Controllers, export, report, csvList, export.ExportDateTime);

            using (ExcelWrapper excel = new ExcelWrapper())
            {
                try
                {
                    // Everything from here until saving edits this in-memory copy of the template;
                    // the template file itself is only opened.
                    using (ExcelBook book = excel.Open(TemplateFile, false))
                    {
                        ExcelSheet dataSheet = book.GetSheet(DATA_TEMPORARY_SHEET_NAME);
                        ExcelSheet dataHumidSheet = book.GetSheet(DATA_HUMIDITY_TEMPORARY_SHEET_NAME);
                        ExcelSheet template = book.GetSheet(TemplateSheetName);
                        ExcelSheet templateHumidity = book.GetSheet(HumidityTemplateSheetName);
                        ExcelSheet chartSheet = null;

                        // B3 of each data sheet gets the report time and B4 gets today's date,
                        // before any page is copied, so every page sheet carries them.
                        SetReportDateTime(dataSheet, export.ExportDateTime);
                        SetReportDateTime(dataHumidSheet, export.ExportDateTime);
                        SetExportDateTime(dataSheet, DateTime.Now.Date);
                        SetExportDateTime(dataHumidSheet, DateTime.Now.Date);

                        // True when any listed unit has any graph flag set. The check is not tied
                        // to the item whose list holds the unit.
                        bool hasChart = columnDataDic.Where(pair => pair.Value.Exists(u => u.GraphRefTempVisible || u.GraphOutsideTempVisible || u.GraphOptionSensorVisible || u.GraphRefHumidityVisible)).Count() > 0;
                        if (hasChart)
                        {
                            // The chart sheet copy exists only when hasChart is true; otherwise
                            // chartSheet stays null, and SheetBreak then skips formula rewriting.
                            chartSheet = book.CopyWorksheet(excel, book.GetSheet(ChartSheetName), CHART_SHEET_NAME);
                            // 時間別と日別はレポートで区切りが異なるため
                            using (ExcelWrapper.Range headerRow = chartSheet.GetRange("AU3:BY3"))
                            {
                                headerRow.Copy();
                                headerRow.PasteContents();
                            }
                        }

                        // Chart key rows start at row 4 and advance once per charted unit across
                        // all items. The final rowNo - 4 is the number of rows written.
                        int rowNo = 4;
                        // Items run in enum declaration order, and (int)item indexes the
                        // four-entry name arrays and the *200 offsets below.
                        foreach (RefTempItemEnum item in Enum.GetValues(typeof(RefTempItemEnum)))
                        {
                            // An item with no visible units gets no data page, no page sheet and
                            // no chart rows.
                            if (columnDataDic[item].Count == 0)
                            {
                                continue;
                            }

                            // Page size comes from B5 of whichever data sheet this item writes to,
                            // so the two data sheets may use different page sizes.
                            int unitsPerPage;
                            if (item == RefTempItemEnum.InsideHumidity)
                            {
                                SetReportItemName(dataHumidSheet, item);
                                unitsPerPage = GetUnitsPerPage(dataHumidSheet, ReportType);
                            }
                            else
                            {
                                SetReportItemName(dataSheet, item);
                                unitsPerPage = GetUnitsPerPage(dataSheet, ReportType);
                            }

                            // Export Data
                            int pageNo = 1;
                            // Row offset within the current page; unit n of a page lands on row 9
                            // + n, and also on row 39 + n for humidity.
                            int unitPageCount = 0;
                            foreach (UnitSetting unit in columnDataDic[item])
                            {
                                // Humidity writes two rows per unit into blocks 30 rows apart: the
                                // unit's inside temperature at 9 + n and its humidity at 39 + n.
                                if (item == RefTempItemEnum.InsideHumidity)
                                {
                                    // 庫内温度データをデータ(湿度)にセットする
                                    using (ExcelWrapper.Range dataRange = dataHumidSheet.GetRange(
                                        $"A{9 + unitPageCount}", $"AK{9 + unitPageCount}"))
                                    {
                                        // RefTempItem must be reset on every fetch because the
                                        // same fetcher instance serves both the temperature row
                                        // and the humidity row.
                                        refHumidityDataFetcher.RefTempItem = RefTempItemEnum.InsideTemp;
                                        dataRange.SetValue(refHumidityDataFetcher.FetchData(unit));
                                    }
                                    // 庫内湿度データをデータ(湿度)にセットする
                                    using (ExcelWrapper.Range dataRange = dataHumidSheet.GetRange(
                                        $"A{39 + unitPageCount}", $"AK{39 + unitPageCount}"))
                                    {
                                        refHumidityDataFetcher.RefTempItem = item;
                                        dataRange.SetValue(refHumidityDataFetcher.FetchDataHumi(unit));
                                    }
                                }
                                else
                                {
                                    using (ExcelWrapper.Range dataRange = dataSheet.GetRange($"A{9 + unitPageCount}", $"AK{9 + unitPageCount}"))
                                    {
                                        refTempDataFetcher.RefTempItem = item;
                                        dataRange.SetValue(refTempDataFetcher.FetchData(unit));
                                    }
                                }

                                // When a page fills, the template is copied into a page sheet and
                                // the data rows are cleared for the next page. With 10 per page
                                // and 23 units, breaks happen after units 10 and 20, and the last
                                // 3 are flushed below as page 3.
                                if (++unitPageCount >= unitsPerPage)
                                {
                                    if (item == RefTempItemEnum.InsideHumidity)
                                    {
                                        SheetBreak(excel, book, templateHumidity, chartSheet, item, unitsPerPage, pageNo);
                                        ClearDataSheetHumidity(dataHumidSheet, unitsPerPage);
                                    }
                                    else
                                    {
                                        SheetBreak(excel, book, template, chartSheet, item, unitsPerPage, pageNo);
                                        ClearDataSheet(dataSheet, unitsPerPage);
                                    }
                                    pageNo++;
                                    unitPageCount = 0;
                                }
                                // Checked after each unit, after any page break. Returning here
                                // still passes through the Excel dispose and Quit in the enclosing
                                // blocks.
                                if (CancellationPending)
                                {
                                    e.Cancel = true;
                                    return;
                                }
                                PerformProgress();
                            }
                            // Flushes a partly filled last page; a list that exactly fills its
                            // pages has already been flushed in the loop.
                            if (unitPageCount > 0)
                            {
                                if (item == RefTempItemEnum.InsideHumidity)
                                {
                                    SheetBreak(excel, book, templateHumidity, chartSheet, item, unitsPerPage, pageNo);
                                    ClearDataSheetHumidity(dataHumidSheet, unitsPerPage);
                                }
                                else
                                {
                                    SheetBreak(excel, book, template, chartSheet, item, unitsPerPage, pageNo);
                                    ClearDataSheet(dataSheet, unitsPerPage);
                                }
                            }

                            // Export Chart
                            int index = 0;
                            // FindIndex returns -1 when no further graph-visible unit exists from
                            // index on, which ends the loop.
                            while (index >= 0)
                            {
                                index = columnDataDic[item].FindIndex(index,
                                                                   u => (item == RefTempItemEnum.InsideTemp && u.GraphRefTempVisible) ||
                                                                        (item == RefTempItemEnum.OutsideTemp && u.GraphOutsideTempVisible) ||
                                                                        (item == RefTempItemEnum.OptionSensor && u.GraphOptionSensorVisible) ||
                                                                        (item == RefTempItemEnum.InsideHumidity && u.GraphRefHumidityVisible));
                                if (index >= 0)
                                {
                                    using (ExcelWrapper.Cell column = chartSheet.GetCell(rowNo, 41))
                                    {
                                        // The key is (int)item * 200 + index + 1, with index being
                                        // the unit's position in this item's list, not among
                                        // charted units. For an item valued 2, index 4 gives
                                        // "405".
                                        column.SetValue(((int)item * 200 + index + 1).ToString());
                                    }
                                    // Columns 47 through 77 are AU through BY, the same span as
                                    // the header row copied earlier. Blank cells in this row are
                                    // explicitly set to null.
                                    for (int no = 47; no <= 77; no++)
                                    {
                                        using (ExcelWrapper.Cell pivotRow = chartSheet.GetCell(rowNo, no))
                                        {
                                            if (string.IsNullOrEmpty(pivotRow.GetValue()))
                                            {
                                                pivotRow.SetValue(null);
                                            }
                                        }
                                    }
                                    index++;
                                    rowNo++;
                                }
                            }
                        }

                        if (hasChart)
                        {
                            using (ExcelWrapper.Chart chart = chartSheet.GetChart("グラフ 1"))
                            {
                                // Passes the number of chart rows actually written.
                                chart.DeleteSeries(rowNo - 4);

                                // Both flags scan every item's list using only the unit flags,
                                // matching how hasChart was computed.
                                bool hasTemp = columnDataDic.Where(pair => pair.Value.Exists(u => u.GraphRefTempVisible || u.GraphOutsideTempVisible || u.GraphOptionSensorVisible)).Count() > 0;
                                bool hasHumid = columnDataDic.Where(pair => pair.Value.Exists(u => u.GraphRefHumidityVisible)).Count() > 0;
                                // With both kinds present, the humidity series moves to the
                                // secondary axis, temperature limits go on the primary Y axis, and
                                // humidity limits go on the secondary one.
                                if (hasTemp && hasHumid)
                                {
                                    chart.SeriesAxis2("庫内湿度");
                                    chart.SetAxisY(report.LowerTemp, report.UpperTemp, report.LowerTemp, false);
                                    chart.SetAxisY(report.LowerHumidity, report.UpperHumidity, report.LowerHumidity, true);
                                }
                                else if (!hasTemp && hasHumid)
                                {
                                    chart.SetAxisY(report.LowerHumidity, report.UpperHumidity, report.LowerHumidity, false);
                                }
                                else if (hasTemp && !hasHumid)
                                {
                                    chart.SetAxisY(report.LowerTemp, report.UpperTemp, report.LowerTemp, false);
                                }
                            }

                            // Moves the chart after all page sheets, which were added while the
                            // loop ran.
                            book.MoveWorksheetToEnd(chartSheet);
                        }

                        // Every scaffold sheet is removed whatever the ReportType, leaving only
                        // the page sheets and the chart copy.
                        foreach (var item in new string[] { DATA_TEMPORARY_SHEET_NAME, DATA_HUMIDITY_TEMPORARY_SHEET_NAME, HOURLY_TEMPLATE_SHEET_NAME, DAILY_TEMPLATE_SHEET_NAME, MONTHLY_TEMPLATE_SHEET_NAME,
                        HOURLY_HUMIDITY_TEMPLATE_SHEET_NAME, DAILY_HUMIDITY_TEMPLATE_SHEET_NAME, MONTHLY_HUMIDITY_TEMPLATE_SHEET_NAME,
                        HOURLY_CHART_SHEET_NAME, DAILY_CHART_SHEET_NAME, MONTHLY_CHART_SHEET_NAME })
                        {
                            book.DeleteWorksheet(item);
                        }
                        book.SelectFirstSheet();
                        // The extension alone selects the format, compared case-insensitively. Any
                        // other extension leaves the workbook unsaved.
                        if (ExportFile.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                            book.SaveCopyAs(ExportFile);
                        else if (ExportFile.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                            book.ExportPdf(ExportFile);
                    }
                }
                finally
                {
                    excel.Quit();
                }
            }
        }

        #region Export excel

        /// <summary>
        /// テンプレートシートの編集日時を変更する
        /// </summary>
        /// <param name="sheet">対象シート</param>
        /// <param name="date">編集日時</param>
        private void SetReportDateTime(ExcelSheet sheet, DateTime date)
        {
            // B3 keeps the hour but forces minutes to 00, so a time of 14:45 is written as 14:00.
            using (ExcelWrapper.Cell dateCell = sheet.GetCell(3, 2))
            {
                dateCell.SetValue(date.ToString("yyyy/MM/dd HH:00"));
            }
        }

        /// <summary>
        /// テンプレートシートのデータ取得日時を変更する
        /// </summary>
        /// <param name="sheet">対象シート</param>
        /// <param name="date">データ取得日時</param>
        private void SetExportDateTime(ExcelSheet sheet, DateTime date)
        {
            using (ExcelWrapper.Cell dateCell = sheet.GetCell(4, 2))
            {
                // B4 gets the date only, with no time part.
                dateCell.SetValue(date.ToString("yyyy/MM/dd"));
            }
        }

        /// <summary>
        /// テンプレートシートの表表題を変更する
        /// </summary>
        /// <param name="sheet">対象シート</param>
        /// <param name="item">帳票項目</param>
        private void SetReportItemName(ExcelSheet sheet, RefTempItemEnum item)
        {
            // G5 takes the item title: Hourly and Daily use the hour-based names, and Monthly uses
            // the day-based names. Any other type leaves the cell unchanged.
            using (ExcelWrapper.Cell title = sheet.GetCell(5, 7))
            {
                switch (ReportType)
                {
                    case ReportTypeEnum.Hourly:
                    case ReportTypeEnum.Daily:
                        title.SetValue(TIMELY_REPORT_ITEM_NAME[(int)item]);
                        break;
                    case ReportTypeEnum.Monthly:
                        title.SetValue(DAILY_REPORT_ITEM_NAME[(int)item]);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 1ページあたりの行数を取得する
        /// </summary>
        /// <param name="sheet">対象シート</param>
        /// <param name="type">帳票タイプ</param>
        /// <returns>1ページあたりの行数</returns>
        private int GetUnitsPerPage(ExcelSheet sheet, ReportTypeEnum type)
        {
            int unitsPerPage;
            // B5 of the data sheet defines how many units fit on one page.
            using (ExcelWrapper.Cell cell = sheet.GetCell(5, 2))
            {
                if (!int.TryParse(cell.GetValue(), out unitsPerPage))
                {
                    // A non-integer B5 raises TemplateFormatException, which OnDoWork reports as a
                    // message rather than as an exception.
                    throw new TemplateFormatException(null);
                }
            }
            return unitsPerPage;
        }

        /// <summary>
        /// ページ毎に分割する
        /// </summary>
        /// <param name="xls">Ecxel操作クラス</param>
        /// <param name="book">ブック情報</param>
        /// <param name="tempSheet">テンプレートシート</param>
        /// <param name="chartSheet">グラフシート</param>
        /// <param name="item">帳票項目</param>
        /// <param name="unitsPerPage">1ページあたりの行数</param>
        /// <param name="pageNo">ページ番号</param>
        private void SheetBreak(ExcelWrapper xls, ExcelBook book, ExcelSheet tempSheet, ExcelSheet chartSheet, RefTempItemEnum item, int unitsPerPage, int pageNo)
        {
            // The page sheet is named from the item's format string with the page number, so each
            // item numbers its pages from 1.
            ExcelSheet copiedSheet = book.CopyWorksheet(xls, tempSheet, string.Format(REPORT_SHEET_NAME[(int)item], pageNo));
            using (ExcelWrapper.Cells cells = copiedSheet.GetCells())
            {
                // Copying the whole sheet onto itself with PasteContents detaches the page from
                // the data sheet, which is cleared and refilled for the next page.
                cells.Copy();
                cells.PasteContents();
            }
            using (ExcelWrapper.Cell cell = copiedSheet.GetCell(1, 1))
            {
                cell.Select();
            }

            if (chartSheet != null)
            {
                // The template name is passed as the old name because chart rows still reference
                // the shared template until their page is broken off.
                ReplaceChartFormula(chartSheet, tempSheet.Name, copiedSheet.Name, item, unitsPerPage, pageNo);
            }
        }

        /// <summary>
        /// データ範囲を変更する
        /// </summary>
        /// <param name="sheet">対象シート</param>
        /// <param name="oldSheetName">シート名（変更前）</param>
        /// <param name="newSheetName">シート名（変更後）</param>
        /// <param name="item">帳票項目</param>
        /// <param name="unitsPerPage">1ページあたりの行数</param>
        /// <param name="pageNo">ページ番号</param>
        private void ReplaceChartFormula(ExcelSheet sheet, string oldSheetName, string newSheetName, RefTempItemEnum item, int unitsPerPage, int pageNo)
        {
            // start: item * 200 + unitsPerPage * (page - 1) + 14 
            // end:   item * 200 + (unitsPerPage*page - 1) + 14

            string[] addresses = new string[] { "AP" + ((int)item * 200 + unitsPerPage * (pageNo - 1) + 14),
                                                "BY" + ((int)item * 200 + (unitsPerPage * pageNo - 1) + 14) };
            using (ExcelWrapper.Range range = sheet.GetRange(string.Join(":", addresses)))
            {
                // Only references prefixed with the quoted template sheet name inside this page's
                // block are retargeted, so other pages' rows are not touched.
                range.Replace($"'{oldSheetName}'!", $"'{newSheetName}'!");
            }
        }

        /// <summary>
        /// データシートのクリアを行う
        /// </summary>
        /// <param name="dataSheet">対象シート</param>
        /// <param name="unitsPerPage">1ページあたりの行数</param>
        private void ClearDataSheet(ExcelSheet dataSheet, int unitsPerPage)
        {
            // Clears rows 9 through 9 + unitsPerPage - 1; with 10 per page that is A9:AK18.
            using (ExcelWrapper.Range clearRange = dataSheet.GetRange($"A{9}", $"AK{9 + unitsPerPage - 1}"))
            {
                clearRange.SetValue(string.Empty);
            }
        }

        /// <summary>
        /// データシートのクリアを行う
        /// </summary>
        /// <param name="dataSheet">対象シート</param>
        /// <param name="unitsPerPage">1ページあたりの行数</param>
        private void ClearDataSheetHumidity(ExcelSheet dataSheet, int unitsPerPage)
        {
            using (ExcelWrapper.Range clearRange = dataSheet.GetRange($"A{9}", $"AK{9 + unitsPerPage - 1}"))
            {
                clearRange.SetValue(string.Empty);
            }
            // Also clears the humidity block starting at row 39, matching the two rows written per
            // humidity unit.
            using (ExcelWrapper.Range clearRange = dataSheet.GetRange($"A{39}", $"AK{39 + unitsPerPage - 1}"))
            {
                clearRange.SetValue(string.Empty);
            }
        }
        #endregion

        #region Read csv files.

        private List<AbstractCsvUtility> ReadCsvFiles(DateTime exportDateTime)
        {
            // Hourly and Daily read only the export day; Monthly reads every day of the export
            // month, such as 30 days for a 30-day month.
            int days = 1;
            if (ReportType == ReportTypeEnum.Monthly)
            {
                days = DateTime.DaysInMonth(exportDateTime.Year, exportDateTime.Month);
            }

            // Only controllers with both serial halves are read; the others add no progress steps.
            var controllerSettings = Series.Controllers.Where(e => !string.IsNullOrEmpty(e.SerialNoH) && !string.IsNullOrEmpty(e.SerialNoL));
            // Three CSV kinds per controller, each stepping once per day. For example, 31 days and
            // 2 controllers add 186 steps.
            Maximum += days * controllerSettings.Count() * 3;
            List<AbstractCsvUtility> csvList = new List<AbstractCsvUtility>();
            Func<AbstractCsvUtility, bool> readFile = csv =>
            {
                string lastFile = string.Empty;
                // Walks backwards from exportDateTime + days - 1 down to exportDateTime itself,
                // stopping early on cancellation. Progress advances on every day, even when no
                // file is read.
                for (int offset = days; offset > 0 && !CancellationPending; offset--)
                {
                    string path = csv.GetFilePath(exportDateTime.AddDays(offset - 1));
                    // lastFile skips a path equal to the last successfully read one, so
                    // consecutive days that map to the same file are not read twice.
                    if (path != null && lastFile != path && csv.ReadFile(path))
                    {
                        lastFile = path;
                    }
                    PerformProgress();
                }
                // A utility is kept only if it accumulated records; the fetchers see just these.
                if (csv.Records.Count > 0)
                {
                    csvList.Add(csv);
                }
                return true;
            };
            foreach (var controller in controllerSettings)
            {
                //　IC3.0-EM5分
                readFile(new IcEm5MinCsvUtility
                {
                    CsvRootPath = Environment.CsvRootPath,
                    SerialNoH = controller.SerialNoH,
                    SerialNoL = controller.SerialNoL
                });
                // Cancellation is checked after each CSV kind, so a cancel can leave the list
                // partly filled; the caller checks CancellationPending first.
                if (CancellationPending)
                    break;

                //　HIQ-EM5分
                readFile(new HiQEm5MinCsvUtility
                {
                    CsvRootPath = Environment.CsvRootPath,
                    SerialNoH = controller.SerialNoH,
                    SerialNoL = controller.SerialNoL
                });
                if (CancellationPending)
                    break;

                //　省エネ推進-EM5分
                readFile(new DuEm5MinCsvUtility
                {
                    CsvRootPath = Environment.CsvRootPath,
                    SerialNoH = controller.SerialNoH,
                    SerialNoL = controller.SerialNoL
                });
                if (CancellationPending)
                    break;
            }
            // Null means no utility produced records, which the caller reports as missing CSV
            // files.
            return csvList.Count > 0 ? csvList : null;
        }
        #endregion
        #endregion
    }
}
