/*
 * xUnit tests that run ConnectionTestWorker and CsvImportWorker against ControllerStub instances
 * on loopback addresses. Each stub is given an address, a data folder, a serial number and
 * optional arguments. The tests check that a wrong password, a wrong serial, a disabled MNET
 * expansion, an address with no answer and a busy session each end in ErrorMessage or Exception.
 * They also check that a LAN import writes files only for the days it was asked for. Controller
 * fills a SeriesSetting slot with connection values, and WriteData creates the CSV files the stubs
 * serve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Workers;
using Xunit;

namespace ReportTool.Tests
{
    public class ControllerConnectionTests
    {
        private static readonly DateTime Day1 = new DateTime(2024, 5, 1);

        /// <summary>
        /// Fills slot no of the series' Controllers and returns it; the serial is split at its
        /// hyphen, so "12345-678" gives SerialNoH "12345" and SerialNoL "678", and a serial without
        /// a hyphen throws IndexOutOfRangeException.
        /// </summary>
        private static ControllerSetting Controller(SeriesSetting series, int no, string ip, string serial, string password = "pass123")
        {
            var controller = series.Controllers[no];
            controller.IpAddress = ip;
            controller.SerialNoH = serial.Split('-')[0];
            controller.SerialNoL = serial.Split('-')[1];
            controller.UserName = "admin";
            controller.Password = password;
            return controller;
        }

        /// <summary>
        /// Only the first row gives the stub's serial with the default password, so it expects no
        /// message; each of the other rows changes one of the two and expects the matching message.
        /// </summary>
        [Theory]
        [InlineData("pass123", "12345-678", null)]
        [InlineData("wrong99", "12345-678", MessageEnum.E_ControllerLoginFailure)]
        [InlineData("pass123", "54321-876", MessageEnum.E_ControllerSerialNoWrong)]
        public void ConnectionTestChecksLoginAndSerialNumber(string password, string serial, MessageEnum? error)
        {
            var root = TestEnvironment.Init();
            using (new ControllerStub("127.0.1.1", Path.Combine(root, "data"), "12345-678"))
            {
                var controller = Controller(new SeriesSetting(), 0, "127.0.1.1", serial, password);
                var worker = new ConnectionTestWorker(controller, AeEnum.AE_200);
                var result = ControllerStub.Run(worker);

                // The worker catches its own exceptions, so a failure would show in
                // worker.Exception and not in result.Error.
                Assert.Null(result.Error);
                Assert.Null(worker.Exception);
                Assert.Equal(error?.GetMessage(), worker.ErrorMessage);
            }
        }

        [Fact]
        public void ConnectionTestRejectsExpansionControllerWithoutMnet()
        {
            var root = TestEnvironment.Init();
            // The extra arguments set the stub's model to AE-50J and its MNET use to NOT_USE, and
            // the test expects an EXP1 connection test to report MNET as disabled.
            using (new ControllerStub("127.0.1.2", Path.Combine(root, "data"), "22222-222", "--model AE-50J --use-mnet NOT_USE"))
            {
                var worker = new ConnectionTestWorker(Controller(new SeriesSetting(), 1, "127.0.1.2", "22222-222"), AeEnum.EXP1);
                ControllerStub.Run(worker);
                Assert.Equal(MessageEnum.E_ControllerMNETDisabled.GetMessage(), worker.ErrorMessage);
            }
        }

        [Fact]
        public void ConnectionTestReportsControllerThatDoesNotAnswer()
        {
            TestEnvironment.Init();
            var worker = new ConnectionTestWorker(Controller(new SeriesSetting(), 0, "127.0.1.9", "12345-678"), AeEnum.AE_200);
            ControllerStub.Run(worker);
            Assert.IsType<WebException>(worker.Exception);
        }

        private static (SeriesSetting, EnvironmentSetting) LanImport(string root, DateTime from, DateTime to)
        {
            var series = new SeriesSetting { Configuration = ConfigurationEnum._200_With_50_MNET_ON };
            Controller(series, 0, "127.0.1.1", "12345-678");
            Controller(series, 1, "127.0.1.2", "22222-222");
            series.Import.ImportSource = ImportSourceEnum.LAN;
            series.Import.ImportFromDate = from;
            series.Import.ImportToDate = to;
            return (series, new EnvironmentSetting { CsvRootPath = Path.Combine(root, "csv") });
        }

        /// <summary>
        /// Writes one line per moment, with the day of the month as the value, so the output shows
        /// which days came through. IC writes the time with an underscore and the value at index
        /// 301; the other kinds use a space and index 1.
        /// </summary>
        private static void WriteData(string folder, string kind, params DateTime[] days)
        {
            var lines = days.Select(d => kind == "IC"
                ? CsvFiles.Line(kind, d.ToString("yyyy/M/d_H:mm"), new Dictionary<int, string> { { 301, d.Day.ToString() } })
                : CsvFiles.Line(kind, d.ToString("yyyy/M/d H:mm"), new Dictionary<int, string> { { 1, d.Day.ToString() } }));
            CsvFiles.Write(Path.Combine(folder, kind + ".csv"), kind, lines);
        }

        [Fact]
        public void LanImportDownloadsEachControllersFilesForTheDays()
        {
            var root = TestEnvironment.Init();
            // Four moments: the day before Day1, Day1, the day after, and two days after; only the
            // middle two fall in the range imported below.
            var days = new[] { Day1.AddDays(-1).AddHours(12), Day1.AddHours(1), Day1.AddDays(1).AddHours(23), Day1.AddDays(2).AddHours(1) };
            string data0 = Path.Combine(root, "data0"), data1 = Path.Combine(root, "data1");
            foreach (var kind in new[] { "IC", "HIQ", "DU", "CU" })
            {
                WriteData(data0, kind, days);
            }
            CsvFiles.Write(Path.Combine(data0, "charge.csv"), "CURC", new[] { "151,2024/4/1,12.5,,,,,,,,,,,,,,,,,," });
            WriteData(data1, "IC", days);

            using (new ControllerStub("127.0.1.1", data0, "12345-678"))
            using (new ControllerStub("127.0.1.2", data1, "22222-222", "--model AE-50J"))
            {
                var (series, environment) = LanImport(root, Day1, Day1.AddDays(1));
                var worker = new CsvImportWorker(environment, series);
                var result = ControllerStub.Run(worker);

                Assert.Null(worker.Exception);
                Assert.Null(worker.ErrorMessage);
                Assert.False(result.Cancelled);

                var today = DateTime.Now;
                foreach (var kind in new[] { "IC", "HIQ", "DU", "CU" })
                {
                    // The expected file is found from the serial, the kind, the import's end day
                    // and today's date, and it is read in code page 932.
                    var lines = File.ReadAllLines(CsvFiles.PathOf(environment.CsvRootPath, "12345-678", kind, Day1.AddDays(1), today), Encoding.GetEncoding(932));
                    Assert.Equal(CsvFiles.Kinds[kind].Code + ",1", lines[0]);
                    // Skipping the first four lines leaves the data rows, and this file must hold
                    // only the row whose value is 2, the moment on the day after Day1.
                    Assert.Equal(new[] { "2" }, lines.Skip(4).Select(l => l.Split(',')[kind == "IC" ? 301 : 1]));
                }
                // The CURC file made from charge.csv is looked up by serial and today's date only,
                // with no import day.
                Assert.True(File.Exists(CsvFiles.PathOf(environment.CsvRootPath, "12345-678", "CURC", today)));
                var expansion = Directory.GetFiles(Path.Combine(environment.CsvRootPath, "Data", "22222-222"), "*.csv", SearchOption.AllDirectories);
                // The expansion served only IC data, and two files are expected for it, both named
                // with the EnergyManagement_5MIN_ prefix.
                Assert.Equal(2, expansion.Length);
                Assert.All(expansion, f => Assert.StartsWith("EnergyManagement_5MIN_", Path.GetFileName(f)));
            }
        }

        [Fact]
        public void LanImportReportsBusyControllerAndCancelStillCompletesSession()
        {
            var root = TestEnvironment.Init();
            // Only the main controller has data, a single HIQ line on Day1; the expansion's folder
            // is left empty.
            WriteData(Path.Combine(root, "data0"), "HIQ", Day1);
            using (new ControllerStub("127.0.1.1", Path.Combine(root, "data0"), "12345-678"))
            using (new ControllerStub("127.0.1.2", Path.Combine(root, "data1"), "22222-222", "--model AE-50J"))
            {
                var (series, environment) = LanImport(root, Day1, Day1.AddDays(3));

                // Cancelled while the import runs: the session is completed on the controller, so it is free again.
                var cancelled = new CsvImportWorker(environment, series);
                // Cancels once two progress steps are counted, so the import stops partway
                // through.
                cancelled.ProgressChanged += (s, e) => { if (cancelled.Value >= 2) cancelled.CancelAsync(); };
                var result = ControllerStub.Run(cancelled);
                Assert.True(result.Cancelled);

                // Another session left open makes the next import report the controller busy.
                using (var client = new WebClient())
                {
                    // Opens a session on the expansion controller directly with Cmd,START and
                    // leaves it open.
                    Assert.Contains("Result,OK", client.UploadString("http://127.0.1.2/bin/reporttool.mlcg", "Cmd,START\n"));
                }
                var busy = new CsvImportWorker(environment, series);
                ControllerStub.Run(busy);
                // With that session still open, the next import must report E_OtherProcessIsUsing.
                Assert.Equal(MessageEnum.E_OtherProcessIsUsing.GetMessage(), busy.ErrorMessage);
            }
        }
    }
}
