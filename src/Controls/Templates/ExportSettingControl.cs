/*
 * A WinForms user control that edits one export date/time for a single combination of report form,
 * model type, sheet type and report type. Setting any of the four keys reruns SetControlVisible,
 * which relabels the date field and passes the report type to the inner date control. Assigning
 * Series finds the matching ExportSetting and loads its date into the field. Validate reports a
 * missing or unparsable date on the shared ErrorProvider, and SetResult writes the field back into
 * the same entry. The four keys must therefore be set before Series, because both lookups use
 * their current values.
 */
using ReportTool.Enums;
using ReportTool.Settings;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportTool.Controls.Templates
{
    /// <summary>
    /// 出力項目共通
    /// </summary>
    public class ExportSettingControl : AbstractControl
    {
        #region "プロパティ"

        /// <summary>
        /// 表票
        /// </summary>
        private ReportFormEnum _ReportForm;
        /// <summary>
        /// 表票
        /// </summary>
        public ReportFormEnum ReportForm
        {
            get { return _ReportForm; }
            set
            {
                // Each key setter refreshes the labels, so assigning all four keys runs
                // SetControlVisible four times; only the latest ReportType decides the text.
                _ReportForm = value;
                // 出力年月日の表示設定
                SetControlVisible();
            }
        }

        /// <summary>
        /// モデル種類
        /// </summary>
        private ModelTypeEnum _ModelType;
        /// <summary>
        /// モデル種類
        /// </summary>
        public ModelTypeEnum ModelType
        {
            get { return _ModelType; }
            set
            {
                _ModelType = value;
                // 出力年月日の表示設定
                SetControlVisible();
            }
        }

        /// <summary>
        /// シート種類
        /// </summary>
        private SheetTypeEnum _SheetType;
        /// <summary>
        /// シート種類
        /// </summary>
        public SheetTypeEnum SheetType
        {
            get { return _SheetType; }
            set
            {
                _SheetType = value;
                // 出力年月日の表示設定
                SetControlVisible();
            }
        }

        /// <summary>
        /// 出力タイプ
        /// </summary>
        private ReportTypeEnum _ReportType;
        /// <summary>
        /// 出力タイプ
        /// </summary>
        public ReportTypeEnum ReportType
        {
            get { return _ReportType; }
            set
            {
                _ReportType = value;
                // 出力年月日の表示設定
                SetControlVisible();
            }
        }

        /// <summary>
        /// 系列設定
        /// </summary>
        private SeriesSetting _Series;
        /// <summary>
        /// 系列設定
        /// </summary>
        public SeriesSetting Series
        {
            set
            {
                // Precondition: value.Exports must contain an entry whose four keys equal this
                // control's current keys. Only the first such entry is used, and its date is
                // loaded even while the control is hidden.
                _Series = value;
                // このコントロールが非表示の場合も設定する

                ExportSetting s = value.Exports.FirstOrDefault(e =>
                    e.ReportForm == ReportForm &&
                    e.ModelType == ModelType &&
                    e.SheetType == SheetType &&
                    e.ReportType == ReportType);

                ExportDateTime = s.ExportDateTime;
            }
        }

        /// <summary>
        /// エラープロバイダ
        /// </summary>
        public ErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// 出力年月日の表示設定
        /// </summary>
        private void SetControlVisible()
        {
            // 出力年月日(出力日付もコントロールに渡す)
            ExportDateTimeControl.ReportType = this._ReportType;

            // 出力年月日/表示年月日 のテキストを設定
            switch (this._ReportType)
            {
                case ReportTypeEnum.Yearly:
                    this.ExportDateTimeLabel.Text = "出力年";
                    this.ExportDateTimeControl.SuffixText = "(1年分)";
                    break;
                case ReportTypeEnum.Monthly:
                    this.ExportDateTimeLabel.Text = "出力年月";
                    this.ExportDateTimeControl.SuffixText = "(1ヶ月分)";
                    break;
                case ReportTypeEnum.Daily:
                    this.ExportDateTimeLabel.Text = "出力年月日";
                    this.ExportDateTimeControl.SuffixText = "(1日分)";
                    break;
                case ReportTypeEnum.Hourly:
                    this.ExportDateTimeLabel.Text = "出力日時";
                    this.ExportDateTimeControl.SuffixText = "(2時間分)";
                    // Only the Hourly case sets MaximumHour, lowering it from the designer default
                    // of 23 to 22. The other cases leave whatever value it already had, and report
                    // types not listed here leave the label and suffix unchanged.
                    this.ExportDateTimeControl.MaximumHour = 22;
                    break;
            }
        }

        #endregion

        /// <summary>
        /// 出力日時
        /// </summary>
        private DateTime ExportDateTime
        {
            get
            {
                // Reading this unwraps the nullable value, so it throws when the inner control
                // holds no parsed date; read it only after Validate has returned true.
                return ExportDateTimeControl.Value.Value;
            }
            set
            {
                ExportDateTimeControl.Value = value;
            }
        }

        #region 初期化

        /// <summary>
        /// 初期化
        /// </summary>
        public ExportSettingControl()
        {
            InitializeComponent();
        }

        #endregion

        #region 画面入力処理

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // ErrorProvider must be assigned before this runs. Missing input is checked before
            // format, so an empty field gets the required-input message and never the format
            // message; at most one error is set on the label.
            var result = true;

            // 出力年月日
            if (!this.ExportDateTimeControl.HasInput)
            {
                ErrorProvider.SetError(this.ExportDateTimeLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (!this.ExportDateTimeControl.Value.HasValue)
            {
                ErrorProvider.SetError(this.ExportDateTimeLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                result = false;
            }

            return result;
        }

        /// <summary>
        /// 入力チェック結果を保持
        /// </summary>
        /// <returns></returns>
        public void SetResult()
        {
            // This repeats the lookup in the Series setter, so the keys must not change between
            // assigning Series and calling this, or a different entry, or none, is found.
            ExportSetting s = _Series.Exports.FirstOrDefault(e =>
                e.ReportForm == ReportForm &&
                e.ModelType == ModelType &&
                e.SheetType == SheetType &&
                e.ReportType == ReportType);

            // Only RefTemp and EquipData write the date back; for any other report form the entry
            // is left as it was and the date is not read.
            switch (this.ReportForm)
            {
                case ReportFormEnum.RefTemp:
                    s.ExportDateTime = ExportDateTime;
                    break;

                case ReportFormEnum.EquipData:
                    s.ExportDateTime = ExportDateTime;
                    break;
            }
        }

        #endregion

        #region コンポーネント

        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel EquipDataExportFlowLayoutPanel;
        private Panel ExportDateTimePanel;
        private DateTimeControl ExportDateTimeControl;
        private Label ExportDateTimeLabel;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal (disposing true), not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a flow panel filling the control, holding one panel with the label at x=10 and
        /// the date control at x=120. The date control starts as Hourly with MaximumHour 23 and no
        /// value until the key setters and Series overwrite these.
        /// </summary>
        private void InitializeComponent()
        {
            this.ExportDateTimePanel = new Panel();
            this.ExportDateTimeControl = new DateTimeControl();
            this.ExportDateTimeLabel = new Label();
            this.EquipDataExportFlowLayoutPanel = new FlowLayoutPanel();
            this.ExportDateTimePanel.SuspendLayout();
            this.EquipDataExportFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExportDateTimePanel
            // 
            this.ExportDateTimePanel.Controls.Add(this.ExportDateTimeControl);
            this.ExportDateTimePanel.Controls.Add(this.ExportDateTimeLabel);
            this.ExportDateTimePanel.Location = new Point(0, 0);
            this.ExportDateTimePanel.Margin = new Padding(0);
            this.ExportDateTimePanel.Name = "ExportDateTimePanel";
            this.ExportDateTimePanel.Size = new Size(518, 30);
            this.ExportDateTimePanel.TabIndex = 1;
            // 
            // ExportDateTimeControl
            // 
            this.ExportDateTimeControl.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ExportDateTimeControl.Location = new Point(120, 0);
            this.ExportDateTimeControl.Margin = new Padding(4, 4, 4, 4);
            this.ExportDateTimeControl.MaximumHour = 23;
            this.ExportDateTimeControl.Name = "ExportDateTimeControl";
            this.ExportDateTimeControl.Padding = new Padding(1);
            this.ExportDateTimeControl.ReportType = ReportTypeEnum.Hourly;
            this.ExportDateTimeControl.Size = new Size(398, 30);
            this.ExportDateTimeControl.SuffixText = "";
            this.ExportDateTimeControl.TabIndex = 8;
            this.ExportDateTimeControl.Value = null;
            // 
            // ExportDateTimeLabel
            // 
            this.ExportDateTimeLabel.AutoSize = true;
            this.ExportDateTimeLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.ExportDateTimeLabel.Location = new Point(10, 7);
            this.ExportDateTimeLabel.Name = "ExportDateTimeLabel";
            this.ExportDateTimeLabel.Size = new Size(88, 16);
            this.ExportDateTimeLabel.TabIndex = 2;
            this.ExportDateTimeLabel.Text = "出力年月日";
            // 
            // EquipDataExportFlowLayoutPanel
            // 
            this.EquipDataExportFlowLayoutPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.EquipDataExportFlowLayoutPanel.Controls.Add(this.ExportDateTimePanel);
            this.EquipDataExportFlowLayoutPanel.Location = new Point(1, 1);
            this.EquipDataExportFlowLayoutPanel.Name = "EquipDataExportFlowLayoutPanel";
            this.EquipDataExportFlowLayoutPanel.Size = new Size(518, 30);
            this.EquipDataExportFlowLayoutPanel.TabIndex = 16;
            // 
            // ExportSettingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.EquipDataExportFlowLayoutPanel);
            this.Name = "ExportSettingControl";
            this.Size = new Size(520, 32);
            this.ExportDateTimePanel.ResumeLayout(false);
            this.ExportDateTimePanel.PerformLayout();
            this.EquipDataExportFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
