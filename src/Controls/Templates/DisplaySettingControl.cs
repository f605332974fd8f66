/*
 * Lets the user edit one display-setting entry of a series: the entry is chosen from the series'
 * Displays list by matching ReportForm, ModelType and SheetType. Callers must set those three
 * properties before assigning Series, because the Series setter uses them to find the entry and
 * copy its values into the check boxes and text boxes. SetResult later repeats the same lookup and
 * writes the edited values back into that entry. Setting SheetType also switches the visible
 * panels: Data shows the thirteen item check boxes and custom texts 01–04, while Inspection shows
 * custom texts 01–10.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Controls.Templates
{
    /// <summary>
    /// 最初に表示する項目設定のコントロール
    /// </summary>
    public partial class DisplaySettingControl : AbstractControl
    {
        #region フィールド

        /// <summary>
        /// 帳票
        /// </summary>
        ReportFormEnum _ReportForm;

        /// <summary>
        /// 機種タイプ
        /// </summary>
        ModelTypeEnum _ModelType;

        /// <summary>
        /// データシートタイプ
        /// </summary>
        SheetTypeEnum _SheetType;

        /// <summary>
        /// Series whose Displays list is read by the Series setter and written by SetResult; it
        /// stays null until Series is assigned, so Series must be set before SetResult is called.
        /// </summary>
        SeriesSetting _Series;

        /// <summary>
        /// データシートの任意文字列最大長(文字)
        /// </summary>
        const int _DataSheetCustomTextMaxLength = 15;

        #endregion

        #region プロパティ

        /// <summary>
        /// Text of the label at the top of the control; the designer gives it a placeholder until a
        /// caller sets it.
        /// </summary>
        public string Description
        {
            get { return this.DescriptionLabel.Text; }
            set { this.DescriptionLabel.Text = value; }
        }

        /// <summary>
        /// 帳票
        /// </summary>
        public ReportFormEnum ReportForm
        {
            get { return this._ReportForm; }
            set { this._ReportForm = value; }
        }

        /// <summary>
        /// 機種タイプ
        /// </summary>
        public ModelTypeEnum ModelType
        {
            get { return this._ModelType; }
            set { this._ModelType = value; }
        }

        /// <summary>
        /// データシートタイプ
        /// </summary>
        public SheetTypeEnum SheetType
        {
            get { return this._SheetType; }
            set
            {
                this._SheetType = value;
                // The panels are switched as soon as the sheet type changes, so the layout matches
                // before Series loads any values. ReportForm and ModelType have no such side
                // effect.
                this.SetControlVisible();
            }
        }

        /// <summary>
        /// Write-only. ReportForm, ModelType and SheetType must already be set, because they select
        /// the entry. If no entry matches, FirstOrDefault gives null and the first member access
        /// below throws a NullReferenceException.
        /// </summary>
        public SeriesSetting Series
        {
            set
            {
                this._Series = value;
                DisplaySetting displaySetting = this._Series.Displays.FirstOrDefault(
                    e => (e.ReportForm == this.ReportForm && e.ModelType == this.ModelType && e.SheetType == this.SheetType));

                // Only the fields shown for this sheet type are loaded. Data loads the item mask
                // and texts 01–04; Inspection loads texts 01–10 and leaves the check boxes as they
                // are. Any other sheet type loads nothing.
                switch (this._SheetType)
                {
                    // データシート
                    case SheetTypeEnum.Data:
                        this.DisplayItems = displaySetting.DisplayItems;
                        this.CustomText01 = displaySetting.CustomText["CustomText01"];
                        this.CustomText02 = displaySetting.CustomText["CustomText02"];
                        this.CustomText03 = displaySetting.CustomText["CustomText03"];
                        this.CustomText04 = displaySetting.CustomText["CustomText04"];
                        break;

                    // 点検結果シート
                    case SheetTypeEnum.Inspection:
                        this.CustomText01 = displaySetting.CustomText["CustomText01"];
                        this.CustomText02 = displaySetting.CustomText["CustomText02"];
                        this.CustomText03 = displaySetting.CustomText["CustomText03"];
                        this.CustomText04 = displaySetting.CustomText["CustomText04"];
                        this.CustomText05 = displaySetting.CustomText["CustomText05"];
                        this.CustomText06 = displaySetting.CustomText["CustomText06"];
                        this.CustomText07 = displaySetting.CustomText["CustomText07"];
                        this.CustomText08 = displaySetting.CustomText["CustomText08"];
                        this.CustomText09 = displaySetting.CustomText["CustomText09"];
                        this.CustomText10 = displaySetting.CustomText["CustomText10"];
                        break;
                }
            }
        }

        public ErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// Packs the thirteen check boxes into a bit mask, where item N is bit N-1. For example, if
        /// items 01, 03 and 13 are checked, the mask is 1 + 4 + 4096 = 4101.
        /// </summary>
        int DisplayItems
        {
            get
            {
                return
                    (this.DisplayItem01CheckBox.Checked ? 1 << 0 : 0) |
                    (this.DisplayItem02CheckBox.Checked ? 1 << 1 : 0) |
                    (this.DisplayItem03CheckBox.Checked ? 1 << 2 : 0) |
                    (this.DisplayItem04CheckBox.Checked ? 1 << 3 : 0) |
                    (this.DisplayItem05CheckBox.Checked ? 1 << 4 : 0) |
                    (this.DisplayItem06CheckBox.Checked ? 1 << 5 : 0) |
                    (this.DisplayItem07CheckBox.Checked ? 1 << 6 : 0) |
                    (this.DisplayItem08CheckBox.Checked ? 1 << 7 : 0) |
                    (this.DisplayItem09CheckBox.Checked ? 1 << 8 : 0) |
                    (this.DisplayItem10CheckBox.Checked ? 1 << 9 : 0) |
                    (this.DisplayItem11CheckBox.Checked ? 1 << 10 : 0) |
                    (this.DisplayItem12CheckBox.Checked ? 1 << 11 : 0) |
                    (this.DisplayItem13CheckBox.Checked ? 1 << 12 : 0);
            }
            // Does the reverse of the getter: each box is checked when its bit is set. Setting
            // 4101 checks items 01, 03 and 13 and clears the rest. Bits 13 and above are ignored.
            set
            {
                this.DisplayItem01CheckBox.Checked = ((value & (1 << 0)) > 0);
                this.DisplayItem02CheckBox.Checked = ((value & (1 << 1)) > 0);
                this.DisplayItem03CheckBox.Checked = ((value & (1 << 2)) > 0);
                this.DisplayItem04CheckBox.Checked = ((value & (1 << 3)) > 0);
                this.DisplayItem05CheckBox.Checked = ((value & (1 << 4)) > 0);
                this.DisplayItem06CheckBox.Checked = ((value & (1 << 5)) > 0);
                this.DisplayItem07CheckBox.Checked = ((value & (1 << 6)) > 0);
                this.DisplayItem08CheckBox.Checked = ((value & (1 << 7)) > 0);
                this.DisplayItem09CheckBox.Checked = ((value & (1 << 8)) > 0);
                this.DisplayItem10CheckBox.Checked = ((value & (1 << 9)) > 0);
                this.DisplayItem11CheckBox.Checked = ((value & (1 << 10)) > 0);
                this.DisplayItem12CheckBox.Checked = ((value & (1 << 11)) > 0);
                this.DisplayItem13CheckBox.Checked = ((value & (1 << 12)) > 0);
            }
        }

        /// <summary>
        /// Each CustomTextNN property reads and writes its text box directly, with no trimming or
        /// length check. The only length limit is the box's MaxLength.
        /// </summary>
        string CustomText01
        {
            get { return this.CustomText01TextBox.Text; }
            set { this.CustomText01TextBox.Text = value; }
        }

        string CustomText02
        {
            get { return this.CustomText02TextBox.Text; }
            set { this.CustomText02TextBox.Text = value; }
        }

        string CustomText03
        {
            get { return this.CustomText03TextBox.Text; }
            set { this.CustomText03TextBox.Text = value; }
        }

        string CustomText04
        {
            get { return this.CustomText04TextBox.Text; }
            set { this.CustomText04TextBox.Text = value; }
        }

        string CustomText05
        {
            get { return this.CustomText05TextBox.Text; }
            set { this.CustomText05TextBox.Text = value; }
        }

        string CustomText06
        {
            get { return this.CustomText06TextBox.Text; }
            set { this.CustomText06TextBox.Text = value; }
        }

        string CustomText07
        {
            get { return this.CustomText07TextBox.Text; }
            set { this.CustomText07TextBox.Text = value; }
        }

        string CustomText08
        {
            get { return this.CustomText08TextBox.Text; }
            set { this.CustomText08TextBox.Text = value; }
        }

        string CustomText09
        {
            get { return this.CustomText09TextBox.Text; }
            set { this.CustomText09TextBox.Text = value; }
        }

        string CustomText10
        {
            get { return this.CustomText10TextBox.Text; }
            set { this.CustomText10TextBox.Text = value; }
        }

        #endregion

        #region コンストラクタ

        public DisplaySettingControl()
        {
            this.InitializeComponent();
        }

        #endregion

        #region メソッド

        public bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Copies the edited values back into the same DisplaySetting object that Series loaded, so
        /// the change is made in place inside the SeriesSetting. For a Data sheet, texts 05–10
        /// already stored in the entry are left untouched.
        /// </summary>
        public void SetResult()
        {
            // Uses the same match as the Series setter. It finds the right entry only if
            // ReportForm, ModelType and SheetType have not changed since Series was assigned.
            DisplaySetting displaySetting = this._Series.Displays.FirstOrDefault(
                e => (e.ReportForm == this.ReportForm && e.ModelType == this.ModelType && e.SheetType == this.SheetType));
            switch (this._SheetType)
            {
                // データシート
                case SheetTypeEnum.Data:
                    displaySetting.DisplayItems = this.DisplayItems;
                    displaySetting.CustomText["CustomText01"] = this.CustomText01;
                    displaySetting.CustomText["CustomText02"] = this.CustomText02;
                    displaySetting.CustomText["CustomText03"] = this.CustomText03;
                    displaySetting.CustomText["CustomText04"] = this.CustomText04;
                    break;

                // 点検結果シート
                case SheetTypeEnum.Inspection:
                    displaySetting.CustomText["CustomText01"] = this.CustomText01;
                    displaySetting.CustomText["CustomText02"] = this.CustomText02;
                    displaySetting.CustomText["CustomText03"] = this.CustomText03;
                    displaySetting.CustomText["CustomText04"] = this.CustomText04;
                    displaySetting.CustomText["CustomText05"] = this.CustomText05;
                    displaySetting.CustomText["CustomText06"] = this.CustomText06;
                    displaySetting.CustomText["CustomText07"] = this.CustomText07;
                    displaySetting.CustomText["CustomText08"] = this.CustomText08;
                    displaySetting.CustomText["CustomText09"] = this.CustomText09;
                    displaySetting.CustomText["CustomText10"] = this.CustomText10;
                    break;
            }
        }

        /// <summary>
        /// 画面の表示状態を設定する
        /// </summary>
        void SetControlVisible()
        {
            // The flow panel stacks only its visible children, so its height is set to the total
            // height of the tables left showing. Data: 120 (check box grid) + 60 (texts 01–04) =
            // 180. Inspection: 60 + 90 (texts 05–10) = 150.
            switch (this.SheetType)
            {
                // データシート
                case SheetTypeEnum.Data:
                    this.DisplayItemsTableLayoutPanel.Show();
                    this.CustomText1TableLayoutPanel.Show();
                    this.CustomText2TableLayoutPanel.Hide();
                    this.DisplaySettingFlowLayoutPanel.Height = 180;

                    // 入力可能文字数制限
                    this.CustomText01TextBox.MaxLength = _DataSheetCustomTextMaxLength;
                    // Boxes 02–04 get the same 15-character cap as box 01 on the line above; the
                    // designer sets all of them to 20.
                    this.CustomText02TextBox.MaxLength = _DataSheetCustomTextMaxLength;
                    this.CustomText03TextBox.MaxLength = _DataSheetCustomTextMaxLength;
                    this.CustomText04TextBox.MaxLength = _DataSheetCustomTextMaxLength;
                    break;

                // 点検結果シート
                case SheetTypeEnum.Inspection:
                    // The item check boxes are hidden because the Series setter and SetResult only
                    // read and write the item mask for Data sheets.
                    this.DisplayItemsTableLayoutPanel.Hide();
                    this.CustomText1TableLayoutPanel.Show();
                    this.CustomText2TableLayoutPanel.Show();
                    this.DisplaySettingFlowLayoutPanel.Height = 150;
                    break;
            }
        }

        #endregion
    }

};
