using System;
using System.IO;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Workers;
using Xunit;

namespace ReportTool.Tests
{
    public class UsbImportTests
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 1);

        /// <summary>
        /// Returns the worker together with the csv root it writes into, so tests can find the
        /// copies.
        /// </summary>
        private static (CsvImportWorker, string) UsbImport(string root)
        {
            var series = new SeriesSetting { Configuration = ConfigurationEnum._200_With_50_MNET_ON };
            series.Controllers[0].SerialNoH = "12345";
            series.Controllers[0].SerialNoL = "678";
            series.Controllers[0].UsbImportSerialNo = "12345-678";
            series.Controllers[1].SerialNoH = "22222";
            series.Controllers[1].SerialNoL = "222";
            series.Controllers[1].UsbImportSerialNo = "22222-222";
            series.Import.ImportSource = ImportSourceEnum.USB;
            series.Import.SourceDrive = Path.Combine(root, "media", "usb");
            var csvRoot = Path.Combine(root, "csv");
            return (new CsvImportWorker(new EnvironmentSetting { CsvRootPath = csvRoot }, series), csvRoot);
        }

        private static void Put(string root, string relative)
        {
            // Paths are written with backslashes and converted here so the same strings work on
            // any platform's separator.
            var path = Path.Combine(root, "media", "usb", relative.Replace('\\', Path.DirectorySeparatorChar));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Writing the relative path as the content lets a later check prove which source file
            // reached which destination.
            File.WriteAllText(path, relative);
        }

        [Fact]
        public void UsbImportCopiesEachKindIntoTheCsvFolder()
        {
            var root = TestEnvironment.Init();
            var files = new[]
            {
                @"EnergyManagement2\AE\2024-05-02\EnergyManagement_5MIN_2024-05-01_2024-05-01.csv",
                @"EnergyManagementRef\AE\2024-05-02\HiQ_EnergyManagement_5MIN_2024-05-01_2024-05-01.csv",
                @"EnergyManagementRef\AE\2024-05-02\DU_EnergyManagement_5MIN_2024-05-01_2024-05-01.csv",
                @"EnergyManagementRef\AE\2024-05-02\CU_EnergyManagement_30MIN_2024-05-01_2024-05-01.csv",
                @"EnergyManagementRef\AE\2024-05-02\CU_RefrigerantCharge.csv",
            };
            foreach (var file in files)
            {
                Put(root, @"12345-678\OperationalData\" + file);
            }
            // Controller 0 carries the IC file of expansion controller 1, and controller 1 has one of its own.
            Put(root, @"12345-678\OperationalData\EnergyManagement2\AE1\2024-05-02\EnergyManagement_5MIN_2024-04-30_2024-04-30.csv");
            // Controller 1's own file has the same date folder but a different file date than the
            // AE1 file carried by controller 0.
            Put(root, @"22222-222\OperationalData\EnergyManagement2\AE\2024-05-02\EnergyManagement_5MIN_2024-05-01_2024-05-01.csv");
            // This file sits outside the imported kinds and must not be copied.
            Put(root, @"12345-678\OperationalData\Other\readme.csv");

            var (worker, csvRoot) = UsbImport(root);
            var result = ControllerStub.Run(worker);

            // A successful run leaves both the exception and the error message null and is not
            // cancelled.
            Assert.Null(worker.Exception);
            Assert.Null(worker.ErrorMessage);
            Assert.False(result.Cancelled);
            foreach (var file in files)
            {
                var copied = Path.Combine(csvRoot, "Data", "12345-678", "OperationalData", file.Replace('\\', Path.DirectorySeparatorChar));
                Assert.Equal(@"12345-678\OperationalData\" + file, File.ReadAllText(copied));
            }
            // The AE1 file from controller 0's drive must end up in controller 1's AE folder
            // beside controller 1's own file.
            var expansion = Path.Combine(csvRoot, "Data", "22222-222", "OperationalData", "EnergyManagement2", "AE", "2024-05-02");
            Assert.True(File.Exists(Path.Combine(expansion, "EnergyManagement_5MIN_2024-04-30_2024-04-30.csv")));
            Assert.True(File.Exists(Path.Combine(expansion, "EnergyManagement_5MIN_2024-05-01_2024-05-01.csv")));
            // Seven equals the five files of controller 0, plus the AE1 file, plus controller 1's
            // own file; readme.csv would make it eight.
            Assert.Equal(7, Directory.GetFiles(csvRoot, "*.csv", SearchOption.AllDirectories).Length);
        }

        [Fact]
        public void UsbImportWithoutMatchingFilesFails()
        {
            var root = TestEnvironment.Init();
            // The folder matches an imported kind, but the file name fits no expected pattern, so
            // nothing is copied.
            Put(root, @"12345-678\OperationalData\EnergyManagement2\AE\2024-05-02\other.csv");
            var (worker, _) = UsbImport(root);
            // The run's result is not needed; only the error message it leaves on the worker is
            // checked.
            ControllerStub.Run(worker);
            Assert.Equal(MessageEnum.E_CopyFailure.GetMessage(), worker.ErrorMessage);
        }
    }
}
