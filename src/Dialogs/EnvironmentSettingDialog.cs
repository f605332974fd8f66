/*
 * Loads the CSV save folder from the shared settings instance into the text box when the dialog
 * opens, lets the user pick a folder with a browse dialog, checks the entered path, and writes it
 * back to the same settings instance in SetResult.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Dialogs
{
    public partial class EnvironmentSettingDialog : AbstractDialog
    {
        #region Constructor

        public EnvironmentSettingDialog()
        {
            InitializeComponent();
        }
        #endregion // Constructor

        #region EventHandler

        private void EnvironmentSettingDialog_Load(object sender, EventArgs e)
        {
            EnvironmentSetting setting = ReportToolSetting.GetInstance().Environment;
            CsvRootPath = setting.CsvRootPath;
        }

        private void CsvRootPathBrowseButton_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                string path = CsvRootPath;
                // Preselects the current text only when it names an existing folder, so a typed
                // but invalid path doesn't become the browser's starting folder.
                if (!string.IsNullOrEmpty(path) && Directory.Exists(path))
                {
                    dialog.SelectedPath = path;
                }

                // On cancel the text box keeps whatever it held before.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                CsvRootPath = dialog.SelectedPath;
            }
        }

        #endregion // EventHandler

        #region Validate

        protected override bool AcceptValidation()
        {
            // The checks form one else-if chain, so each call reports at most one error, the first
            // that fails, on the label; clearing first removes a stale message once the input is
            // corrected.
            bool result = true;

            // ErrorProviderクリア
            this.errorProvider1.Clear();

            // CSV保存先
            if (string.IsNullOrEmpty(CsvRootPathTextBox.Text))
            {
                // 未入力
                this.errorProvider1.SetError(this.CsvRootPathLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (CsvRootPathTextBox.Text.Length > 128)
            {
                // 桁数オーバー
                this.errorProvider1.SetError(this.CsvRootPathLabel, MessageEnum.E_InputTooLong.GetMessage(new string[] { "128" }));
                result = false;
            }
            else if (!Directory.Exists(CsvRootPathTextBox.Text))
            {
                // Directoryが見つからない
                this.errorProvider1.SetError(this.CsvRootPathLabel, MessageEnum.E_PathNotFound.GetMessage());
                result = false;
            }
            else if (!DriveInfo.GetDrives().Where(e => e.DriveType == DriveType.Fixed).Any(e => CsvRootPathTextBox.Text.StartsWith(e.Name, StringComparison.OrdinalIgnoreCase)))
            {
                // ドライブが固定ディスクじゃない
                this.errorProvider1.SetError(this.CsvRootPathLabel, MessageEnum.E_DriveTypeIsNotFixed.GetMessage());
                result = false;
            }

            return result;
        }

        protected override void SetResult()
        {
            base.SetResult();
            // This is the same instance Load reads from.
            ReportToolSetting.GetInstance().Environment.CsvRootPath = CsvRootPath;
        }

        #endregion // Validate
    }
}
