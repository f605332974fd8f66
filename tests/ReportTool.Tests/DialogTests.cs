/*
 * Drives the dialogs as the main window would. Each test builds settings, opens a dialog with Show
 * so its Load handler fills the controls, then calls the non-public AcceptValidation and, when it
 * passes, SetResult through reflection. It then checks what the dialog wrote back into the
 * settings. The last tests exercise CsvImportDialog's error text and DateTimeControl on its own.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ReportTool.Dialogs;
using ReportTool.Enums;
using ReportTool.Settings;
using Xunit;

namespace ReportTool.Tests
{
    /// <summary>
    /// The dialogs as the main window opens them: shown (so Load runs), then OK's AcceptValidation and SetResult.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Walks from the runtime type up through each base type and asks every type only for
        /// members it declares itself. This finds private methods declared on AbstractDialog or an
        /// intermediate class, which a lookup on the derived type alone would not return. If no
        /// type has the name, method stays null and the Invoke call throws, failing the test.
        /// </summary>
        private static object Call(object target, string name, params object[] args)
        {
            var type = target.GetType();
            MethodInfo method = null;
            while (method == null && type != null)
            {
                method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                type = type.BaseType;
            }
            return method.Invoke(target, args);
        }

        /// <summary>
        /// Reads a non-public instance field declared on the runtime type itself, such as a
        /// designer-made control. Private fields of base classes are not found this way.
        /// </summary>
        private static T Field<T>(object target, string name) =>
            (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

        /// <summary>
        /// Mirrors the OK button: SetResult runs only after validation passes, so a refused dialog
        /// never reaches it.
        /// </summary>
        private static bool Accept(AbstractDialog dialog)
        {
            var ok = (bool)Call(dialog, "AcceptValidation");
            if (ok)
            {
                Call(dialog, "SetResult");
            }
            return ok;
        }

        [Fact]
        public void MainWindowStartsOnOneSeriesAndSavesOnClose()
        {
            TestEnvironment.Init();
            // Starting from an empty series list, showing the window is expected to create one
            // series and make it current, and closing it is expected to write the settings file.
            ReportToolSetting.GetInstance().Clear();
            using (var main = new MainMenuDialog())
            {
                main.Show();
                // Processes the queued window messages before the settings are inspected.
                Application.DoEvents();
                var series = Assert.Single(ReportToolSetting.GetInstance().SeriesList);
                Assert.Equal(series.Key, ReportToolSetting.GetInstance().CurrentKey);
                main.Close();
            }
            Assert.True(File.Exists(Constants.SettingFilePath));
        }

        [Theory]
        [InlineData(ConfigurationEnum._200_Only, ReportFormEnum.RefTemp, AeEnum.AE_200, false)]
        [InlineData(ConfigurationEnum._200_Only, ReportFormEnum.RefTemp, AeEnum.EXP1, true)]
        [InlineData(ConfigurationEnum._200_With_50_MNET_ON, ReportFormEnum.RefTemp, AeEnum.EXP3, false)]
        [InlineData(ConfigurationEnum._200_With_50_MNET_ON, ReportFormEnum.RefTemp, AeEnum.EXP4, true)]
        [InlineData(ConfigurationEnum._200_With_50_MNET_OFF, ReportFormEnum.RefTemp, AeEnum.AE_200, true)]
        [InlineData(ConfigurationEnum._50_Only, ReportFormEnum.RefTemp, AeEnum.EW_50, false)]
        [InlineData(ConfigurationEnum._200_Only, ReportFormEnum.EquipData, AeEnum.AE_200, false)]
        [InlineData(ConfigurationEnum._200_Only, ReportFormEnum.EquipData, AeEnum.EW_50, true)]
        [InlineData(ConfigurationEnum._200_With_50_MNET_ON, ReportFormEnum.EquipData, AeEnum.AE_200, true)]
        public void ExportIsDisabledForUnitsThatDoNotFitTheConfiguration(ConfigurationEnum configuration, ReportFormEnum form, AeEnum ae, bool disabled)
        {
            // A series holding a single unit of the given form and AE. ExistsDisabledUnit is
            // expected to report whether that unit does not fit the configuration. For example,
            // under _200_Only, EXP1 is refused for RefTemp while AE_200 is accepted.
            var series = new SeriesSetting { Configuration = configuration };
            series.Units.Add(new UnitSetting { ReportForm = form, UnitAddress = new UnitAddress(ae, 1) });
            using (var main = new MainMenuDialog())
            {
                Assert.Equal(disabled, (bool)Call(main, "ExistsDisabledUnit", series, form));
            }
        }

        [Fact]
        public void SeriesManagementRenumbersInScreenOrder()
        {
            TestEnvironment.Init();
            var list = ReportToolSetting.GetInstance().SeriesList;
            list.Clear();
            // No is set to 0 and 1 in list order. After the two rows are swapped and OK is
            // pressed, the list is expected to read B, A with No renumbered 0, 1 from the screen
            // order.
            list.Add(new SeriesSetting { Name = "A", No = 0 });
            list.Add(new SeriesSetting { Name = "B", No = 1 });
            using (var dialog = new SeriesManagementDialog())
            {
                dialog.Show();
                Call(dialog, "SwapListViewItem", 1, 0);
                Assert.True(Accept(dialog));
            }
            Assert.Equal(new[] { "B", "A" }, list.Select(s => s.Name));
            Assert.Equal(new[] { 0, 1 }, list.Select(s => s.No));
        }

        [Fact]
        public void SeriesSettingsRefuseMalformedSerialNumberAndKeepValidInput()
        {
            TestEnvironment.Init();
            var series = new SeriesSetting { Name = "L1", Configuration = ConfigurationEnum._200_With_50_MNET_ON };
            // A four-digit high part is refused even though the low part is valid.
            series.Controllers[0].SerialNoH = "1234";
            series.Controllers[0].SerialNoL = "678";
            using (var dialog = new SeriesSettingDialog(series))
            {
                dialog.Show();
                Assert.False(Accept(dialog));
            }

            // With five digits and the second controller filled in, the dialog accepts, and
            // UsbImportSerialNo joins the two parts with a dash, as in 12345-678.
            series.Controllers[0].SerialNoH = "12345";
            series.Controllers[1].SerialNoH = "22222";
            series.Controllers[1].SerialNoL = "222";
            using (var dialog = new SeriesSettingDialog(series))
            {
                dialog.Show();
                Assert.True(Accept(dialog));
            }
            Assert.Equal("12345-678", series.Controllers[0].UsbImportSerialNo);
            Assert.Equal("22222-222", series.Controllers[1].UsbImportSerialNo);
            Assert.Equal(ConfigurationEnum._200_With_50_MNET_ON, series.Configuration);
            // 工事日 left empty stays empty on every controller tab.
            Assert.All(series.Controllers, c => Assert.Null(c.InstallationDate));
        }

        [Fact]
        public void TemperatureReportSettingsRefuseLowerAboveUpperAndCopyUnitsBack()
        {
            TestEnvironment.Init();
            var series = new SeriesSetting();
            var report = series.Reports.First(r => r.ReportForm == ReportFormEnum.RefTemp);
            // Lower equal to upper (10 and 10) is refused, so the lower limit must be strictly
            // below the upper. With -30 against 10, the dialog passes.
            report.LowerTemp = 10;
            report.UpperTemp = 10;
            using (var dialog = new RefTempSettingDialog(series))
            {
                dialog.Show();
                Assert.False(Accept(dialog));
            }

            report.LowerTemp = -30;
            using (var dialog = new RefTempSettingDialog(series))
            {
                dialog.Show();
                // The unit is added through the control's own Series. The test expects
                // series.Units to end with just that unit at address 3 after OK.
                var units = Field<Controls.Templates.RefTempUnitSettingControl>(dialog, "UnitSettingControl");
                units.Series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.RefTemp, ModelType = ModelTypeEnum.HiQ, UnitAddress = new UnitAddress(AeEnum.AE_200, 3) });
                Assert.True(Accept(dialog));
            }
            Assert.Equal(3, Assert.Single(series.Units).UnitAddress.Address);
        }

        [Fact]
        public void EquipmentReportSettingsCopyCuUnitsBack()
        {
            TestEnvironment.Init();
            var series = new SeriesSetting();
            using (var dialog = new EquipDataSettingDialog(series))
            {
                dialog.Show();
                // RefreshListViewItems rebuilds the list view from the control's Series, so the
                // one CU unit shows as a single row before OK.
                var units = Field<Controls.Templates.EquipDataUnitSettingControl>(dialog, "CUUnitSettingControl");
                units.Series.Units.Add(new UnitSetting { ReportForm = ReportFormEnum.EquipData, ModelType = ModelTypeEnum.CU, UnitAddress = new UnitAddress(AeEnum.AE_200, 151), LocationName = "L" });
                units.RefreshListViewItems();
                Assert.Single(Field<ListView>(units, "UnitListView").Items);
                Assert.True(Accept(dialog));
            }
            Assert.Equal(151, Assert.Single(series.Units).UnitAddress.Address);
        }

        [Fact]
        public void EnvironmentSettingsRequireAnExistingFolder()
        {
            var root = TestEnvironment.Init();
            using (var dialog = new EnvironmentSettingDialog())
            {
                dialog.Show();
                var path = Field<TextBox>(dialog, "CsvRootPathTextBox");
                // A folder that does not exist is refused. The existing root is then accepted and
                // expected in the shared environment setting.
                path.Text = Path.Combine(root, "missing");
                Assert.False(Accept(dialog));
                path.Text = root;
                Assert.True(Accept(dialog));
            }
            Assert.Equal(root, ReportToolSetting.GetInstance().Environment.CsvRootPath);
        }

        [Fact]
        public void AboutShowsVersion()
        {
            using (var dialog = new AboutDialog())
            {
                dialog.Show();
                // The label is expected to carry the fixed title and version text.
                Assert.Equal("帳票ツール Ver.2.10", Field<Label>(dialog, "Info2Label").Text);
            }
        }
    

        [Fact]
        public void CsvImportRefusesStartAfterEndAndKeepsValidRange()
        {
            TestEnvironment.Init();
            var series = new SeriesSetting();
            series.Import.ImportSource = ImportSourceEnum.LAN;
            // A start date of 2024-05-02 after an end date of 2024-05-01 is refused. The error
            // provider is expected to attach E_CombinationWrong, naming both date fields, to the
            // start label.
            series.Import.ImportFromDate = new DateTime(2024, 5, 2);
            series.Import.ImportToDate = new DateTime(2024, 5, 1);
            using (var dialog = new CsvImportDialog(series))
            {
                dialog.Show();
                Assert.False(Accept(dialog));
                Assert.Equal(MessageEnum.E_CombinationWrong.GetMessage("取込開始日", "取込終了日"),
                    Field<ErrorProvider>(dialog, "errorProvider1").GetError(Field<Label>(dialog, "ImportFromLabel")));
            }

            // Moving the end to 2024-05-03 lets the same start pass, and the end date is kept as
            // entered.
            series.Import.ImportToDate = new DateTime(2024, 5, 3);
            using (var dialog = new CsvImportDialog(series))
            {
                dialog.Show();
                Assert.True(Accept(dialog));
            }
            Assert.Equal(new DateTime(2024, 5, 3), series.Import.ImportToDate);
        }

        [Theory]
        [InlineData(ReportTypeEnum.Yearly, 2024, 1, 1, 0)]
        [InlineData(ReportTypeEnum.Monthly, 2024, 5, 1, 0)]
        [InlineData(ReportTypeEnum.Daily, 2024, 5, 17, 0)]
        [InlineData(ReportTypeEnum.Hourly, 2024, 5, 17, 13)]
        public void DateFieldsFollowTheReportType(ReportTypeEnum type, int year, int month, int day, int hour)
        {
            // 2024-05-17 13:00 is expected to be cut to the report type's precision: Yearly gives
            // 2024-01-01 00:00, Monthly 2024-05-01, Daily 2024-05-17, and Hourly keeps 13:00.
            var control = new Controls.DateTimeControl { ReportType = type, Value = new DateTime(2024, 5, 17, 13, 0, 0) };
            Assert.Equal(new DateTime(year, month, day, hour, 0, 0), control.Value);
            Assert.True(control.HasInput);

            // Null clears the value, so HasInput turns false.
            control.Value = null;
            Assert.Null(control.Value);
            Assert.False(control.HasInput);

            // A day past the end of the month set before is taken, not refused by the earlier month's last day.
            control.Value = new DateTime(2024, 2, 1, 13, 0, 0);
            // The expected month and day use >= on ReportTypeEnum, which relies on the order
            // Yearly, Monthly, Daily, Hourly. Daily and Hourly must keep 31 after February was
            // set, Monthly falls to the 1st and Yearly to January 1. The hour comes from the row,
            // so only Hourly keeps 13.
            control.Value = new DateTime(2024, 3, 31, 13, 0, 0);
            Assert.Equal(new DateTime(2024, type >= ReportTypeEnum.Monthly ? 3 : 1, type >= ReportTypeEnum.Daily ? 31 : 1, hour, 0, 0), control.Value);
        }
    }
}
