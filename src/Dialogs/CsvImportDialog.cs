/*
 * Edits the import settings of the single SeriesSetting given to the constructor. Load copies its
 * source, drive and date range into the controls, and the radio buttons enable only the controls
 * that belong to the chosen source. On OK, AcceptValidation checks just the chosen source's fields
 * and marks each problem beside its label with the error provider. SetResult then writes those
 * fields back into the same Import object. The drive list is rebuilt from the removable drives
 * present at load time, so a saved drive that is not attached falls back to the first one found.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Dialogs
{
    public class CsvImportDialog : AbstractDialog
    {
        #region private 変数

        private System.ComponentModel.IContainer _Components = null;
        /// <summary>
        /// Owned by the caller: SetResult changes its Import in place, so the caller sees the new
        /// values through its own reference.
        /// </summary>
        private ReportTool.Settings.SeriesSetting _Series = null;

        #endregion

        #region プロパティ

        /// <summary>
        /// 取込元
        /// </summary>
        private ImportSourceEnum ImportSource
        {
            get
            {
                // Anything but the LAN button being checked, including neither being checked,
                // counts as USB.
                return this.LanRadioButton.Checked ? ImportSourceEnum.LAN : ImportSourceEnum.USB;
            }
            set
            {
                // Checking a radio button raises CheckedChanged, which updates which controls are
                // enabled.
                if (value == ImportSourceEnum.LAN)
                {
                    this.LanRadioButton.Checked = true;
                }
                else
                {
                    this.UsbRadioButton.Checked = true;
                }
            }
        }

        /// <summary>
        /// コピー元ドライブ
        /// </summary>
        private string SourceDrive
        {
            get
            {
                // Null when nothing is selected, for example when no removable drive was found.
                return (string)this.SourceDriveComboBox.SelectedItem;
            }
            set
            {
                // valueがnull又は存在しないなら先頭アイテムを選択
                if (value == null || !this.SourceDriveComboBox.Items.Contains(value))
                {
                    // アイテムが存在する場合のみ
                    if (this.SourceDriveComboBox.Items.Count > 0)
                    {
                        // The saved drive is null or not attached now, so the first removable
                        // drive is chosen. With an empty list the selection is left alone.
                        this.SourceDriveComboBox.SelectedIndex = 0;
                    }
                }
                else
                {
                    this.SourceDriveComboBox.SelectedItem = value;
                }
            }
        }

        /// <summary>
        /// 取込開始日
        /// </summary>
        private DateTime ImportFrom
        {
            // Reading Value.Value throws when the control holds no valid date. Validation rejects
            // that case in LAN mode, and SetResult reads these properties only in LAN mode.
            get { return this.ImportFromDateTimeControl.Value.Value; }
            set { this.ImportFromDateTimeControl.Value = value; }
        }

        /// <summary>
        /// 取込終了日
        /// </summary>
        private DateTime ImportTo
        {
            get { return this.ImportToDateTimeControl.Value.Value; }
            set { this.ImportToDateTimeControl.Value = value; }
        }

        #endregion

        #region コンストラクター・デストラクタ

        /// <summary>
        /// コンストラクター
        /// </summary>
        private CsvImportDialog()
        {
            // Private, so the dialog can only be built with a series to edit. Load and SetResult
            // both dereference it.
            this.InitializeComponent();
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CsvImportDialog(ReportTool.Settings.SeriesSetting series)
            : this()
        {
            this._Series = series;
        }

        #endregion

        #region イベントハンドラ
        /// <summary>
        /// ダイアログロード済みイベント
        /// </summary>
        private void CsvImportDialog_Load(object sender, EventArgs e)
        {
            //画面上
            this.ImportSource = this._Series.Import.ImportSource;

            //画面下
            // Mono on Linux reports no drive as Removable: the places where removable media are mounted are offered instead.
            var drives = DriveInfo.GetDrives()
                                  .Where(x => x.DriveType == DriveType.Removable)
                                  .Select(y => y.Name)
                                  .Concat(Path.DirectorySeparatorChar == '/' ? new[] { "/media", Path.Combine("/run/media", Environment.UserName) }.Where(Directory.Exists).SelectMany(Directory.GetDirectories) : new string[0]).ToList();
            // Those folder names are longer than a drive letter: the open list is widened to show them whole.
            this.SourceDriveComboBox.DropDownWidth = Math.Max(this.SourceDriveComboBox.Width, drives.Select(d => TextRenderer.MeasureText(d, this.SourceDriveComboBox.Font).Width + SystemInformation.VerticalScrollBarWidth).DefaultIfEmpty().Max());

            // The names must be bound before the saved drive is restored, because the SourceDrive
            // setter looks the value up among the combo box items.
            this.SourceDriveComboBox.DataSource = drives;
            this.SourceDrive = this._Series.Import.SourceDrive;

            //LAN経由の場合
            this.ImportFrom = this._Series.Import.ImportFromDate;
            this.ImportTo = this._Series.Import.ImportToDate;
        }

        /// <summary>
        /// 取込元切替時イベント
        /// </summary>
        private void ImportSourceRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // USBはコピー元ドライブ
            this.SourceDriveLabel.Enabled = this.UsbRadioButton.Checked;
            // Both radio buttons share this handler, so it runs once for the button being
            // unchecked and once for the one being checked. It reads only the current state, so
            // both runs give the same result.
            this.SourceDriveComboBox.Enabled = this.UsbRadioButton.Checked;

            // LANは取込開始日，終了日
            this.ImportFromLabel.Enabled = this.LanRadioButton.Checked;
            this.ImportFromDateTimeControl.Enabled = this.LanRadioButton.Checked;
            this.ImportToLabel.Enabled = this.LanRadioButton.Checked;
            this.ImportToDateTimeControl.Enabled = this.LanRadioButton.Checked;
        }

        #endregion

        #region protected メソッド

        /// <summary>
        /// OKボタン押下時の入力値検証
        /// </summary>
        protected override bool AcceptValidation()
        {
            var valid = true;
            // Removes marks from an earlier attempt so only current problems remain visible.
            this.errorProvider1.Clear();

            // USBの場合
            if (this.UsbRadioButton.Checked)
            {
                // コピー元ドライブ
                if (this.SourceDriveComboBox.SelectedIndex < 0)
                {
                    // SelectedIndex is negative when no item is selected, which includes the case
                    // where no removable drive was listed.
                    this.errorProvider1.SetError(this.SourceDriveLabel,
                        MessageEnum.E_SelectRequire.GetMessage());
                    valid = false;
                }
            }

            // LANの場合
            if (this.LanRadioButton.Checked)
            {
                // 取込開始日，終了日
                var dateValid = true;

                //取込開始日
                if (this.ImportFromDateTimeControl.HasInput == false)
                {
                    // HasInput false means the field is empty. Input that is present but leaves
                    // Value null could not be read as a date and gets the format message instead.
                    this.errorProvider1.SetError(this.ImportFromLabel,
                        MessageEnum.E_InputRequire.GetMessage());
                    dateValid = false;

                }
                else
                {
                    if (this.ImportFromDateTimeControl.Value == null)
                    {
                        this.errorProvider1.SetError(this.ImportFromLabel,
                            MessageEnum.E_InputFormatWrong.GetMessage());
                        dateValid = false;
                    }
                }

                //取込終了日
                if (this.ImportToDateTimeControl.HasInput == false)
                {
                    this.errorProvider1.SetError(this.ImportToLabel,
                        MessageEnum.E_InputRequire.GetMessage());
                    dateValid = false;
                }
                else
                {
                    if (this.ImportToDateTimeControl.Value == null)
                    {
                        this.errorProvider1.SetError(this.ImportToLabel,
                            MessageEnum.E_InputFormatWrong.GetMessage());
                        dateValid = false;
                    }
                }

                // 入力OKの場合，期間整合チェック
                if (dateValid)
                {
                    // 範囲整合性
                    if (this.ImportFromDateTimeControl.Value > this.ImportToDateTimeControl.Value)
                    {
                        // Reached only when both fields hold valid dates, so the nullable
                        // comparison compares real values. Both labels get the message because
                        // either date may be the wrong one.
                        var message = MessageEnum.E_CombinationWrong.GetMessage(
                            "取込開始日", "取込終了日");
                        this.errorProvider1.SetError(this.ImportFromLabel, message);
                        this.errorProvider1.SetError(this.ImportToLabel, message);
                        dateValid = false;
                    }
                    // 取込開始日と終了日が設定値以上離れているか
                    else if (this.ImportFromDateTimeControl.Value.Value.AddDays(62) < this.ImportToDateTimeControl.Value)
                    {
                        // The end may be at most 62 days after the start. From January 1 of a
                        // non-leap year, March 4 equals start + 62 and passes, while March 5
                        // exceeds it and is rejected.
                        var message = MessageEnum.E_TermTooLong.GetMessage();
                        this.errorProvider1.SetError(this.ImportFromLabel, message);
                        this.errorProvider1.SetError(this.ImportToLabel, message);
                        dateValid = false;
                    }
                }

                // Date problems are collected separately so the range checks run only when both
                // dates are valid, and the result is then folded into the overall result.
                if (!dateValid)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// OKボタン押下時の戻り値設定
        /// </summary>
        protected override void SetResult()
        {
            base.SetResult();

            // Only the chosen source's fields are written. The other source's saved values stay as
            // they were and are shown again the next time the dialog loads.
            var import = this._Series.Import;

            import.ImportSource = this.ImportSource;
            if (import.ImportSource == ImportSourceEnum.USB)
            {
                // コピー元ドライブ
                import.SourceDrive = this.SourceDrive;
            }
            else
            {
                // 取込開始日
                import.ImportFromDate = this.ImportFrom;
                // 取込終了日
                import.ImportToDate = this.ImportTo;
            }
        }

        #endregion

        #region System.Windows.Forms.Form 継承メソッド

        /// <summary>
        /// ダイアログ終了
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this._Components != null))
            {
                // _Components owns errorProvider1, which InitializeComponent creates with it, so
                // disposing the container also disposes the error provider.
                this._Components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナーで生成されたコード

        private Label ImportFromLabel;
        private ComboBox SourceDriveComboBox;
        private Label SourceDriveLabel;
        private RadioButton LanRadioButton;
        private RadioButton UsbRadioButton;
        private ErrorProvider errorProvider1;
        private Panel DescriptionPanel;
        private Label Description2Label;
        private Label Description1Label;
        private Controls.DateTimeControl ImportToDateTimeControl;
        private Label ImportToLabel;
        private Controls.DateTimeControl ImportFromDateTimeControl;
        private Label Description3Label;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this._Components = new System.ComponentModel.Container();
            this.ImportFromLabel = new System.Windows.Forms.Label();
            this.SourceDriveComboBox = new System.Windows.Forms.ComboBox();
            this.SourceDriveLabel = new System.Windows.Forms.Label();
            this.LanRadioButton = new System.Windows.Forms.RadioButton();
            this.UsbRadioButton = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this._Components);
            this.DescriptionPanel = new System.Windows.Forms.Panel();
            this.Description3Label = new System.Windows.Forms.Label();
            this.Description2Label = new System.Windows.Forms.Label();
            this.Description1Label = new System.Windows.Forms.Label();
            this.ImportFromDateTimeControl = new ReportTool.Controls.DateTimeControl();
            this.ImportToLabel = new System.Windows.Forms.Label();
            this.ImportToDateTimeControl = new ReportTool.Controls.DateTimeControl();
            this.ContentsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.DescriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.Controls.Add(this.ImportToDateTimeControl);
            this.ContentsPanel.Controls.Add(this.ImportToLabel);
            this.ContentsPanel.Controls.Add(this.ImportFromDateTimeControl);
            this.ContentsPanel.Controls.Add(this.DescriptionPanel);
            this.ContentsPanel.Controls.Add(this.ImportFromLabel);
            this.ContentsPanel.Controls.Add(this.SourceDriveComboBox);
            this.ContentsPanel.Controls.Add(this.SourceDriveLabel);
            this.ContentsPanel.Controls.Add(this.LanRadioButton);
            this.ContentsPanel.Controls.Add(this.UsbRadioButton);
            this.ContentsPanel.Size = new System.Drawing.Size(464, 258);
            // 
            // ImportFromLabel
            // 
            this.ImportFromLabel.AutoSize = true;
            this.ImportFromLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImportFromLabel.Location = new System.Drawing.Point(60, 177);
            this.ImportFromLabel.Name = "ImportFromLabel";
            this.ImportFromLabel.Size = new System.Drawing.Size(88, 16);
            this.ImportFromLabel.TabIndex = 0;
            this.ImportFromLabel.Text = "取込開始日";
            // 
            // SourceDriveComboBox
            // 
            this.SourceDriveComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SourceDriveComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SourceDriveComboBox.FormattingEnabled = true;
            this.SourceDriveComboBox.Location = new System.Drawing.Point(190, 113);
            this.SourceDriveComboBox.Name = "SourceDriveComboBox";
            this.SourceDriveComboBox.Size = new System.Drawing.Size(60, 24);
            this.SourceDriveComboBox.TabIndex = 2;
            // 
            // SourceDriveLabel
            // 
            this.SourceDriveLabel.AutoSize = true;
            this.SourceDriveLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SourceDriveLabel.Location = new System.Drawing.Point(60, 117);
            this.SourceDriveLabel.Name = "SourceDriveLabel";
            this.SourceDriveLabel.Size = new System.Drawing.Size(107, 16);
            this.SourceDriveLabel.TabIndex = 0;
            this.SourceDriveLabel.Text = "コピー元ドライブ";
            // 
            // LanRadioButton
            // 
            this.LanRadioButton.AutoSize = true;
            this.LanRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LanRadioButton.Location = new System.Drawing.Point(40, 145);
            this.LanRadioButton.Name = "LanRadioButton";
            this.LanRadioButton.Size = new System.Drawing.Size(87, 20);
            this.LanRadioButton.TabIndex = 3;
            this.LanRadioButton.Text = "LAN経由";
            this.LanRadioButton.UseVisualStyleBackColor = true;
            this.LanRadioButton.CheckedChanged += new System.EventHandler(this.ImportSourceRadioButton_CheckedChanged);
            // 
            // UsbRadioButton
            // 
            this.UsbRadioButton.AutoSize = true;
            this.UsbRadioButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UsbRadioButton.Location = new System.Drawing.Point(40, 85);
            this.UsbRadioButton.Name = "UsbRadioButton";
            this.UsbRadioButton.Size = new System.Drawing.Size(88, 20);
            this.UsbRadioButton.TabIndex = 1;
            this.UsbRadioButton.Text = "USB経由";
            this.UsbRadioButton.UseVisualStyleBackColor = true;
            this.UsbRadioButton.CheckedChanged += new System.EventHandler(this.ImportSourceRadioButton_CheckedChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // DescriptionPanel
            // 
            this.DescriptionPanel.Controls.Add(this.Description3Label);
            this.DescriptionPanel.Controls.Add(this.Description2Label);
            this.DescriptionPanel.Controls.Add(this.Description1Label);
            this.DescriptionPanel.Location = new System.Drawing.Point(20, 10);
            this.DescriptionPanel.Name = "DescriptionPanel";
            this.DescriptionPanel.Size = new System.Drawing.Size(430, 60);
            this.DescriptionPanel.TabIndex = 0;
            // 
            // Description3Label
            // 
            this.Description3Label.AutoSize = true;
            this.Description3Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Description3Label.Location = new System.Drawing.Point(5, 39);
            this.Description3Label.Margin = new System.Windows.Forms.Padding(3);
            this.Description3Label.Name = "Description3Label";
            this.Description3Label.Size = new System.Drawing.Size(202, 13);
            this.Description3Label.TabIndex = 1;
            this.Description3Label.Text = "AE/EW パスワードを設定してください。";
            // 
            // Description2Label
            // 
            this.Description2Label.AutoSize = true;
            this.Description2Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Description2Label.Location = new System.Drawing.Point(5, 22);
            this.Description2Label.Margin = new System.Windows.Forms.Padding(3);
            this.Description2Label.Name = "Description2Label";
            this.Description2Label.Size = new System.Drawing.Size(389, 13);
            this.Description2Label.TabIndex = 0;
            this.Description2Label.Text = "LAN経由の場合、予め系統設定でAE/EW IPアドレス、AE/EW ユーザ名、";
            // 
            // Description1Label
            // 
            this.Description1Label.AutoSize = true;
            this.Description1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Description1Label.Location = new System.Drawing.Point(5, 5);
            this.Description1Label.Margin = new System.Windows.Forms.Padding(3);
            this.Description1Label.Name = "Description1Label";
            this.Description1Label.Size = new System.Drawing.Size(233, 13);
            this.Description1Label.TabIndex = 0;
            this.Description1Label.Text = "CSVファイルの取込方法を選択してください。";
            // 
            // ImportFromDateTimeControl
            // 
            this.ImportFromDateTimeControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImportFromDateTimeControl.Location = new System.Drawing.Point(190, 170);
            this.ImportFromDateTimeControl.Margin = new System.Windows.Forms.Padding(4);
            this.ImportFromDateTimeControl.Name = "ImportFromDateTimeControl";
            this.ImportFromDateTimeControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ImportFromDateTimeControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
            this.ImportFromDateTimeControl.Size = new System.Drawing.Size(260, 30);
            this.ImportFromDateTimeControl.SuffixText = "";
            this.ImportFromDateTimeControl.TabIndex = 4;
            this.ImportFromDateTimeControl.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // ImportToLabel
            // 
            this.ImportToLabel.AutoSize = true;
            this.ImportToLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImportToLabel.Location = new System.Drawing.Point(60, 207);
            this.ImportToLabel.Name = "ImportToLabel";
            this.ImportToLabel.Size = new System.Drawing.Size(88, 16);
            this.ImportToLabel.TabIndex = 0;
            this.ImportToLabel.Text = "取込終了日";
            // 
            // ImportToDateTimeControl
            // 
            this.ImportToDateTimeControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ImportToDateTimeControl.Location = new System.Drawing.Point(190, 200);
            this.ImportToDateTimeControl.Margin = new System.Windows.Forms.Padding(4);
            this.ImportToDateTimeControl.Name = "ImportToDateTimeControl";
            this.ImportToDateTimeControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.ImportToDateTimeControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
            this.ImportToDateTimeControl.Size = new System.Drawing.Size(260, 30);
            this.ImportToDateTimeControl.SuffixText = "";
            this.ImportToDateTimeControl.TabIndex = 5;
            this.ImportToDateTimeControl.Value = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            // 
            // CsvImportDialog
            // 
            this.AcceptButtonVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(474, 352);
            this.Name = "CsvImportDialog";
            this.TitleText = "CSVファイル取込";
            this.Load += new System.EventHandler(this.CsvImportDialog_Load);
            this.ContentsPanel.ResumeLayout(false);
            this.ContentsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.DescriptionPanel.ResumeLayout(false);
            this.DescriptionPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
