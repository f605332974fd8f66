/*
 * Checks the equipment report export. Export builds a series with one AE-200 controller and two CU
 * units, only the first marked for export, and a worker writing out.xlsx. WriteCsv places one day
 * of CU records and a refrigerant charge line for address 151. Each test runs the worker to its
 * end through ControllerStub.Run and reads the workbook back with ClosedXML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Workers;
using Xunit;

namespace ReportTool.Tests
{
    public class EquipDataExportTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 1);

        private static (EquipDataExportWorker, SeriesSetting, string) Export(string root, SheetTypeEnum sheet, ReportTypeEnum type, DateTime exportDate)
        {
            RefTempExportTests.PlaceTemplates();
            var series = new SeriesSetting { Name = "L2", Configuration = ConfigurationEnum._200_Only };
            series.Controllers[0].SerialNoH = "12345";
            series.Controllers[0].SerialNoL = "678";
            // Only the export entry matching the sheet and report type gets the date. The unit at
            // 152 is created with IsExport false and is expected to stay off the sheet.
            series.Exports.First(e => e.ReportForm == ReportFormEnum.EquipData && e.SheetType == sheet && e.ReportType == type).ExportDateTime = exportDate;
            series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.EquipData, ModelType = ModelTypeEnum.CU, LocationId = 1, LocationName = "RoomA", EquipMaker = "M", UnitAddress = new UnitAddress(AeEnum.AE_200, 151) });
            series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.EquipData, ModelType = ModelTypeEnum.CU, LocationId = 2, LocationName = "RoomB", UnitAddress = new UnitAddress(AeEnum.AE_200, 152), IsExport = false });
            var file = Path.Combine(root, "out.xlsx");
            var worker = new EquipDataExportWorker { Environment = new EnvironmentSetting { CsvRootPath = Path.Combine(root, "csv") }, Series = series, ModelType = ModelTypeEnum.CU, SheetType = sheet, ReportType = type, ExportFile = file };
            return (worker, series, file);
        }

        private static void WriteCsv(string root)
        {
            var csv = Path.Combine(root, "csv");
            // Three records for address 151. Hour 0 gets the 0:00 and 0:30 lines, with 545 values
            // of 1 and 3 and 321 values of 0 and 1. Hour 1 gets only the 1:00 line.
            CsvFiles.Write(CsvFiles.PathOf(csv, "12345-678", "CU", Day), "CU", new[]
            {
                CsvFiles.Line("CU", "2024/5/1 0:00", new Dictionary<int, string> { { 1, "2.100" }, { 33, "0.300" }, { 545, "1" }, { 321, "0" } }),
                CsvFiles.Line("CU", "2024/5/1 0:30", new Dictionary<int, string> { { 1, "2.200" }, { 33, "0.310" }, { 545, "3" }, { 321, "1" } }),
                CsvFiles.Line("CU", "2024/5/1 1:00", new Dictionary<int, string> { { 1, "2.300" }, { 545, "0" }, { 321, "0" } }),
            });
            // Charge history for 151 listed oldest first (10.5 on 2024/3/1, then 2.0 on 2024/4/1),
            // so the sheet's newest-first order can be seen.
            CsvFiles.Write(CsvFiles.PathOf(csv, "12345-678", "CURC", Day), "CURC", new[] { "151,2024/3/1,10.5,2024/4/1,2.0,,,,,,,,,,,,,,,," });
        }

        [Fact]
        public void DailyDataSheetHoldsUnitInformationChargeHistoryAndSlots()
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var (worker, _, file) = Export(root, SheetTypeEnum.Data, ReportTypeEnum.Daily, Day);
            var result = ControllerStub.Run(worker);

            Assert.Null(worker.Exception);
            Assert.Null(worker.ErrorMessage);
            Assert.False(result.Cancelled);
            using (var book = new XLWorkbook(file))
            {
                var sheet = Assert.Single(book.Worksheets);
                Assert.Equal("データシート (1)", sheet.Name);
                Assert.Equal("RoomA", sheet.Cell("A13").GetString());
                // Only the exported unit gets a row, so row 14 stays blank.
                Assert.True(sheet.Cell("A14").IsEmpty() || sheet.Cell("A14").GetString() == string.Empty);
                // Charge history newest first, then the slots: hour 0 takes the first value, the highest error level and a detected pre-alarm.
                Assert.Equal("2024年4月1日", sheet.Cell("J13").GetString());
                Assert.Equal(2.0, sheet.Cell("K13").GetDouble());
                Assert.Equal("2024年3月1日", sheet.Cell("L13").GetString());
                // Hour 0 starts at column 30: low pressure 0.3, then high pressure 2.1 (the 0:00
                // value, not 0:30's 2.2), error level 3 (the higher of 1 and 3) and 検知 because one
                // record held 1.
                Assert.Equal(0.3, sheet.Cell(13, 30).GetDouble(), 3);
                Assert.Equal(2.1, sheet.Cell(13, 31).GetDouble(), 3);
                Assert.Equal(3, sheet.Cell(13, 40).GetDouble());
                Assert.Equal("検知", sheet.Cell(13, 41).GetString());
                // Each hour spans 13 columns, so hour 1 starts at 43. Offset 1 (column 44) holds
                // 2.3 and offset 11 (column 54) holds 正常.
                Assert.Equal(2.3, sheet.Cell(13, 30 + 13 + 1).GetDouble(), 3);
                Assert.Equal("正常", sheet.Cell(13, 30 + 13 + 11).GetString());
                Assert.Equal("低圧圧力", sheet.Cell(11, 30).GetString());
            }
        }

        [Fact]
        public void DataSheetShowsOnlyTheChosenItems()
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var (worker, series, file) = Export(root, SheetTypeEnum.Data, ReportTypeEnum.Daily, Day);
            // Choosing only HighPressure and ErrorLevel is expected to pack those two into columns
            // 30 and 31 and leave 32 blank, with no gaps for unchosen items.
            series.Displays.First(d => d.ReportForm == ReportFormEnum.EquipData && d.SheetType == SheetTypeEnum.Data).DisplayItems = (int)(EquipDataItemEnum.HighPressure | EquipDataItemEnum.ErrorLevel);
            ControllerStub.Run(worker);
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("高圧圧力", sheet.Cell(11, 30).GetString());
                Assert.Equal("異常レベル", sheet.Cell(11, 31).GetString());
                Assert.Equal(string.Empty, sheet.Cell(11, 32).GetString());
                Assert.Equal(2.1, sheet.Cell(13, 30).GetDouble(), 3);
                Assert.Equal(3, sheet.Cell(13, 31).GetDouble());
            }
        }

        [Fact]
        public void InspectionSheetHoldsUnitInformationAndCustomTexts()
        {
            var root = TestEnvironment.Init();
            // No CSV is written here, yet the inspection export is expected to run without an
            // exception.
            var (worker, series, file) = Export(root, SheetTypeEnum.Inspection, ReportTypeEnum.Monthly, Day);
            ControllerStub.Run(worker);
            Assert.Null(worker.Exception);
            using (var book = new XLWorkbook(file))
            {
                var sheet = Assert.Single(book.Worksheets);
                Assert.Equal("点検シート (1)", sheet.Name);
                Assert.Equal("RoomA", sheet.Cell("A13").GetString());
                Assert.Equal("M", sheet.Cell("D13").GetString());
                // F3 is expected to hold the first custom text of the inspection display setting.
                Assert.Equal(series.Displays.First(d => d.SheetType == SheetTypeEnum.Inspection).CustomText.Values.First(), sheet.Cell("F3").GetString());
            }
        }

        [Fact]
        public void NoUnitToExportFails()
        {
            var root = TestEnvironment.Init();
            var (worker, series, _) = Export(root, SheetTypeEnum.Data, ReportTypeEnum.Daily, Day);
            // With every unit's IsExport false, the worker is expected to end with
            // E_ExportUnitNotSelected.
            series.Units.ForEach(u => u.IsExport = false);
            ControllerStub.Run(worker);
            Assert.Equal(MessageEnum.E_ExportUnitNotSelected.GetMessage(), worker.ErrorMessage);
        }
    

        [Fact]
        public void MonthlyDataSheetHeadsItsColumnsByDay()
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var (worker, _, file) = Export(root, SheetTypeEnum.Data, ReportTypeEnum.Monthly, Day);
            ControllerStub.Run(worker);
            using (var book = new XLWorkbook(file))
            {
                // Cell (6, 30) is expected to head the data columns by day for a monthly report.
                Assert.Equal("日／各種データ", book.Worksheet(1).Cell(6, 30).GetString());
            }
        }

        [Fact]
        public void YearlySlotsAreMonthsStartingAtEightOnTheFirst()
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var csv = Path.Combine(root, "csv");
            // The extra file is filed under 2024-05-02 and also carries a 2024-06-03 record. A
            // slot runs from 8:00 on the first of the month, so the 2024-05-01 records before 8:00
            // stay out of May. May's slot takes 2.5 from 05-02, and June's slot, 13 columns on at
            // 44, takes 2.6.
            CsvFiles.Write(CsvFiles.PathOf(csv, "12345-678", "CU", Day.AddDays(1)), "CU", new[]
            {
                CsvFiles.Line("CU", "2024/5/2 0:00", new Dictionary<int, string> { { 1, "2.500" } }),
                CsvFiles.Line("CU", "2024/6/3 0:00", new Dictionary<int, string> { { 1, "2.600" } }),
            });
            var (worker, _, file) = Export(root, SheetTypeEnum.Data, ReportTypeEnum.Yearly, Day);
            ControllerStub.Run(worker);
            Assert.Null(worker.Exception);
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal(2.5, sheet.Cell(13, 31).GetDouble(), 3);
                Assert.Equal(2.6, sheet.Cell(13, 31 + 13).GetDouble(), 3);
            }
        }
    }
}
