/*
 * Checks the refrigerated temperature export. Export builds a one-controller series with a HiQ
 * unit at address 1, a DU unit at address 2 and a worker writing out.xlsx. WriteCsv places one day
 * of records for both. Each test runs the worker with ControllerStub.Run and reads cells back with
 * ClosedXML. PlaceTemplates, also called by the equipment tests, must run before any export so the
 * worker finds its templates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Workers;
using Xunit;

namespace ReportTool.Tests
{
    public class RefTempExportTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 1);

        /// <summary>The worker opens the template beside the program, which in a test run is the test host.</summary>
        internal static void PlaceTemplates()
        {
            var folder = Path.Combine(Application.StartupPath, "Templates");
            Directory.CreateDirectory(folder);
            foreach (var template in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Templates")))
            {
                // Overwrites existing copies, so repeated runs replace files left by earlier
                // tests.
                File.Copy(template, Path.Combine(folder, Path.GetFileName(template)), true);
            }
        }

        private static (RefTempExportWorker, string) Export(string root, ReportTypeEnum type, AlgorithmEnum algorithm = AlgorithmEnum.INS, int exportHour = 23)
        {
            PlaceTemplates();
            var series = new SeriesSetting { Name = "L1", Configuration = ConfigurationEnum._200_Only };
            series.Controllers[0].SerialNoH = "12345";
            series.Controllers[0].SerialNoL = "678";
            series.Reports.First(r => r.ReportForm == ReportFormEnum.RefTemp).Algorithm = algorithm;
            // Only the RefTemp export entry of the requested type gets the date, at exportHour on
            // 2024-05-01. The default of 23 keeps it within that day.
            series.Exports.First(e => e.ReportForm == ReportFormEnum.RefTemp && e.ReportType == type).ExportDateTime = Day.AddHours(exportHour);
            series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.RefTemp, ModelType = ModelTypeEnum.HiQ, RoomId = 1, RoomName = "R1", GroupId = 1, GroupName = "G1", UnitAddress = new UnitAddress(AeEnum.AE_200, 1), VisibleStatus = 1 | 2 | 1 << 16 });
            series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.RefTemp, ModelType = ModelTypeEnum.DU, RoomId = 2, RoomName = "R2", GroupId = 1, GroupName = "G1", UnitAddress = new UnitAddress(AeEnum.AE_200, 2), VisibleStatus = 1 | 8 | 1 << 19 });
            var file = Path.Combine(root, "out.xlsx");
            return (new RefTempExportWorker { Environment = new EnvironmentSetting { CsvRootPath = Path.Combine(root, "csv") }, Series = series, ReportType = type, ExportFile = file }, file);
        }

        private static void WriteCsv(string root, string firstControlMode = "17")
        {
            var csv = Path.Combine(root, "csv");
            // HiQ address 1 data: column 1 holds the inside temperature, 101 the outside
            // temperature, and 151 a control mode on the first line only, so the stopped and
            // defrost tests change that one record. Hour 0 inside is -20.0, -19.0, -19.5 and
            // outside is 15, 16, 18. Hour 1 has -18.5, and 9:00 has no outside value.
            CsvFiles.Write(CsvFiles.PathOf(csv, "12345-678", "HIQ", Day), "HIQ", new[]
            {
                CsvFiles.Line("HIQ", "2024/5/1 0:00", new Dictionary<int, string> { { 1, "-20.0" }, { 101, "15.0" }, { 151, firstControlMode } }),
                CsvFiles.Line("HIQ", "2024/5/1 0:05", new Dictionary<int, string> { { 1, "-19.0" }, { 101, "16.0" } }),
                CsvFiles.Line("HIQ", "2024/5/1 0:10", new Dictionary<int, string> { { 1, "-19.5" }, { 101, "18.0" } }),
                CsvFiles.Line("HIQ", "2024/5/1 1:00", new Dictionary<int, string> { { 1, "-18.5" }, { 101, "17.0" } }),
                CsvFiles.Line("HIQ", "2024/5/1 9:00", new Dictionary<int, string> { { 1, "-17.0" } }),
            });
            // DU address 2 uses columns 2 and 52: 4.5 and 60 at 0:00, then 5.0 and 50 at 0:05.
            CsvFiles.Write(CsvFiles.PathOf(csv, "12345-678", "DU", Day), "DU", new[]
            {
                CsvFiles.Line("DU", "2024/5/1 0:00", new Dictionary<int, string> { { 2, "4.5" }, { 52, "60" } }),
                CsvFiles.Line("DU", "2024/5/1 0:05", new Dictionary<int, string> { { 2, "5.0" }, { 52, "50" } }),
            });
        }

        [Fact]
        public void DailyReportHoldsPagesOfEachItemAndTheGraphTable()
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var (worker, file) = Export(root, ReportTypeEnum.Daily);
            // EW-50 has no controller in a series of AE-200 only: its row stays without values.
            worker.Series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.RefTemp, ModelType = ModelTypeEnum.HiQ, RoomId = 3, RoomName = "R3", GroupId = 1, GroupName = "G1", UnitAddress = new UnitAddress(AeEnum.EW_50, 3) });
            var result = ControllerStub.Run(worker);

            Assert.Null(worker.Exception);
            Assert.Null(worker.ErrorMessage);
            Assert.False(result.Cancelled);
            using (var book = new XLWorkbook(file))
            {
                // One page per item, then the graph sheet, in this order.
                Assert.Equal(new[] { "庫内温度 (1)", "外気温度 (1)", "庫内湿度 (1)", "グラフ" }, book.Worksheets.Select(s => s.Name));
                var inside = book.Worksheet("庫内温度 (1)");
                Assert.Equal("R1", inside.Cell("A9").GetString());
                // Under INS, G is hour 0 and H is hour 1, so G9 takes the first sample, -20.0, and
                // H9 takes 1:00's -18.5.
                Assert.Equal(-20.0, inside.Cell("G9").GetDouble());
                Assert.Equal(-18.5, inside.Cell("H9").GetDouble());
                Assert.Equal("R2", inside.Cell("A10").GetString());
                Assert.Equal(4.5, inside.Cell("G10").GetDouble());
                Assert.Equal("R3", inside.Cell("A11").GetString());
                // The EW-50 unit keeps its room name but gets no value.
                Assert.Equal(string.Empty, inside.Cell("G11").GetString());
                Assert.Equal(15.0, book.Worksheet("外気温度 (1)").Cell("G9").GetDouble());
                Assert.Equal(60, book.Worksheet("庫内湿度 (1)").Cell("G39").GetDouble());

                var graph = book.Worksheet("グラフ");
                // Each graph row lists item, room and group in AP, with the hour 0 value as text
                // in AU. Only two rows are expected, so AP6 is empty.
                Assert.Equal("庫内温度 R1 G1", graph.Cell("AP4").GetString());
                Assert.Equal("-20", graph.Cell("AU4").GetString());
                Assert.Equal("庫内湿度 R2 G1", graph.Cell("AP5").GetString());
                Assert.Equal("60", graph.Cell("AU5").GetString());
                Assert.True(graph.Cell("AP6").IsEmpty() || graph.Cell("AP6").GetString() == string.Empty);
            }
        }

        [Theory]
        [InlineData(AlgorithmEnum.INS, -20.0, 15.0, 60)]
        [InlineData(AlgorithmEnum.AVE, -19.5, 16.3, 55)]
        [InlineData(AlgorithmEnum.MAX, -19.0, 18.0, 60)]
        [InlineData(AlgorithmEnum.MIN, -20.0, 15.0, 50)]
        public void HourValueFollowsTheAlgorithm(AlgorithmEnum algorithm, double expected, double expectedOutside, double expectedHumidity)
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            var (worker, file) = Export(root, ReportTypeEnum.Daily, algorithm);
            ControllerStub.Run(worker);
            using (var book = new XLWorkbook(file))
            {
                // INS takes the hour's first sample, AVE the mean, MAX the highest and MIN the
                // lowest. Inside -20.0, -19.0, -19.5 average -19.5, and humidity 60 and 50 average
                // 55. The expected 16.3 for outside 15, 16, 18 (mean 16.33) implies the average is
                // written rounded to one decimal, since a three-place comparison would not match
                // 16.333.
                Assert.Equal(expected, book.Worksheet("庫内温度 (1)").Cell("G9").GetDouble(), 3);
                // The other pages take their own item's maximum or minimum, not the value at the inside temperature's.
                Assert.Equal(expectedOutside, book.Worksheet("外気温度 (1)").Cell("G9").GetDouble(), 3);
                Assert.Equal(expectedHumidity, book.Worksheet("庫内湿度 (1)").Cell("G39").GetDouble(), 3);
            }
        }

        [Theory]
        [InlineData(ReportTypeEnum.Hourly, 0, "G9", -20.0)]
        [InlineData(ReportTypeEnum.Hourly, 0, "H9", -19.0)]
        [InlineData(ReportTypeEnum.Monthly, 0, "G9", -17.0)]
        public void ColumnsFollowTheReportWindow(ReportTypeEnum type, int exportHour, string cell, double expected)
        {
            var root = TestEnvironment.Init();
            WriteCsv(root);
            // Hourly at hour 0 is expected to put the 0:00 sample in G9 and the 0:05 sample in H9.
            // For Monthly, G9 is expected to hold -17.0 from the 9:00 line rather than the
            // midnight -20.0.
            var (worker, file) = Export(root, type, AlgorithmEnum.INS, exportHour);
            ControllerStub.Run(worker);
            Assert.Null(worker.Exception);
            using (var book = new XLWorkbook(file))
            {
                Assert.Equal(expected, book.Worksheet("庫内温度 (1)").Cell(cell).GetDouble(), 3);
            }
        }

        [Theory]
        [InlineData("0", EnabledEnum.Enabled, EnabledEnum.Disabled, -20.0)]
        [InlineData("0", EnabledEnum.Disabled, EnabledEnum.Enabled, -19.0)]
        [InlineData("97", EnabledEnum.Disabled, EnabledEnum.Enabled, -20.0)]
        [InlineData("97", EnabledEnum.Enabled, EnabledEnum.Disabled, -19.0)]
        public void StoppedAndDefrostDataCountOnlyWhenIncluded(string controlMode, EnabledEnum stopped, EnabledEnum defrost, double expected)
        {
            var root = TestEnvironment.Init();
            // The rows expect a first-record mode of 0 to count only when stopped data is
            // included, and 97 only when defrost data is included. When the matching setting is
            // disabled, the first record is skipped and the INS value becomes the next sample,
            // -19.0.
            WriteCsv(root, controlMode);
            var (worker, file) = Export(root, ReportTypeEnum.Daily);
            var report = worker.Series.Reports.First(r => r.ReportForm == ReportFormEnum.RefTemp);
            report.StoppedData = stopped;
            report.DfData = defrost;
            ControllerStub.Run(worker);
            using (var book = new XLWorkbook(file))
            {
                Assert.Equal(expected, book.Worksheet("庫内温度 (1)").Cell("G9").GetDouble(), 3);
            }
        }

        [Fact]
        public void ReportWithoutCsvDataFails()
        {
            var root = TestEnvironment.Init();
            // No CSV is written, so the worker is expected to end with E_CsvFileNotFound.
            var (worker, _) = Export(root, ReportTypeEnum.Daily);
            ControllerStub.Run(worker);
            Assert.Equal(MessageEnum.E_CsvFileNotFound.GetMessage(), worker.ErrorMessage);
        }
    }
}
