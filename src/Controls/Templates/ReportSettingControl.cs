/*
 * A WinForms user control that edits one report entry of a SeriesSetting: the entry whose
 * ReportForm and ModelType match this control's current values. Assigning ReportForm or ModelType
 * re-runs the panel visibility switch. Assigning Series looks up the matching entry and copies its
 * values into the child input controls. Validate checks the graph ranges and posts messages on the
 * externally supplied ErrorProvider. SetResult repeats the lookup and writes the inputs back into
 * that entry, so ReportForm and ModelType must be set before Series, and Series must be set before
 * SetResult.
 */
using ReportTool.CustomControls;
using ReportTool.Enums;
using ReportTool.Settings;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ReportTool.Controls.Templates
{
    /// <summary>
    /// グラフ設定コントロール
    /// </summary>
    public class ReportSettingControl : AbstractControl
    {
        /// <summary>
        /// 説明文
        /// </summary>
        public string Description
        {
            // Reads and writes the description label directly, replacing the designer's
            // placeholder text.
            get => this.DescriptionLabel.Text;
            set => this.DescriptionLabel.Text = value;
        }

        /// <summary>
        /// 帳票の形式
        /// </summary>
        private ReportFormEnum _ReportForm;

        /// <summary>
        /// 帳票の形式
        /// </summary>
        public ReportFormEnum ReportForm
        {
            get => this._ReportForm;
            set
            {
                // The field is stored before SetControlVisible runs, because that method reads
                // this.ReportForm.
                this._ReportForm = value;
                SetControlVisible();
            }
        }

        /// <summary>
        /// 機種
        /// </summary>
        private ModelTypeEnum _ModelType;

        /// <summary>
        /// 機種
        /// </summary>
        public ModelTypeEnum ModelType
        {
            get => this._ModelType;
            set
            {
                // The shown visibility switch depends on ReportForm alone, so the new ModelType
                // mainly matters for the entry lookup in Series and SetResult.
                this._ModelType = value;
                SetControlVisible();
            }
        }

        /// <summary>
        /// 対象のシリーズ
        /// </summary>
        private SeriesSetting _Series;
        /// <summary>
        /// 対象のシリーズ
        /// </summary>
        public SeriesSetting Series
        {
            // Write-only property: the series is kept in _Series so that SetResult can find the
            // same entry again later.
            set
            {
                this._Series = value;
                // FirstOrDefault takes the first entry that matches both ReportForm and ModelType,
                // so if there are duplicates only the first is loaded; both properties must
                // already hold their final values.
                var setting = value.Reports.FirstOrDefault(e => e.ReportForm == this.ReportForm
                                                          && e.ModelType == this.ModelType);

                // All seven values are copied whatever the report form is, so inputs on hidden
                // panels still show the entry's stored values.
                this.Algorithm = setting.Algorithm;
                this.DfData = setting.DfData;
                this.StoppedData = setting.StoppedData;
                this.LowerTemp = setting.LowerTemp;
                this.UpperTemp = setting.UpperTemp;
                this.LowerHumidity = setting.LowerHumidity;
                this.UpperHumidity = setting.UpperHumidity;
            }
        }

        /// <summary>
        /// 演算方法
        /// </summary>
        private AlgorithmEnum Algorithm
        {
            // These private properties pass through to the child controls, so the controls
            // themselves hold the edited state and no separate copy exists.
            get => this.AlgorithmControl.Value;
            set => this.AlgorithmControl.Value = value;
        }

        /// <summary>
        /// DF時データ集計区分
        /// </summary>
        private EnabledEnum DfData
        {
            get => this.DfDataAggregateControl.Value;
            set => this.DfDataAggregateControl.Value = value;
        }

        /// <summary>
        /// 停止時データ集計区分
        /// </summary>
        private EnabledEnum StoppedData
        {
            get => this.StoppedDataAggregateControl.Value;
            set => this.StoppedDataAggregateControl.Value = value;
        }

        /// <summary>
        /// グラフ温度(下限)
        /// </summary>
        private int LowerTemp
        {
            // Value is nullable, so .Value throws if the box is empty; the cast to int drops any
            // fraction, e.g. 12.7 becomes 12.
            get => (int)this.LowerTempNumericUpDown.Value.Value;
            // The int is widened implicitly to the control's decimal value.
            set => this.LowerTempNumericUpDown.Value = value;
        }

        /// <summary>
        /// グラフ温度(上限)
        /// </summary>
        private int UpperTemp
        {
            // Same pattern as LowerTemp: an empty box throws, and any fraction is truncated.
            get => (int)this.UpperTempNumericUpDown.Value.Value;
            set => this.UpperTempNumericUpDown.Value = value;
        }

        /// <summary>
        /// グラフ湿度(下限)
        /// </summary>
        private int LowerHumidity
        {
            // Same pattern for the humidity lower bound.
            get => (int)this.LowerHumiNumericUpDown.Value.Value;
            set => this.LowerHumiNumericUpDown.Value = value;
        }

        /// <summary>
        /// グラフ湿度(上限)
        /// </summary>
        private int UpperHumidity
        {
            // Same pattern for the humidity upper bound.
            get => (int)this.UpperHumiNumericUpDown.Value.Value;
            set => this.UpperHumiNumericUpDown.Value = value;
        }

        /// <summary>
        /// ErrorProvider
        /// </summary>
        public ErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public ReportSettingControl()
        {
            // Builds every child control, and the property accessors above dereference those
            // controls, so nothing may touch them before this call.
            this.InitializeComponent();
        }

        /// <summary>
        /// 入力値検証
        /// </summary>
        public bool Validate()
        {
            // Starts as valid; each failed check sets it to false but does not return early, so
            // every problem gets a message in a single call.
            var valid = true;

            // Only RefTemp has range checks; any other report form returns true without touching
            // the ErrorProvider, matching the hidden range panels.
            if (this.ReportForm == ReportFormEnum.RefTemp)
            {
                // If either bound is empty, the "required" message goes on the temperature label
                // and the ordering check is skipped, because comparing against an empty value has
                // no meaning here.
                if (this.LowerTempNumericUpDown.IsNull || this.UpperTempNumericUpDown.IsNull)
                {
                    // Requires ErrorProvider to have been assigned by the owner before Validate is
                    // called.
                    this.ErrorProvider.SetError(this.GraphTempLabel, MessageEnum.E_InputRequire.GetMessage());
                    valid = false;
                }
                else
                {
                    // The lower bound must be strictly below the upper bound: 10 and 20 passes,
                    // while 20 and 20 or 25 and 20 fails.
                    if (this.LowerTempNumericUpDown.Value >= this.UpperTempNumericUpDown.Value)
                    {
                        this.ErrorProvider.SetError(this.GraphTempLabel, MessageEnum.E_CombinationWrong.GetMessage("グラフ温度(下限)", "グラフ温度(上限)"));
                        valid = false;
                    }
                }

                // Humidity is checked independently of temperature, so both labels can carry
                // errors after one call.
                if (this.LowerHumiNumericUpDown.IsNull || this.UpperHumiNumericUpDown.IsNull)
                {
                    this.ErrorProvider.SetError(this.GraphHumiLabel, MessageEnum.E_InputRequire.GetMessage());
                    valid = false;
                }
                else
                {
                    // The same strict ordering rule applies to humidity: for example, 30 and 80
                    // passes, but 80 and 80 fails.
                    if (this.LowerHumiNumericUpDown.Value >= this.UpperHumiNumericUpDown.Value)
                    {
                        this.ErrorProvider.SetError(this.GraphHumiLabel, MessageEnum.E_CombinationWrong.GetMessage("グラフ湿度(下限)", "グラフ湿度(上限)"));
                        valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// 画面情報を設定に取り込む
        /// </summary>
        public void SetResult()
        {
            // Repeats the Series lookup with the current ReportForm and ModelType against _Series,
            // so the values are written into the same entry object that was loaded.
            var setting = _Series.Reports.FirstOrDefault(e => e.ReportForm == this.ReportForm
                                                        && e.ModelType == this.ModelType);
            // Only fields that are visible for the form are written back; for any ReportForm not
            // listed in the switch, nothing is written.
            switch (this.ReportForm)
            {
                case ReportFormEnum.RefTemp:
                    // The order of assignments does not matter, since each one copies an
                    // independent value into the entry.
                    setting.StoppedData = this.StoppedData;
                    setting.DfData = this.DfData;
                    setting.Algorithm = this.Algorithm;
                    setting.LowerTemp = this.LowerTemp;
                    setting.UpperTemp = this.UpperTemp;
                    setting.LowerHumidity = this.LowerHumidity;
                    setting.UpperHumidity = this.UpperHumidity;
                    break;

                case ReportFormEnum.EquipData:
                    // EquipData writes only StoppedData and leaves the entry's other stored values
                    // untouched, even though the hidden inputs still hold them.
                    setting.StoppedData = this.StoppedData;
                    break;
            }
        }

        /// <summary>
        /// 帳票・機種種別に応じて、対象コントロールの表示・非表示を切り替える
        /// </summary>
        private void SetControlVisible()
        {
            // Report forms not listed leave every panel in its current state.
            switch (this.ReportForm)
            {
                // RefTemp shows all five input panels.
                case ReportFormEnum.RefTemp: // Pattern.1
                    this.StoppedDataPanel.Show();
                    this.DfDataPanel.Show();
                    this.AlgorithmPanel.Show();
                    this.GraphTempPanel.Show();
                    this.GraphHumiPanel.Show();
                    break;

                case ReportFormEnum.EquipData: // Pattern.2
                    this.StoppedDataPanel.Show();
                    // The hidden panels collapse inside the flow layout, so the remaining
                    // stopped-data row stays at the top with no gaps.
                    this.DfDataPanel.Hide();
                    this.AlgorithmPanel.Hide();
                    this.GraphTempPanel.Hide();
                    this.GraphHumiPanel.Hide();
                    break;
            }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // control disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose call is always made, whether or not disposing is true.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.StoppedDataPanel = new System.Windows.Forms.Panel();
            this.StoppedDataAggregateControl = new ReportTool.Controls.AggregateControl();
            this.StoppedDataLabel = new System.Windows.Forms.Label();
            this.DfDataPanel = new System.Windows.Forms.Panel();
            this.DfDataAggregateControl = new ReportTool.Controls.AggregateControl();
            this.DfDataLabel = new System.Windows.Forms.Label();
            this.AlgorithmPanel = new System.Windows.Forms.Panel();
            this.AlgorithmControl = new ReportTool.Controls.AlgorithmControl();
            this.AlgorithmLabel = new System.Windows.Forms.Label();
            this.GraphTempPanel = new System.Windows.Forms.Panel();
            this.GraphTempFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LowerTempNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.LowerTempUnitLabel = new System.Windows.Forms.Label();
            this.GraphTempFromToLabel = new System.Windows.Forms.Label();
            this.UpperTempNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.UpperTempUnitLabel = new System.Windows.Forms.Label();
            this.GraphTempLabel = new System.Windows.Forms.Label();
            this.GraphHumiPanel = new System.Windows.Forms.Panel();
            this.GraphHumiFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.LowerHumiNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.LowerHumiUnitLabel = new System.Windows.Forms.Label();
            this.GraphHumiFromToLabel = new System.Windows.Forms.Label();
            this.UpperHumiNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.UpperHumiUnitLabel = new System.Windows.Forms.Label();
            this.GraphHumiLabel = new System.Windows.Forms.Label();
            this.DescriptionPanel = new System.Windows.Forms.Panel();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.StoppedDataPanel.SuspendLayout();
            this.DfDataPanel.SuspendLayout();
            this.AlgorithmPanel.SuspendLayout();
            this.GraphTempPanel.SuspendLayout();
            this.GraphTempFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LowerTempNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperTempNumericUpDown)).BeginInit();
            this.GraphHumiPanel.SuspendLayout();
            this.GraphHumiFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LowerHumiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperHumiNumericUpDown)).BeginInit();
            this.DescriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.StoppedDataPanel);
            this.flowLayoutPanel1.Controls.Add(this.DfDataPanel);
            this.flowLayoutPanel1.Controls.Add(this.AlgorithmPanel);
            this.flowLayoutPanel1.Controls.Add(this.GraphTempPanel);
            this.flowLayoutPanel1.Controls.Add(this.GraphHumiPanel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 28);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(658, 184);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // StoppedDataPanel
            // 
            this.StoppedDataPanel.Controls.Add(this.StoppedDataAggregateControl);
            this.StoppedDataPanel.Controls.Add(this.StoppedDataLabel);
            this.StoppedDataPanel.Location = new System.Drawing.Point(0, 0);
            this.StoppedDataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StoppedDataPanel.Name = "StoppedDataPanel";
            this.StoppedDataPanel.Size = new System.Drawing.Size(658, 30);
            this.StoppedDataPanel.TabIndex = 1;
            // 
            // StoppedDataAggregateControl
            // 
            this.StoppedDataAggregateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StoppedDataAggregateControl.Location = new System.Drawing.Point(180, 0);
            this.StoppedDataAggregateControl.Margin = new System.Windows.Forms.Padding(4);
            this.StoppedDataAggregateControl.Name = "StoppedDataAggregateControl";
            this.StoppedDataAggregateControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.StoppedDataAggregateControl.Size = new System.Drawing.Size(478, 30);
            this.StoppedDataAggregateControl.TabIndex = 1;
            this.StoppedDataAggregateControl.Value = ReportTool.Enums.EnabledEnum.Disabled;
            // 
            // StoppedDataLabel
            // 
            this.StoppedDataLabel.AutoSize = true;
            this.StoppedDataLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StoppedDataLabel.Location = new System.Drawing.Point(10, 7);
            this.StoppedDataLabel.Name = "StoppedDataLabel";
            this.StoppedDataLabel.Size = new System.Drawing.Size(106, 16);
            this.StoppedDataLabel.TabIndex = 0;
            this.StoppedDataLabel.Text = "停止時のデータ";
            // 
            // DfDataPanel
            // 
            this.DfDataPanel.Controls.Add(this.DfDataAggregateControl);
            this.DfDataPanel.Controls.Add(this.DfDataLabel);
            this.DfDataPanel.Location = new System.Drawing.Point(0, 30);
            this.DfDataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DfDataPanel.Name = "DfDataPanel";
            this.DfDataPanel.Size = new System.Drawing.Size(658, 30);
            this.DfDataPanel.TabIndex = 2;
            // 
            // DfDataAggregateControl
            // 
            this.DfDataAggregateControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DfDataAggregateControl.Location = new System.Drawing.Point(180, 0);
            this.DfDataAggregateControl.Margin = new System.Windows.Forms.Padding(4);
            this.DfDataAggregateControl.Name = "DfDataAggregateControl";
            this.DfDataAggregateControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.DfDataAggregateControl.Size = new System.Drawing.Size(478, 30);
            this.DfDataAggregateControl.TabIndex = 1;
            this.DfDataAggregateControl.Value = ReportTool.Enums.EnabledEnum.Disabled;
            // 
            // DfDataLabel
            // 
            this.DfDataLabel.AutoSize = true;
            this.DfDataLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DfDataLabel.Location = new System.Drawing.Point(10, 7);
            this.DfDataLabel.Name = "DfDataLabel";
            this.DfDataLabel.Size = new System.Drawing.Size(145, 16);
            this.DfDataLabel.TabIndex = 0;
            this.DfDataLabel.Text = "DF(霜取り)時のデータ";
            // 
            // AlgorithmPanel
            // 
            this.AlgorithmPanel.Controls.Add(this.AlgorithmControl);
            this.AlgorithmPanel.Controls.Add(this.AlgorithmLabel);
            this.AlgorithmPanel.Location = new System.Drawing.Point(0, 60);
            this.AlgorithmPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AlgorithmPanel.Name = "AlgorithmPanel";
            this.AlgorithmPanel.Size = new System.Drawing.Size(658, 60);
            this.AlgorithmPanel.TabIndex = 3;
            // 
            // AlgorithmControl
            // 
            this.AlgorithmControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AlgorithmControl.Location = new System.Drawing.Point(180, 0);
            this.AlgorithmControl.Margin = new System.Windows.Forms.Padding(4);
            this.AlgorithmControl.Name = "AlgorithmControl";
            this.AlgorithmControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.AlgorithmControl.Size = new System.Drawing.Size(478, 60);
            this.AlgorithmControl.TabIndex = 1;
            this.AlgorithmControl.Value = ReportTool.Enums.AlgorithmEnum.INS;
            // 
            // AlgorithmLabel
            // 
            this.AlgorithmLabel.AutoSize = true;
            this.AlgorithmLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AlgorithmLabel.Location = new System.Drawing.Point(10, 7);
            this.AlgorithmLabel.Name = "AlgorithmLabel";
            this.AlgorithmLabel.Size = new System.Drawing.Size(72, 16);
            this.AlgorithmLabel.TabIndex = 0;
            this.AlgorithmLabel.Text = "演算方法";
            // 
            // GraphTempPanel
            // 
            this.GraphTempPanel.Controls.Add(this.GraphTempFlowLayoutPanel);
            this.GraphTempPanel.Controls.Add(this.GraphTempLabel);
            this.GraphTempPanel.Location = new System.Drawing.Point(0, 120);
            this.GraphTempPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GraphTempPanel.Name = "GraphTempPanel";
            this.GraphTempPanel.Size = new System.Drawing.Size(658, 30);
            this.GraphTempPanel.TabIndex = 4;
            // 
            // GraphTempFlowLayoutPanel
            // 
            this.GraphTempFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GraphTempFlowLayoutPanel.Controls.Add(this.LowerTempNumericUpDown);
            this.GraphTempFlowLayoutPanel.Controls.Add(this.LowerTempUnitLabel);
            this.GraphTempFlowLayoutPanel.Controls.Add(this.GraphTempFromToLabel);
            this.GraphTempFlowLayoutPanel.Controls.Add(this.UpperTempNumericUpDown);
            this.GraphTempFlowLayoutPanel.Controls.Add(this.UpperTempUnitLabel);
            this.GraphTempFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GraphTempFlowLayoutPanel.Location = new System.Drawing.Point(180, 0);
            this.GraphTempFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GraphTempFlowLayoutPanel.Name = "GraphTempFlowLayoutPanel";
            this.GraphTempFlowLayoutPanel.Size = new System.Drawing.Size(478, 30);
            this.GraphTempFlowLayoutPanel.TabIndex = 1;
            // 
            // LowerTempNumericUpDown
            // 
            this.LowerTempNumericUpDown.Location = new System.Drawing.Point(3, 3);
            this.LowerTempNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.LowerTempNumericUpDown.Name = "LowerTempNumericUpDown";
            this.LowerTempNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.LowerTempNumericUpDown.TabIndex = 1;
            this.LowerTempNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LowerTempNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // LowerTempUnitLabel
            // 
            this.LowerTempUnitLabel.AutoSize = true;
            this.LowerTempUnitLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LowerTempUnitLabel.Location = new System.Drawing.Point(66, 3);
            this.LowerTempUnitLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.LowerTempUnitLabel.Name = "LowerTempUnitLabel";
            this.LowerTempUnitLabel.Size = new System.Drawing.Size(24, 23);
            this.LowerTempUnitLabel.TabIndex = 0;
            this.LowerTempUnitLabel.Text = "℃";
            this.LowerTempUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GraphTempFromToLabel
            // 
            this.GraphTempFromToLabel.AutoSize = true;
            this.GraphTempFromToLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.GraphTempFromToLabel.Location = new System.Drawing.Point(93, 3);
            this.GraphTempFromToLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.GraphTempFromToLabel.Name = "GraphTempFromToLabel";
            this.GraphTempFromToLabel.Size = new System.Drawing.Size(24, 23);
            this.GraphTempFromToLabel.TabIndex = 0;
            this.GraphTempFromToLabel.Text = "～";
            this.GraphTempFromToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UpperTempNumericUpDown
            // 
            this.UpperTempNumericUpDown.Location = new System.Drawing.Point(123, 3);
            this.UpperTempNumericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.UpperTempNumericUpDown.Name = "UpperTempNumericUpDown";
            this.UpperTempNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.UpperTempNumericUpDown.TabIndex = 2;
            this.UpperTempNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpperTempNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // UpperTempUnitLabel
            // 
            this.UpperTempUnitLabel.AutoSize = true;
            this.UpperTempUnitLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.UpperTempUnitLabel.Location = new System.Drawing.Point(186, 3);
            this.UpperTempUnitLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.UpperTempUnitLabel.Name = "UpperTempUnitLabel";
            this.UpperTempUnitLabel.Size = new System.Drawing.Size(24, 23);
            this.UpperTempUnitLabel.TabIndex = 0;
            this.UpperTempUnitLabel.Text = "℃";
            this.UpperTempUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GraphTempLabel
            // 
            this.GraphTempLabel.AutoSize = true;
            this.GraphTempLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GraphTempLabel.Location = new System.Drawing.Point(10, 7);
            this.GraphTempLabel.Name = "GraphTempLabel";
            this.GraphTempLabel.Size = new System.Drawing.Size(116, 16);
            this.GraphTempLabel.TabIndex = 0;
            this.GraphTempLabel.Text = "グラフ温度(縦軸)";
            // 
            // GraphHumiPanel
            // 
            this.GraphHumiPanel.Controls.Add(this.GraphHumiFlowLayoutPanel);
            this.GraphHumiPanel.Controls.Add(this.GraphHumiLabel);
            this.GraphHumiPanel.Location = new System.Drawing.Point(0, 150);
            this.GraphHumiPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GraphHumiPanel.Name = "GraphHumiPanel";
            this.GraphHumiPanel.Size = new System.Drawing.Size(658, 30);
            this.GraphHumiPanel.TabIndex = 5;
            // 
            // GraphHumiFlowLayoutPanel
            // 
            this.GraphHumiFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GraphHumiFlowLayoutPanel.Controls.Add(this.LowerHumiNumericUpDown);
            this.GraphHumiFlowLayoutPanel.Controls.Add(this.LowerHumiUnitLabel);
            this.GraphHumiFlowLayoutPanel.Controls.Add(this.GraphHumiFromToLabel);
            this.GraphHumiFlowLayoutPanel.Controls.Add(this.UpperHumiNumericUpDown);
            this.GraphHumiFlowLayoutPanel.Controls.Add(this.UpperHumiUnitLabel);
            this.GraphHumiFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GraphHumiFlowLayoutPanel.Location = new System.Drawing.Point(180, 0);
            this.GraphHumiFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GraphHumiFlowLayoutPanel.Name = "GraphHumiFlowLayoutPanel";
            this.GraphHumiFlowLayoutPanel.Size = new System.Drawing.Size(478, 30);
            this.GraphHumiFlowLayoutPanel.TabIndex = 1;
            // 
            // LowerHumiNumericUpDown
            // 
            this.LowerHumiNumericUpDown.Location = new System.Drawing.Point(3, 3);
            this.LowerHumiNumericUpDown.Name = "LowerHumiNumericUpDown";
            this.LowerHumiNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.LowerHumiNumericUpDown.TabIndex = 1;
            this.LowerHumiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LowerHumiNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // LowerHumiUnitLabel
            // 
            this.LowerHumiUnitLabel.AutoSize = true;
            this.LowerHumiUnitLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LowerHumiUnitLabel.Location = new System.Drawing.Point(66, 3);
            this.LowerHumiUnitLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.LowerHumiUnitLabel.Name = "LowerHumiUnitLabel";
            this.LowerHumiUnitLabel.Size = new System.Drawing.Size(24, 23);
            this.LowerHumiUnitLabel.TabIndex = 0;
            this.LowerHumiUnitLabel.Text = "％";
            this.LowerHumiUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GraphHumiFromToLabel
            // 
            this.GraphHumiFromToLabel.AutoSize = true;
            this.GraphHumiFromToLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.GraphHumiFromToLabel.Location = new System.Drawing.Point(93, 3);
            this.GraphHumiFromToLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.GraphHumiFromToLabel.Name = "GraphHumiFromToLabel";
            this.GraphHumiFromToLabel.Size = new System.Drawing.Size(24, 23);
            this.GraphHumiFromToLabel.TabIndex = 0;
            this.GraphHumiFromToLabel.Text = "～";
            this.GraphHumiFromToLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UpperHumiNumericUpDown
            // 
            this.UpperHumiNumericUpDown.Location = new System.Drawing.Point(123, 3);
            this.UpperHumiNumericUpDown.Name = "UpperHumiNumericUpDown";
            this.UpperHumiNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.UpperHumiNumericUpDown.TabIndex = 2;
            this.UpperHumiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpperHumiNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // UpperHumiUnitLabel
            // 
            this.UpperHumiUnitLabel.AutoSize = true;
            this.UpperHumiUnitLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.UpperHumiUnitLabel.Location = new System.Drawing.Point(186, 3);
            this.UpperHumiUnitLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.UpperHumiUnitLabel.Name = "UpperHumiUnitLabel";
            this.UpperHumiUnitLabel.Size = new System.Drawing.Size(24, 23);
            this.UpperHumiUnitLabel.TabIndex = 0;
            this.UpperHumiUnitLabel.Text = "％";
            this.UpperHumiUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GraphHumiLabel
            // 
            this.GraphHumiLabel.AutoSize = true;
            this.GraphHumiLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GraphHumiLabel.Location = new System.Drawing.Point(10, 7);
            this.GraphHumiLabel.Name = "GraphHumiLabel";
            this.GraphHumiLabel.Size = new System.Drawing.Size(116, 16);
            this.GraphHumiLabel.TabIndex = 0;
            this.GraphHumiLabel.Text = "グラフ湿度(縦軸)";
            // 
            // DescriptionPanel
            // 
            this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionPanel.Controls.Add(this.DescriptionLabel);
            this.DescriptionPanel.Location = new System.Drawing.Point(1, 1);
            this.DescriptionPanel.Name = "DescriptionPanel";
            this.DescriptionPanel.Size = new System.Drawing.Size(658, 20);
            this.DescriptionPanel.TabIndex = 0;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DescriptionLabel.Location = new System.Drawing.Point(5, 5);
            this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(72, 13);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "～説明文～";
            // 
            // ReportSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.DescriptionPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReportSettingControl";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Size = new System.Drawing.Size(660, 214);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.StoppedDataPanel.ResumeLayout(false);
            this.StoppedDataPanel.PerformLayout();
            this.DfDataPanel.ResumeLayout(false);
            this.DfDataPanel.PerformLayout();
            this.AlgorithmPanel.ResumeLayout(false);
            this.AlgorithmPanel.PerformLayout();
            this.GraphTempPanel.ResumeLayout(false);
            this.GraphTempPanel.PerformLayout();
            this.GraphTempFlowLayoutPanel.ResumeLayout(false);
            this.GraphTempFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LowerTempNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperTempNumericUpDown)).EndInit();
            this.GraphHumiPanel.ResumeLayout(false);
            this.GraphHumiPanel.PerformLayout();
            this.GraphHumiFlowLayoutPanel.ResumeLayout(false);
            this.GraphHumiFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LowerHumiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpperHumiNumericUpDown)).EndInit();
            this.DescriptionPanel.ResumeLayout(false);
            this.DescriptionPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 説明文ラベル
        /// </summary>
        private System.Windows.Forms.Label DescriptionLabel;
        /// <summary>
        /// flowLayoutPanel1
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// 停止時のデータパネル
        /// </summary>
        private System.Windows.Forms.Panel StoppedDataPanel;
        /// <summary>
        /// DF時のデータパネル
        /// </summary>
        private System.Windows.Forms.Panel DfDataPanel;
        /// <summary>
        /// 演算方法パネル
        /// </summary>
        private System.Windows.Forms.Panel AlgorithmPanel;
        /// <summary>
        /// グラフ温度パネル
        /// </summary>
        private System.Windows.Forms.Panel GraphTempPanel;
        /// <summary>
        /// 説明文パネル
        /// </summary>
        private System.Windows.Forms.Panel DescriptionPanel;
        /// <summary>
        /// 停止時のデータはラベル
        /// </summary>
        private System.Windows.Forms.Label StoppedDataLabel;
        /// <summary>
        /// DF時のデータはラベル
        /// </summary>
        private System.Windows.Forms.Label DfDataLabel;
        /// <summary>
        /// 演算方法はラベル
        /// </summary>
        private System.Windows.Forms.Label AlgorithmLabel;
        /// <summary>
        /// グラフ温度はラベル
        /// </summary>
        private System.Windows.Forms.Label GraphTempLabel;
        /// <summary>
        /// 演算方法はUS
        /// </summary>
        private Controls.AlgorithmControl AlgorithmControl;
        /// <summary>
        /// DF時のデータはUS
        /// </summary>
        private Controls.AggregateControl DfDataAggregateControl;
        /// <summary>
        /// 停止時のデータはUS
        /// </summary>
        private Controls.AggregateControl StoppedDataAggregateControl;
        /// <summary>
        /// グラフ温度(横)
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel GraphTempFlowLayoutPanel;
        /// <summary>
        /// グラフ温度(下限(値))
        /// </summary>
        private CustomControls.NullableNumericUpDown LowerTempNumericUpDown;
        /// <summary>
        /// グラフ温度(下限(℃))
        /// </summary>
        private System.Windows.Forms.Label LowerTempUnitLabel;
        /// <summary>
        /// グラフ温度(～)
        /// </summary>
        private System.Windows.Forms.Label GraphTempFromToLabel;
        /// <summary>
        /// グラフ温度(上限(値))
        /// </summary>
        private CustomControls.NullableNumericUpDown UpperTempNumericUpDown;
        /// <summary>
        /// グラフ温度(上限(℃))
        /// </summary>
        private System.Windows.Forms.Label UpperTempUnitLabel;
        /// <summary>
        /// グラフ湿度パネル
        /// </summary>
        private System.Windows.Forms.Panel GraphHumiPanel;
        /// <summary>
        /// グラフ湿度(横)
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel GraphHumiFlowLayoutPanel;
        /// <summary>
        /// グラフ湿度(下限(値))
        /// </summary>
        private CustomControls.NullableNumericUpDown LowerHumiNumericUpDown;
        /// <summary>
        /// グラフ湿度(下限(％))
        /// </summary>
        private System.Windows.Forms.Label LowerHumiUnitLabel;
        /// <summary>
        /// グラフ湿度(～)
        /// </summary>
        private System.Windows.Forms.Label GraphHumiFromToLabel;
        /// <summary>
        /// グラフ湿度(上限(値))
        /// </summary>
        private CustomControls.NullableNumericUpDown UpperHumiNumericUpDown;
        /// <summary>
        /// グラフ湿度(上限(％))
        /// </summary>
        private System.Windows.Forms.Label UpperHumiUnitLabel;
        /// <summary>
        /// グラフ湿度(はラベル)
        /// </summary>
        private System.Windows.Forms.Label GraphHumiLabel;
    }
}
