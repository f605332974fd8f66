/*
 * Runs the tool's main window and keeps every action tied to one selected series held in the
 * shared ReportToolSetting singleton. Load reads the settings and guarantees at least one series.
 * Shown builds the series menu, and FormClosing saves the settings with a retry prompt. Each
 * button resolves the current series from the stored key, opens a child dialog with this window
 * hidden, and on OK either refreshes the menu and button states or asks for an output path. Export
 * and import work then runs in a worker shown through ProgressDialog. The export buttons stay
 * enabled only while the series has units of that report form and none of them fail the address
 * check for the series configuration.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;
using ReportTool.Workers;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// Handlers here read and write the singleton directly, so changes made in child dialogs are
    /// visible here without copying anything back.
    /// </summary>
    public class MainMenuDialog : Form
    {
        /// <summary>
        /// Released in Dispose only when it is non-null.
        /// </summary>
        private IContainer components;

        private MenuStrip MainDialogMenuStrip;
        private ToolStripMenuItem FileToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;

        private ToolStripMenuItem HelpToolStripMenuItem;
        private ToolStripMenuItem AboutToolStripMenuItem;
        private Panel FooterPanel;
        private Label CopyrightLabel;

        private Panel HeaderPanel;
        private Label TitleLabel;

        protected Panel ContentsPanel;
        private Controls.GroupTitleControl RefTempGroupTitleControl;
        private Button RefTempExportButton;
        private Button RefTempSettingButton;

        private Controls.GroupTitleControl EquipDataGroupTitleControl;
        private Button EquipDataExportButton;
        private Button EquipDataSettingButton;
        private Label EquipDataExportLabel;
        private Label RefTempSettingLabel;
        private Label RefTempExportLabel;
        private Label EquipDataSettingLabel;
        private Controls.GroupTitleControl OptionGroupTitleControl;
        private Button CsvImportButton;
        private Button SeriesSettingButton;

        private ToolStripMenuItem SeriesToolStripMenuItem;
        /// <summary>
        /// Divides the menu: every item above it is a generated series entry, and the fixed
        /// management item sits below it. The clear and insert code finds the generated range by
        /// this separator's index.
        /// </summary>
        private ToolStripSeparator SeriesToolStripSeparator;
        private ToolStripMenuItem SeriesManagementToolStripMenuItem;
        private ToolStripMenuItem EnvironmentSettingToolStripMenuItem;
        private ToolStripSeparator FileToolStripSeparator;

        /// <summary>
        /// 現在系統キー。
        /// </summary>
        private string CurrentSeriesKey
        {
            get
            {
                // Backed by the shared setting rather than a field, so the selection is stored
                // with the other settings and every reader sees the same value.
                return ReportToolSetting.GetInstance().CurrentKey;
            }
            set
            {
                ReportToolSetting.GetInstance().CurrentKey = value;
            }
        }

        /// <summary>
        /// 現在系統インデックス。
        /// </summary>
        private int CurrentSeriesIndex
        {
            get
            {
                // Returns -1 when no series has the key. Callers index SeriesList with this
                // result, so RefreshSeriesToolStripMenuItem must have replaced a missing key
                // first. For example, with keys A and B and a current key of B, this gives 1.
                return ReportToolSetting.GetInstance().SeriesList.FindIndex(e => e.Key == CurrentSeriesKey);
            }
        }

        public MainMenuDialog()
        {
            InitializeComponent();
        }

        private void MainMenuDialog_Load(object sender, EventArgs e)
        {
            ReportToolSetting setting = ReportToolSetting.GetInstance();

            try
            {
                // Any failure here falls to the catch, so the form still opens with default
                // settings rather than stopping.
                setting.Load();
            }
            catch (Exception ex)
            {
                // Discards whatever was partly loaded before the exception so the form starts from
                // an empty setting.
                setting.Clear();

                LogUtility.GetInstance().Write(ex);

                // Only a format error moves the settings file aside. Other failures are logged and
                // leave the file where it is.
                if (ex is SettingFileFormatExeption)
                {
                    DateTime now = DateTime.Now;

                    // Backups go into one folder per month under the log folder, named by the
                    // yyyyMM pattern.
                    string dirPath = Path.Combine(Constants.LogFolderPath, now.ToString("yyyyMM"));
                    if (!Directory.Exists(dirPath))
                    {
                        Directory.CreateDirectory(dirPath);
                    }

                    // The name combines the date (yyyyMMdd) and time (HHmmss) of this failure,
                    // with the same DateTime used for both parts.
                    string backupFile = Path.Combine(dirPath, string.Format("ReportTool_{0:yyyyMMdd}_{0:HHmmss}.bak", now));
                    // File.Delete does nothing when the file is absent. It clears a same-second
                    // backup so that File.Move, which throws when the target exists, can succeed.
                    File.Delete(backupFile);
                    File.Move(Constants.SettingFilePath, backupFile);
                }
            }

            // Keeps the rule that SeriesList is never empty. RefreshSeriesToolStripMenuItem reads
            // element 0, and every button indexes the list.
            if (setting.SeriesList.Count == 0)
            {
                setting.SeriesList.Add(new SeriesSetting());
            }
        }

        private void MainMenuDialog_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled the settings, so any disabled-unit warning from
            // SetExportEnabled appears over a visible window.
            RefreshSeriesToolStripMenuItem();
        }

        private void MainMenuDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool retry = true;

            // Save is retried until it succeeds or the user picks No or Cancel. Yes leaves retry
            // true, so the loop tries again.
            while (retry)
            {
                try
                {
                    ReportToolSetting.GetInstance().Save();

                    retry = false;
                }
                catch (Exception ex)
                {
                    DialogResult ret = MessageUtility.ShowError(MessageEnum.E_SettingSaveFailure.GetMessage(), MessageBoxButtons.YesNoCancel);
                    if (ret == DialogResult.Cancel)
                    {
                        retry = false;

                        // Cancel keeps the window open and does not log the exception.
                        e.Cancel = true;
                    }
                    else if (ret == DialogResult.No)
                    {
                        retry = false;

                        // No lets the window close without saving, so changes made in this session
                        // are lost.
                        LogUtility.GetInstance().Write(ex);
                    }
                }
            }
        }

        private void EnvironmentSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Goes through the local ShowDialog helper, which hides this window while the child is
            // open.
            ShowDialog(new EnvironmentSettingDialog());
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SeriesManagementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list is checked only after OK, the one result after which this code expects the
            // series list may have changed.
            if (ShowDialog(new SeriesManagementDialog()) != DialogResult.OK)
            {
                return;
            }

            List<SeriesSetting> seriesList = ReportToolSetting.GetInstance().SeriesList;

            // Series management can remove every series, so a default one is added back to keep
            // the list non-empty.
            if (seriesList.Count == 0)
            {
                seriesList.Add(new SeriesSetting());
            }

            // Also moves the selection to the first series if the current one was removed.
            RefreshSeriesToolStripMenuItem();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Calls Form.ShowDialog directly, so this window stays visible behind the dialog,
            // unlike actions that use the helper.
            new AboutDialog().ShowDialog();
        }

        private void RefTempExportButton_Click(object sender, EventArgs e)
        {
            // The series is looked up again on each click, so the export uses the menu's current
            // selection.
            SeriesSetting series = ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex];

            RefTempExportDialog dlg = new RefTempExportDialog(series);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            // The suggested name comes from the export dialog's choices. The filter offers xlsx as
            // the first entry and pdf as the second.
            SaveFileDialog saveDlg = new SaveFileDialog
            {
                FileName = GetReportFileName(series, dlg),
                Filter = "庫内温度帳票 Excelファイル (*.xlsx)|*.xlsx|庫内温度帳票 PDFファイル (*.pdf)|*.pdf",
            };
            if (saveDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The worker is disposed after the progress dialog closes, whether the export
            // succeeded, failed or was cancelled.
            using (RefTempExportWorker worker = new RefTempExportWorker
            {
                Environment = ReportToolSetting.GetInstance().Environment,

                Series = series,

                ReportType = dlg.ReportType,

                ExportFile = saveDlg.FileName,
            })
            {
                // The start and end log lines bracket the run. The end line records the progress
                // dialog's result.
                LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("庫内温度帳票出力開始 ({0})", saveDlg.FileName));

                ProgressDialog progressDlg = new ProgressDialog(worker)
                {
                    WarningVisible = true,

                    WarningMessage = MessageEnum.W_DoNotOperateExcel.GetMessage(),
                };

                progressDlg.ShowDialog();

                LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("庫内温度帳票出力終了 ({0})", progressDlg.DialogResult));

                if (progressDlg.DialogResult == DialogResult.OK)
                {
                    // Other results leave the file unopened.
                    OpenExportedFile(saveDlg.FileName);
                }
            }
        }

        private void RefTempSettingButton_Click(object sender, EventArgs e)
        {
            RefTempSettingDialog dlg = new RefTempSettingDialog(ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex]);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            // Report settings can change which units use this report form, so the export buttons
            // are evaluated again.
            SetExportEnabled();
        }

        private void EquipDataExportButton_Click(object sender, EventArgs e)
        {
            SeriesSetting series = ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex];

            EquipDataExportDialog dlg = new EquipDataExportDialog(series);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            SaveFileDialog saveDlg = new SaveFileDialog
            {
                FileName = GetReportFileName(series, dlg),
                Filter = "機器データ帳票 Excelファイル (*.xlsx)|*.xlsx|機器データ帳票 PDFファイル (*.pdf)|*.pdf",
            };
            if (saveDlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Unlike the temperature export, this worker also receives the model type and sheet
            // type chosen in the dialog.
            using (EquipDataExportWorker worker = new EquipDataExportWorker
            {
                Environment = ReportToolSetting.GetInstance().Environment,

                Series = series,

                ModelType = dlg.ModelType,

                SheetType = dlg.SheetType,

                ReportType = dlg.ReportType,

                ExportFile = saveDlg.FileName,
            })
            {
                LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("機器データ帳票出力開始 ({0})", saveDlg.FileName));

                ProgressDialog progressDlg = new ProgressDialog(worker)
                {
                    WarningVisible = true,

                    WarningMessage = MessageEnum.W_DoNotOperateExcel.GetMessage(),
                };

                progressDlg.ShowDialog();

                LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("機器データ帳票出力終了 ({0})", progressDlg.DialogResult));

                if (progressDlg.DialogResult == DialogResult.OK)
                {
                    OpenExportedFile(saveDlg.FileName);
                }
            }
        }

        private void EquipDataSettingButton_Click(object sender, EventArgs e)
        {
            // Edits the current series in place. The dialog gets the same object, not a copy taken
            // by this code.
            EquipDataSettingDialog dlg = new EquipDataSettingDialog(ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex]);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            SetExportEnabled();
        }

        private void CsvImportButton_Click(object sender, EventArgs e)
        {
            SeriesSetting series = ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex];

            CsvImportDialog dlg = new CsvImportDialog(series);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            // The worker gets the shared environment and the series whose import settings the
            // dialog has just set.
            using (CsvImportWorker worker = new CsvImportWorker(ReportToolSetting.GetInstance().Environment, series))
            {
                // Only the log line depends on the source. USB records the drive, and LAN records
                // the from and to dates. Any other source logs no start line, but the import still
                // runs.
                switch (series.Import.ImportSource)
                {
                    case ImportSourceEnum.USB:
                        LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("CSV取込開始 ({0}, {1})", ImportSourceEnum.USB, series.Import.SourceDrive));
                        break;

                    case ImportSourceEnum.LAN:
                        LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("CSV取込開始 ({0}, {1:yyyy/MM/dd}, {2:yyyy/MM/dd})", ImportSourceEnum.LAN, series.Import.ImportFromDate, series.Import.ImportToDate));
                        break;
                }

                ProgressDialog progressDlg = new ProgressDialog(worker);

                progressDlg.ShowDialog();

                LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Infomation, string.Format("CSV取込終了 ({0})", progressDlg.DialogResult));

                // Success is reported only for an OK result. Other results show nothing from this
                // handler.
                if (progressDlg.DialogResult == DialogResult.OK)
                {
                    MessageUtility.Show(MessageEnum.I_CsvImportSuccess);
                }
            }
        }

        private void SeriesSettingButton_Click(object sender, EventArgs e)
        {
            SeriesSettingDialog dlg = new SeriesSettingDialog(ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex]);
            if (ShowDialog(dlg) != DialogResult.OK)
            {
                return;
            }

            // Series settings can change the name shown in the menu, so the menu items are
            // rebuilt.
            RefreshSeriesToolStripMenuItem();
        }

        private void RefreshSeriesToolStripMenuItem()
        {
            // An empty or stale key falls back to the first series. This depends on the list never
            // being empty.
            if (string.IsNullOrEmpty(CurrentSeriesKey) || !ReportToolSetting.GetInstance().SeriesList.Exists(e => e.Key == CurrentSeriesKey))
            {
                CurrentSeriesKey = ReportToolSetting.GetInstance().SeriesList[0].Key;
            }

            // Items are removed first and then inserted in list order, so the menu order matches
            // SeriesList.
            ClearSeriesToolStripMenuItem();

            foreach (SeriesSetting series in ReportToolSetting.GetInstance().SeriesList)
            {
                AddSeriesToolStripMenuItem(series);
            }

            SetExportEnabled();
        }

        private void ClearSeriesToolStripMenuItem()
        {
            // The separator's index equals the number of generated items above it. For example,
            // with three series it sits at 3, and removing position 0 three times leaves the
            // separator first.
            int index = SeriesToolStripMenuItem.DropDownItems.IndexOf(SeriesToolStripSeparator);

            for (int i = 0; i < index; i++)
            {
                SeriesToolStripMenuItem.DropDownItems.RemoveAt(0);
            }
        }

        private void AddSeriesToolStripMenuItem(SeriesSetting series)
        {
            // Inserting at the separator's current index places each new item just above it, after
            // the ones already added.
            SeriesToolStripMenuItem.DropDownItems.Insert(SeriesToolStripMenuItem.DropDownItems.IndexOf(SeriesToolStripSeparator), CreateSeriesToolStripMenuItem(series));
        }

        private ToolStripMenuItem CreateSeriesToolStripMenuItem(SeriesSetting series)
        {
            // Checked is set in the initializer before the CheckedChanged handler is attached, so
            // building the menu does not raise a selection change.
            ToolStripMenuItem menu = new ToolStripMenuItem(series.Name)
            {
                Name = series.Key,

                Checked = (series.Key == CurrentSeriesKey),
            };

            // Makes the series items act as a radio group. The clicked item is checked and every
            // other generated item above the separator is unchecked.
            menu.Click += delegate
            {
                int index = SeriesToolStripMenuItem.DropDownItems.IndexOf(SeriesToolStripSeparator);

                for (int i = 0; i < index; i++)
                {
                    ((ToolStripMenuItem)SeriesToolStripMenuItem.DropDownItems[i]).Checked = ((ToolStripMenuItem)SeriesToolStripMenuItem.DropDownItems[i] == menu);
                }
            };

            // Only an item becoming checked changes the selection, so unchecking the other items
            // is ignored. Clicking the item that is already checked changes nothing and raises
            // nothing.
            menu.CheckedChanged += delegate (object sender, EventArgs e)
            {
                if (((ToolStripMenuItem)sender).Checked)
                {
                    // The key is stored first so that SetExportEnabled, through
                    // CurrentSeriesIndex, evaluates the newly chosen series.
                    CurrentSeriesKey = series.Key;

                    SetExportEnabled();
                }
            };

            return menu;
        }

        private DialogResult ShowDialog(Form dlg)
        {
            // This window stays hidden for as long as the child dialog is open. It is shown again
            // and brought to the front whatever the result.
            Hide();

            DialogResult result = dlg.ShowDialog();

            Show();

            Activate();

            return result;
        }

        private void OpenExportedFile(string fileName)
        {
            // Opens the written file with the program associated with its extension. On Linux the
            // file is handed to xdg-open, quoted so that a name with a space stays one argument.
            if (Path.DirectorySeparatorChar == '/')
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + fileName + "\"");
            }
            else
            {
                System.Diagnostics.Process.Start(fileName);
            }
        }

        private void SetExportEnabled()
        {
            // Requires a valid current key. Callers reach this only after the key has been checked
            // or set from an existing series.
            SeriesSetting series = ReportToolSetting.GetInstance().SeriesList[CurrentSeriesIndex];

            bool isChange = false;

            // A button is enabled only when at least one unit uses its report form. The check that
            // follows can still turn it off.
            RefTempExportButton.Enabled = series.Units.Count(e => e.ReportForm == ReportFormEnum.RefTemp) > 0;
            if (ExistsDisabledUnit(series, ReportFormEnum.RefTemp))
            {
                RefTempExportButton.Enabled = false;

                isChange = true;
            }

            EquipDataExportButton.Enabled = series.Units.Count(e => e.ReportForm == ReportFormEnum.EquipData) > 0;
            if (ExistsDisabledUnit(series, ReportFormEnum.EquipData))
            {
                EquipDataExportButton.Enabled = false;

                isChange = true;
            }

            // A single warning covers both groups, even when units in both fail the check.
            if (isChange)
            {
                MessageUtility.Show(MessageEnum.W_DisabledUnitExists);
            }
        }

        private bool ExistsDisabledUnit(SeriesSetting series, ReportFormEnum form)
        {
            // A unit counts as disabled when its Ae value does not fit the series configuration.
            // For example, under _50_Only a RefTemp unit with Ae EXP4 gives ae != EW_50, which is
            // true, so the RefTemp export is disabled.
            switch (form)
            {
                case ReportFormEnum.RefTemp:
                {
                    List<UnitSetting> units = series.Units.Where(e => e.ReportForm == ReportFormEnum.RefTemp).ToList();
                    return units.Exists(e =>
                    {
                        AeEnum ae = e.UnitAddress.Ae;

                        switch (series.Configuration)
                        {
                            case ConfigurationEnum._200_Only:
                                return (ae != AeEnum.AE_200);
                            case ConfigurationEnum._50_Only:
                                return (ae != AeEnum.EW_50);
                            case ConfigurationEnum._200_With_50_MNET_ON:
                                return ((ae == AeEnum.EXP4) || (ae == AeEnum.EW_50));
                            case ConfigurationEnum._200_With_50_MNET_OFF:
                                return ((ae == AeEnum.AE_200) || (ae == AeEnum.EW_50));
                        }

                        // A configuration not listed here never marks a unit as disabled.
                        return false;
                    });
                }

                case ReportFormEnum.EquipData:
                {
                    List<UnitSetting> units = series.Units.Where(e => e.ReportForm == ReportFormEnum.EquipData).ToList();
                    return units.Exists(e =>
                    {
                        AeEnum ae = e.UnitAddress.Ae;

                        switch (series.Configuration)
                        {
                            case ConfigurationEnum._200_Only:
                            case ConfigurationEnum._50_Only:
                                // The two single configurations flag every Ae except AE_200 and
                                // NOT_M_NET, and the two mixed configurations flag exactly those
                                // two. For example, under _200_Only an EquipData unit with Ae
                                // EW_50 is disabled.
                                return (ae != AeEnum.AE_200) && (ae != AeEnum.NOT_M_NET);
                            case ConfigurationEnum._200_With_50_MNET_ON:
                            case ConfigurationEnum._200_With_50_MNET_OFF:
                                return (ae == AeEnum.AE_200) || (ae == AeEnum.NOT_M_NET);
                        }

                        return false;
                    });
                }
            }

            // Report forms other than the two handled above never disable a button.
            return false;
        }

        private string GetReportFileName(SeriesSetting series, RefTempExportDialog dlg)
        {
            // The date in the name comes from the ExportDateTime of the first export setting that
            // matches this form and report type.
            ExportSetting export = series.Exports.FirstOrDefault(e => (e.ReportForm == ReportFormEnum.RefTemp) && (e.ReportType == dlg.ReportType));

            // The three parts are joined with underscores. Hourly uses yyyyMMddHH, daily uses
            // yyyyMMdd and monthly uses yyyyMM. Any other report type leaves the last part empty,
            // so the name ends in an underscore.
            string[] buffer = new string[] { series.Name, "庫内温度帳票", string.Empty };

            switch (dlg.ReportType)
            {
                case ReportTypeEnum.Hourly:
                    buffer[2] = export.ExportDateTime.ToString("yyyyMMddHH");
                    break;

                case ReportTypeEnum.Daily:
                    buffer[2] = export.ExportDateTime.ToString("yyyyMMdd");
                    break;

                case ReportTypeEnum.Monthly:
                    buffer[2] = export.ExportDateTime.ToString("yyyyMM");
                    break;
            }

            return string.Join("_", buffer);
        }

        private string GetReportFileName(SeriesSetting series, EquipDataExportDialog dlg)
        {
            // This uses the same lookup as the temperature version, with model type and sheet type
            // added to the match.
            ExportSetting export = series.Exports.FirstOrDefault(e => (e.ReportForm == ReportFormEnum.EquipData) && (e.ModelType == dlg.ModelType) && (e.SheetType == dlg.SheetType) && (e.ReportType == dlg.ReportType));

            // Only CU fills parts 2 to 4. Any other model type joins the series name, the label
            // and three empty strings, for example "A_label___".
            string[] buffer = new string[] { series.Name, "機器データ帳票", string.Empty, string.Empty, string.Empty };

            if (dlg.ModelType == ModelTypeEnum.CU)
            {
                buffer[2] = "冷凍機";

                switch (dlg.SheetType)
                {
                    case SheetTypeEnum.Data:
                        buffer[3] = "データシート";
                        break;

                    case SheetTypeEnum.Inspection:
                        buffer[3] = "点検シート";
                        break;
                }

                // Hourly is not handled for equipment reports, so it leaves the date part empty.
                switch (dlg.ReportType)
                {
                    case ReportTypeEnum.Daily:
                        buffer[4] = export.ExportDateTime.ToString("yyyyMMdd");
                        break;

                    case ReportTypeEnum.Monthly:
                        buffer[4] = export.ExportDateTime.ToString("yyyyMM");
                        break;

                    case ReportTypeEnum.Yearly:
                        buffer[4] = export.ExportDateTime.ToString("yyyy");
                        break;
                }
            }

            return string.Join("_", buffer);
        }

        #region Generated Code
        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called from Dispose() and the container
            // exists. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenuDialog));
            MainDialogMenuStrip = new MenuStrip();
            FileToolStripMenuItem = new ToolStripMenuItem();
            EnvironmentSettingToolStripMenuItem = new ToolStripMenuItem();
            FileToolStripSeparator = new ToolStripSeparator();
            ExitToolStripMenuItem = new ToolStripMenuItem();
            SeriesToolStripMenuItem = new ToolStripMenuItem();
            SeriesToolStripSeparator = new ToolStripSeparator();
            SeriesManagementToolStripMenuItem = new ToolStripMenuItem();
            HelpToolStripMenuItem = new ToolStripMenuItem();
            AboutToolStripMenuItem = new ToolStripMenuItem();
            FooterPanel = new Panel();
            CopyrightLabel = new Label();
            HeaderPanel = new Panel();
            TitleLabel = new Label();
            ContentsPanel = new Panel();
            SeriesSettingButton = new Button();
            CsvImportButton = new Button();
            OptionGroupTitleControl = new Controls.GroupTitleControl();
            EquipDataExportLabel = new Label();
            RefTempSettingLabel = new Label();
            RefTempExportLabel = new Label();
            EquipDataSettingLabel = new Label();
            EquipDataSettingButton = new Button();
            EquipDataExportButton = new Button();
            EquipDataGroupTitleControl = new Controls.GroupTitleControl();
            RefTempSettingButton = new Button();
            RefTempExportButton = new Button();
            RefTempGroupTitleControl = new Controls.GroupTitleControl();
            MainDialogMenuStrip.SuspendLayout();
            FooterPanel.SuspendLayout();
            HeaderPanel.SuspendLayout();
            ContentsPanel.SuspendLayout();
            SuspendLayout();
            // 
            // MainDialogMenuStrip
            // 
            MainDialogMenuStrip.Items.AddRange(new ToolStripItem[] { FileToolStripMenuItem, SeriesToolStripMenuItem, HelpToolStripMenuItem });
            MainDialogMenuStrip.Location = new Point(0, 0);
            MainDialogMenuStrip.Name = "MainDialogMenuStrip";
            MainDialogMenuStrip.Padding = new Padding(4, 2, 0, 2);
            MainDialogMenuStrip.Size = new Size(514, 24);
            MainDialogMenuStrip.TabIndex = 6;
            MainDialogMenuStrip.Text = "menuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { EnvironmentSettingToolStripMenuItem, FileToolStripSeparator, ExitToolStripMenuItem });
            FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            FileToolStripMenuItem.Size = new Size(70, 20);
            FileToolStripMenuItem.Text = "ファイル (&F)";
            // 
            // EnvironmentSettingToolStripMenuItem
            // 
            EnvironmentSettingToolStripMenuItem.Name = "EnvironmentSettingToolStripMenuItem";
            EnvironmentSettingToolStripMenuItem.Size = new Size(122, 22);
            EnvironmentSettingToolStripMenuItem.Text = "環境設定";
            EnvironmentSettingToolStripMenuItem.Click += EnvironmentSettingToolStripMenuItem_Click;
            // 
            // FileToolStripSeparator
            // 
            FileToolStripSeparator.Name = "FileToolStripSeparator";
            FileToolStripSeparator.Size = new Size(119, 6);
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new Size(122, 22);
            ExitToolStripMenuItem.Text = "終了 (&X)";
            ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
            // 
            // SeriesToolStripMenuItem
            // 
            SeriesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { SeriesToolStripSeparator, SeriesManagementToolStripMenuItem });
            SeriesToolStripMenuItem.Name = "SeriesToolStripMenuItem";
            SeriesToolStripMenuItem.Size = new Size(84, 20);
            SeriesToolStripMenuItem.Text = "系統選択 (&S)";
            // 
            // SeriesToolStripSeparator
            // 
            SeriesToolStripSeparator.Name = "SeriesToolStripSeparator";
            SeriesToolStripSeparator.Size = new Size(119, 6);
            // 
            // SeriesManagementToolStripMenuItem
            // 
            SeriesManagementToolStripMenuItem.Name = "SeriesManagementToolStripMenuItem";
            SeriesManagementToolStripMenuItem.Size = new Size(122, 22);
            SeriesManagementToolStripMenuItem.Text = "系統管理";
            SeriesManagementToolStripMenuItem.Click += SeriesManagementToolStripMenuItem_Click;
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { AboutToolStripMenuItem });
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new Size(68, 20);
            HelpToolStripMenuItem.Text = "ヘルプ (&H)";
            // 
            // AboutToolStripMenuItem
            // 
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new Size(142, 22);
            AboutToolStripMenuItem.Text = "バージョン情報";
            AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
            // 
            // FooterPanel
            // 
            FooterPanel.Controls.Add(CopyrightLabel);
            FooterPanel.Dock = DockStyle.Bottom;
            FooterPanel.Location = new Point(0, 470);
            FooterPanel.Margin = new Padding(2);
            FooterPanel.Name = "FooterPanel";
            FooterPanel.Size = new Size(514, 22);
            FooterPanel.TabIndex = 8;
            // 
            // CopyrightLabel
            // 
            CopyrightLabel.Dock = DockStyle.Fill;
            CopyrightLabel.ForeColor = Color.FromArgb(48, 48, 48);
            CopyrightLabel.Location = new Point(0, 0);
            CopyrightLabel.Margin = new Padding(2, 0, 2, 0);
            CopyrightLabel.Name = "CopyrightLabel";
            CopyrightLabel.Size = new Size(514, 22);
            CopyrightLabel.TabIndex = 1;
            CopyrightLabel.Text = "COPYRIGHT (C) 2016(2022) EXAMPLE CO., LTD. ALL RIGHTS RESERVED";
            CopyrightLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // HeaderPanel
            // 
            HeaderPanel.Controls.Add(TitleLabel);
            HeaderPanel.Dock = DockStyle.Top;
            HeaderPanel.Location = new Point(0, 24);
            HeaderPanel.Name = "HeaderPanel";
            HeaderPanel.Size = new Size(514, 40);
            HeaderPanel.TabIndex = 9;
            // 
            // TitleLabel
            // 
            TitleLabel.Dock = DockStyle.Fill;
            TitleLabel.Font = new Font("MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, 128);
            TitleLabel.ForeColor = Color.Navy;
            TitleLabel.Location = new Point(0, 0);
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Padding = new Padding(0, 15, 0, 0);
            TitleLabel.Size = new Size(514, 40);
            TitleLabel.TabIndex = 0;
            TitleLabel.Text = "空調冷熱総合管理システム 帳票ツール";
            TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ContentsPanel
            // 
            ContentsPanel.Controls.Add(SeriesSettingButton);
            ContentsPanel.Controls.Add(CsvImportButton);
            ContentsPanel.Controls.Add(OptionGroupTitleControl);
            ContentsPanel.Controls.Add(EquipDataExportLabel);
            ContentsPanel.Controls.Add(RefTempSettingLabel);
            ContentsPanel.Controls.Add(RefTempExportLabel);
            ContentsPanel.Controls.Add(EquipDataSettingLabel);
            ContentsPanel.Controls.Add(EquipDataSettingButton);
            ContentsPanel.Controls.Add(EquipDataExportButton);
            ContentsPanel.Controls.Add(EquipDataGroupTitleControl);
            ContentsPanel.Controls.Add(RefTempSettingButton);
            ContentsPanel.Controls.Add(RefTempExportButton);
            ContentsPanel.Controls.Add(RefTempGroupTitleControl);
            ContentsPanel.Dock = DockStyle.Fill;
            ContentsPanel.Location = new Point(0, 64);
            ContentsPanel.Name = "ContentsPanel";
            ContentsPanel.Size = new Size(514, 406);
            ContentsPanel.TabIndex = 10;
            // 
            // SeriesSettingButton
            // 
            SeriesSettingButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            SeriesSettingButton.Location = new Point(275, 340);
            SeriesSettingButton.Name = "SeriesSettingButton";
            SeriesSettingButton.Size = new Size(180, 40);
            SeriesSettingButton.TabIndex = 6;
            SeriesSettingButton.Text = "系統設定";
            SeriesSettingButton.UseVisualStyleBackColor = true;
            SeriesSettingButton.Click += SeriesSettingButton_Click;
            // 
            // CsvImportButton
            // 
            CsvImportButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            CsvImportButton.Location = new Point(60, 340);
            CsvImportButton.Name = "CsvImportButton";
            CsvImportButton.Size = new Size(180, 40);
            CsvImportButton.TabIndex = 5;
            CsvImportButton.Text = "CSVファイル取込";
            CsvImportButton.UseVisualStyleBackColor = true;
            CsvImportButton.Click += CsvImportButton_Click;
            // 
            // OptionGroupTitleControl
            // 
            OptionGroupTitleControl.Location = new Point(40, 315);
            OptionGroupTitleControl.Name = "OptionGroupTitleControl";
            OptionGroupTitleControl.Padding = new Padding(1);
            OptionGroupTitleControl.Size = new Size(435, 3);
            OptionGroupTitleControl.TabIndex = 0;
            OptionGroupTitleControl.TabStop = false;
            OptionGroupTitleControl.TitleText = "";
            // 
            // EquipDataExportLabel
            // 
            EquipDataExportLabel.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipDataExportLabel.Location = new Point(260, 200);
            EquipDataExportLabel.Margin = new Padding(2);
            EquipDataExportLabel.Name = "EquipDataExportLabel";
            EquipDataExportLabel.Size = new Size(200, 40);
            EquipDataExportLabel.TabIndex = 0;
            EquipDataExportLabel.Text = "機器データの帳票を出力します";
            EquipDataExportLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RefTempSettingLabel
            // 
            RefTempSettingLabel.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            RefTempSettingLabel.Location = new Point(260, 100);
            RefTempSettingLabel.Margin = new Padding(2);
            RefTempSettingLabel.Name = "RefTempSettingLabel";
            RefTempSettingLabel.Size = new Size(200, 40);
            RefTempSettingLabel.TabIndex = 0;
            RefTempSettingLabel.Text = "庫内温度帳票の設定をします";
            RefTempSettingLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // RefTempExportLabel
            // 
            RefTempExportLabel.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            RefTempExportLabel.Location = new Point(260, 50);
            RefTempExportLabel.Margin = new Padding(2);
            RefTempExportLabel.Name = "RefTempExportLabel";
            RefTempExportLabel.Size = new Size(200, 40);
            RefTempExportLabel.TabIndex = 0;
            RefTempExportLabel.Text = "庫内温度の帳票を出力します";
            RefTempExportLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // EquipDataSettingLabel
            // 
            EquipDataSettingLabel.Font = new Font("MS UI Gothic", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipDataSettingLabel.Location = new Point(260, 250);
            EquipDataSettingLabel.Margin = new Padding(2);
            EquipDataSettingLabel.Name = "EquipDataSettingLabel";
            EquipDataSettingLabel.Size = new Size(200, 40);
            EquipDataSettingLabel.TabIndex = 0;
            EquipDataSettingLabel.Text = "機器データ帳票の設定をします";
            EquipDataSettingLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // EquipDataSettingButton
            // 
            EquipDataSettingButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            EquipDataSettingButton.Location = new Point(60, 250);
            EquipDataSettingButton.Name = "EquipDataSettingButton";
            EquipDataSettingButton.Size = new Size(180, 40);
            EquipDataSettingButton.TabIndex = 4;
            EquipDataSettingButton.Text = "帳票設定";
            EquipDataSettingButton.UseVisualStyleBackColor = true;
            EquipDataSettingButton.Click += EquipDataSettingButton_Click;
            // 
            // EquipDataExportButton
            // 
            EquipDataExportButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            EquipDataExportButton.Location = new Point(60, 200);
            EquipDataExportButton.Name = "EquipDataExportButton";
            EquipDataExportButton.Size = new Size(180, 40);
            EquipDataExportButton.TabIndex = 3;
            EquipDataExportButton.Text = "帳票出力";
            EquipDataExportButton.UseVisualStyleBackColor = true;
            EquipDataExportButton.Click += EquipDataExportButton_Click;
            // 
            // EquipDataGroupTitleControl
            // 
            EquipDataGroupTitleControl.Location = new Point(40, 165);
            EquipDataGroupTitleControl.Name = "EquipDataGroupTitleControl";
            EquipDataGroupTitleControl.Padding = new Padding(1);
            EquipDataGroupTitleControl.Size = new Size(435, 24);
            EquipDataGroupTitleControl.TabIndex = 0;
            EquipDataGroupTitleControl.TabStop = false;
            EquipDataGroupTitleControl.TitleText = "機器データ帳票";
            // 
            // RefTempSettingButton
            // 
            RefTempSettingButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            RefTempSettingButton.Location = new Point(60, 100);
            RefTempSettingButton.Name = "RefTempSettingButton";
            RefTempSettingButton.Size = new Size(180, 40);
            RefTempSettingButton.TabIndex = 2;
            RefTempSettingButton.Text = "帳票設定";
            RefTempSettingButton.UseVisualStyleBackColor = true;
            RefTempSettingButton.Click += RefTempSettingButton_Click;
            // 
            // RefTempExportButton
            // 
            RefTempExportButton.Font = new Font("MS UI Gothic", 12F, FontStyle.Bold, GraphicsUnit.Point, 128);
            RefTempExportButton.Location = new Point(60, 50);
            RefTempExportButton.Name = "RefTempExportButton";
            RefTempExportButton.Size = new Size(180, 40);
            RefTempExportButton.TabIndex = 1;
            RefTempExportButton.Text = "帳票出力";
            RefTempExportButton.UseVisualStyleBackColor = true;
            RefTempExportButton.Click += RefTempExportButton_Click;
            // 
            // RefTempGroupTitleControl
            // 
            RefTempGroupTitleControl.Location = new Point(40, 15);
            RefTempGroupTitleControl.Name = "RefTempGroupTitleControl";
            RefTempGroupTitleControl.Padding = new Padding(1);
            RefTempGroupTitleControl.Size = new Size(435, 24);
            RefTempGroupTitleControl.TabIndex = 0;
            RefTempGroupTitleControl.TabStop = false;
            RefTempGroupTitleControl.TitleText = "庫内温度帳票";
            // 
            // MainMenuDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(514, 492);
            Controls.Add(ContentsPanel);
            Controls.Add(HeaderPanel);
            Controls.Add(FooterPanel);
            Controls.Add(MainDialogMenuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MainMenuDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "EXAMPLE社 空調冷熱総合管理システム 帳票ツール";
            FormClosing += MainMenuDialog_FormClosing;
            Load += MainMenuDialog_Load;
            Shown += MainMenuDialog_Shown;
            MainDialogMenuStrip.ResumeLayout(false);
            MainDialogMenuStrip.PerformLayout();
            FooterPanel.ResumeLayout(false);
            HeaderPanel.ResumeLayout(false);
            ContentsPanel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
        #endregion
    }
}
