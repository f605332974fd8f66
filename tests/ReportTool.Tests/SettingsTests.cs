/*
 * Checks that settings survive a save and load through the settings file, that the password is
 * stored only in encrypted form, that malformed files are rejected with one fixed message, and
 * that message templates fill their placeholders. Each test first calls TestEnvironment.Init, so
 * the settings file lands in a fresh temporary folder.
 */
using System.IO;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;
using Xunit;

namespace ReportTool.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SaveThenLoadKeepsSeriesAndEncryptsPassword()
        {
            var root = TestEnvironment.Init();
            // Guards the real per-user settings file: the test stops here unless the path lies
            // under the temporary root.
            Assert.StartsWith(root, Constants.SettingFilePath);

            var setting = ReportToolSetting.GetInstance();
            // Empties the instance from GetInstance before the series is built, so only values set
            // below reach the file.
            setting.Clear();
            var series = new SeriesSetting { Name = "第1系統", Configuration = ConfigurationEnum._200_With_50_MNET_ON };
            series.Controllers[0].SerialNoH = "12345";
            series.Controllers[0].SerialNoL = "678";
            series.Controllers[0].UserName = "admin";
            series.Controllers[0].Password = "secret1";
            series.Controllers[1].IpAddress = "127.0.0.2";
            setting.SeriesList.Add(series);
            setting.CurrentKey = series.Key;
            setting.Environment.CsvRootPath = Path.Combine(root, "csv");
            setting.Save();

            var xml = File.ReadAllText(Constants.SettingFilePath);
            Assert.DoesNotContain("secret1", xml);
            // This holds only if EncryptText returns the same text each time for the same password
            // and user name.
            Assert.Contains(CryptoUtility.EncryptText("secret1", "admin"), xml);

            // Clearing before Load means every value asserted below can only have come from the
            // file just written.
            setting.Clear();
            setting.Load();
            var loaded = Assert.Single(setting.SeriesList);
            Assert.Equal("第1系統", loaded.Name);
            Assert.Equal(series.Key, setting.CurrentKey);
            Assert.Equal(ConfigurationEnum._200_With_50_MNET_ON, loaded.Configuration);
            Assert.Equal("secret1", loaded.Controllers[0].Password);
            Assert.Equal("127.0.0.2", loaded.Controllers[1].IpAddress);
            Assert.Equal(Path.Combine(root, "csv"), setting.Environment.CsvRootPath);
        }

        /// <summary>
        /// Four distinct faults must give the same exception and message: a wrong root element, no
        /// FileVersion, FileVersion 2, and a numeric attribute holding "six".
        /// </summary>
        [Theory]
        [InlineData("<Other FileVersion=\"1\" />")]
        [InlineData("<ReportTool />")]
        [InlineData("<ReportTool FileVersion=\"2\" />")]
        [InlineData("<ReportTool FileVersion=\"1\"><EnvironmentSetting RefTempGraphMaxCount=\"six\" /></ReportTool>")]
        public void LoadRejectsFileOfWrongFormat(string content)
        {
            TestEnvironment.Init();
            // Init creates only the root, so the settings folder must exist before the file is
            // written.
            Directory.CreateDirectory(Path.GetDirectoryName(Constants.SettingFilePath));
            File.WriteAllText(Constants.SettingFilePath, content);

            var ex = Assert.Throws<SettingFileFormatExeption>(() => ReportToolSetting.GetInstance().Load());
            Assert.Equal(MessageEnum.E_SettingFileFormatWrong.GetMessage(), ex.Message);
        }

        [Fact]
        public void MessageFillsPlaceholders()
        {
            // Both arguments are placed into the message in the order given.
            Assert.Equal("グラフ温度(下限)とグラフ温度(上限)の組み合わせが異常です。",
                MessageEnum.E_CombinationWrong.GetMessage("グラフ温度(下限)", "グラフ温度(上限)"));
            Assert.Contains("128", MessageEnum.E_InputTooLong.GetMessage("128"));
        }
    }
}
