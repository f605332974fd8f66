/*
 * Edits one refrigeration unit of a series whose report form is equipment data. Load sets the
 * title from the open mode, limits the connection choices for CU units by the series
 * configuration, and fills the text boxes' autocomplete lists from the series' other
 * equipment-data units. Outside Add mode, Load also copies the unit's current values into the
 * controls. Shown warns and closes the dialog when the connection combo has no choices.
 * AcceptValidation and SetResult override the base dialog's accept hooks: the first marks bad
 * inputs, and the second writes the control values back into the unit and renames every unit that
 * shares its location ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ReportTool.Controls;
using ReportTool.CustomControls;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// Each private property below maps one setting of the unit to its control, so Load and
    /// SetResult can copy values field by field.
    /// </summary>
    public class EquipDataUnitEditorDialog : AbstractDialog
    {
        /// <summary>ダイアログの起動モードを取得または設定します。</summary>
        private DialogOpenModeEnum _OpenMode = default;

        /// <summary>対象のシリーズを取得または設定します。</summary>
        private SeriesSetting _Series = default;

        /// <summary>対象の冷凍機を取得または設定します。</summary>
        private UnitSetting _Unit = default;

        /// <summary>
        /// Owns errorProvider1, which is created with this container; Dispose releases it.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel DeclaredPowerFlowLayoutPanel;
        private TextBox DeclaredPowerTextBox;
        private FlowLayoutPanel FreonTypeFlowLayoutPanel;
        private TextBox FreonTypeTextBox;
        private FlowLayoutPanel ModelFlowLayoutPanel;
        private TextBox ModelTextBox;
        private FlowLayoutPanel LocationNameFlowLayoutPanel;
        private TextBox LocationNameTextBox;
        private FlowLayoutPanel LocationIdFlowLayoutPanel;
        private TextBox LocationIdTextBox;
        private FlowLayoutPanel AeFlowLayoutPanel;
        private TextBox AddressTextBox;
        private Label InstallationDateLabel;
        private Label DeclaredPowerLabel;
        private Label FreonTypeLabel;
        private Label ModelLabel;
        private GroupTitleControl SeparatorGroupTitleControl;
        private Label LocationNameLabel;
        private Label LocationIdLabel;
        private Label AeLabel;
        /// <summary>
        /// Errors are attached to the field labels rather than the input boxes, so the icons appear
        /// beside the captions; AcceptValidation clears them on every run.
        /// </summary>
        private ErrorProvider errorProvider1;
        private FlowLayoutPanel AddressFlowLayoutPanel;
        private Label AddressLabel;
        /// <summary>
        /// Its Value is null both when nothing is entered and when the entry is not a date;
        /// HasInput tells these two cases apart.
        /// </summary>
        private DateTimeControl InstallationDateTimeControl;
        /// <summary>
        /// Its SelectedValue is unboxed to AeEnum by the UnitAddress getter and the
        /// selection-change handler.
        /// </summary>
        private AeComboBox AeComboBox;
        private FlowLayoutPanel EquipNameFlowLayoutPanel;
        private TextBox EquipNameTextBox;
        private FlowLayoutPanel EquipMakerFlowLayoutPanel;
        private TextBox EquipMakerTextBox;
        private Label EquipMakerLabel;
        private Label EquipNameLabel;
        private CheckBox ExportCheckBox;
        private GroupTitleControl groupTitleControl1;
        private Label ExportLabel;
        private Label LocationIdDescriptionLabel;
        private Label AddressDescriptionLabel;

        /// <summary>設置場所IDを取得または設定します。</summary>
        private int LocationId
        {
            get
            {
                // int.Parse throws on text that is not an integer, so this getter depends on the
                // 1–200 integer check in AcceptValidation.
                return int.Parse(LocationIdTextBox.Text);
            }

            set
            {
                // The value is padded to three digits: 7 becomes "007" and 150 stays "150", which
                // fits the box's MaxLength of 3.
                LocationIdTextBox.Text = string.Format("{0:000}", value);
            }
        }

        /// <summary>設置場所名称を取得または設定します。</summary>
        private string LocationName
        {
            get
            {
                return LocationNameTextBox.Text;
            }

            set
            {
                LocationNameTextBox.Text = value;
            }
        }

        /// <summary>ユニットアドレスを取得または設定します。</summary>
        private UnitAddress UnitAddress
        {
            get
            {
                // Combines the selected connection type with the typed address text and lets
                // UnitAddress.TryParse decide whether they form an address.
                if (UnitAddress.TryParse((AeEnum)AeComboBox.SelectedValue, AddressTextBox.Text, out UnitAddress address))
                {
                    return address;
                }

                // When parsing fails the result is null, and SetResult stores that null in the
                // unit.
                return null;
            }

            set
            {
                AeComboBox.SelectedAe = value.Ae;
                // The address is padded like the location ID: 5 shows as "005" and 151 as "151".
                AddressTextBox.Text = string.Format("{0:000}", value.Address);
            }
        }

        /// <summary>機器メーカを取得または設定します。</summary>
        private string EquipMaker
        {
            get
            {
                return EquipMakerTextBox.Text;
            }

            set
            {
                EquipMakerTextBox.Text = value;
            }
        }

        /// <summary>機器名称を取得または設定します。</summary>
        private string EquipName
        {
            get
            {
                return EquipNameTextBox.Text;
            }

            set
            {
                EquipNameTextBox.Text = value;
            }
        }

        /// <summary>定格出力を取得または設定します。</summary>
        private string DeclaredPower
        {
            get
            {
                return DeclaredPowerTextBox.Text;
            }

            set
            {
                DeclaredPowerTextBox.Text = value;
            }
        }

        /// <summary>型番を取得または設定します。</summary>
        private string Model
        {
            get
            {
                return ModelTextBox.Text;
            }

            set
            {
                ModelTextBox.Text = value;
            }
        }

        /// <summary>フロンの種類を取得または設定します。</summary>
        private string FreonType
        {
            get
            {
                return FreonTypeTextBox.Text;
            }

            set
            {
                FreonTypeTextBox.Text = value;
            }
        }

        /// <summary>設置年月日を取得または設定します。</summary>
        private DateTime? InstallationDate
        {
            get
            {
                // Null when the date control is empty or cannot be read as a date; either way the
                // unit receives no installation date.
                return InstallationDateTimeControl.Value;
            }

            set
            {
                InstallationDateTimeControl.Value = value;
            }
        }

        /// <summary>出力対象かどうかを取得または設定します。</summary>
        private bool IsExport
        {
            get
            {
                return ExportCheckBox.Checked;
            }

            set
            {
                ExportCheckBox.Checked = value;
            }
        }

        /// <summary>
        /// クラスの新しいインスタンスを初期化します。
        /// </summary>
        private EquipDataUnitEditorDialog() : base()
        {
            // Builds the controls and connects the Load, Shown, Validated and SelectedIndexChanged
            // handlers that the rest of the class relies on.
            InitializeComponent();
        }

        /// <summary>
        /// クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="mode">ダイアログの起動モードです。</param>
        /// <param name="series">対象のシリーズです。</param>
        /// <param name="unit">対象の冷凍機です。</param>
        public EquipDataUnitEditorDialog(DialogOpenModeEnum mode, SeriesSetting series, UnitSetting unit) : this()
        {
            // Load reads these three values, and SetResult writes the edited values back into the
            // series and unit.
            _OpenMode = mode;
            _Series = series;
            _Unit = unit;
        }

        /// <summary>
        /// フォームのロード時の処理を実行します。
        /// </summary>
        /// <param name="sender">イベント ハンドラーを呼び出したソース。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void EquipDataUnitEditorDialog_Load(object sender, EventArgs e)
        {
            // In any mode other than Add or Edit, the designer's combined title stays.
            switch (_OpenMode)
            {
                case DialogOpenModeEnum.Add:
                    TitleText = "ユニット情報の追加";
                    break;

                case DialogOpenModeEnum.Edit:
                    TitleText = "ユニット情報の編集";
                    break;
            }

            // For CU units, a single-controller configuration offers AE_200 and NOT_M_NET, while
            // both mixed 200-with-50 configurations get an empty list. Other model types keep the
            // combo's default list.
            if (_Unit.ModelType == ModelTypeEnum.CU)
            {
                switch (_Series.Configuration)
                {
                    case ConfigurationEnum._200_Only:
                    case ConfigurationEnum._50_Only:
                        AeComboBox.AeList = new List<AeEnum>() { AeEnum.AE_200, AeEnum.NOT_M_NET };
                        break;

                    case ConfigurationEnum._200_With_50_MNET_ON:
                    case ConfigurationEnum._200_With_50_MNET_OFF:
                        AeComboBox.AeList = new List<AeEnum>();
                        break;
                }
            }

            // Suggestions come from every equipment-data unit in the series, which can include the
            // unit being edited.
            List<UnitSetting> reportUnits = _Series.Units.Where(x => x.ReportForm == ReportFormEnum.EquipData).ToList();

            LocationNameTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.LocationName).ToArray());
            EquipMakerTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.EquipMaker).ToArray());
            EquipNameTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.EquipName).ToArray());
            DeclaredPowerTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.DeclaredPower).ToArray());
            ModelTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.Model).ToArray());
            FreonTypeTextBox.AutoCompleteCustomSource.AddRange(reportUnits.Select(x => x.FreonType).ToArray());

            // Add mode leaves the designer defaults in place, including the maker box's preset
            // text, and only ticks the export box.
            if (_OpenMode != DialogOpenModeEnum.Add)
            {
                LocationId = _Unit.LocationId;
                LocationName = _Unit.LocationName;
                UnitAddress = _Unit.UnitAddress;
                EquipMaker = _Unit.EquipMaker;
                EquipName = _Unit.EquipName;
                DeclaredPower = _Unit.DeclaredPower;
                Model = _Unit.Model;
                FreonType = _Unit.FreonType;
                InstallationDate = _Unit.InstallationDate;
                IsExport = _Unit.IsExport;
            }
            else
            {
                IsExport = true;
            }
        }

        /// <summary>
        /// フォームのShown時の処理を実行します。
        /// </summary>
        /// <param name="sender">イベント ハンドラーを呼び出したソース。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void EquipDataUnitEditorDialog_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled the combo. With no choices the unit cannot be registered,
            // so the user is warned and the dialog closes.
            if (AeComboBox.Items.Count == 0)
            {
                MessageUtility.ShowWarning(MessageEnum.E_CannotRegistUnits.GetMessage("冷凍機"));

                Close();
            }
        }

        /// <summary>
        /// 設置場所IDの入力検証時の処理を実行します。
        /// </summary>
        /// <param name="sender">イベント ハンドラーを呼び出したソース。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void LocationIdTextBox_Validated(object sender, EventArgs e)
        {
            // Runs when focus leaves the box. Text that is not an integer is ignored, so a
            // half-typed ID does not trigger a lookup.
            if (!int.TryParse(LocationIdTextBox.Text, out int locationId))
            {
                return;
            }

            // The first equipment-data unit with the same ID supplies its name. For example,
            // typing 5 when a unit with ID 5 is named X overwrites the name box with X.
            var unit = _Series.Units.FirstOrDefault(s => s.ReportForm == ReportFormEnum.EquipData && s.LocationId == locationId);

            if (unit != null)
            {
                LocationNameTextBox.Text = unit.LocationName;
            }
        }

        /// <summary>
        /// 接続先のコンボボックスの選択変更時の処理を実行します。
        /// </summary>
        /// <param name="sender">イベント ハンドラーを呼び出したソース。</param>
        /// <param name="e">イベント データを格納している EventArgs。</param>
        private void AeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while nothing is selected, and casting it would fail, so
            // the handler returns early.
            if (AeComboBox.SelectedValue == null)
            {
                return;
            }

            // The caption and the range hint follow the selected type. These ranges match
            // AcceptValidation: 1–50 for NOT_M_NET and 151–182 for M-NET addresses.
            if ((AeEnum)AeComboBox.SelectedValue == AeEnum.NOT_M_NET)
            {
                AddressLabel.Text = "号機番号";
                AddressDescriptionLabel.Text = string.Format("({0}～{1})", 1, 50);
            }
            else
            {
                AddressLabel.Text = "M-NETアドレス";
                AddressDescriptionLabel.Text = string.Format("({0}～{1})", 151, 182);
            }
        }

        /// <summary>
        /// ユーザーが入力検証指示を行った際の検証処理を実行します。
        /// </summary>
        /// <returns>true:入力内容に問題なし、false:入力内容に問題あり</returns>
        protected override bool AcceptValidation()
        {
            // Every check runs even after a failure, so all bad fields are marked in one pass.
            bool result = true;

            // Removes marks left from the previous attempt before checking again.
            errorProvider1.Clear();

            // 接続先
            if (AeComboBox.SelectedIndex < 0)
            {
                errorProvider1.SetError(AeLabel, MessageEnum.E_SelectRequire.GetMessage());

                result = false;
            }

            // アドレス
            if (AeComboBox.SelectedAe == AeEnum.NOT_M_NET)
            {
                if (!ValidationUtility.CheckInteger(errorProvider1, AddressLabel, AddressTextBox, 1, 50, true))
                {
                    result = false;
                }
            }
            else
            {
                if (!ValidationUtility.CheckInteger(errorProvider1, AddressLabel, AddressTextBox, 151, 182, true))
                {
                    result = false;
                }
            }

            // 設置場所ID
            if (!ValidationUtility.CheckInteger(errorProvider1, LocationIdLabel, LocationIdTextBox, 1, 200, true))
            {
                result = false;
            }

            // 設置場所名称
            if (string.IsNullOrEmpty(LocationNameTextBox.Text))
            {
                errorProvider1.SetError(LocationNameLabel, MessageEnum.E_InputRequire.GetMessage());

                result = false;
            }

            // 設置年月日
            if (InstallationDateTimeControl.HasInput)
            {
                if (!InstallationDateTimeControl.Value.HasValue)
                {
                    errorProvider1.SetError(InstallationDateLabel, MessageEnum.E_InputFormatWrong.GetMessage());

                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// 入力結果を設定します。
        /// </summary>
        protected override void SetResult()
        {
            // The base class is called first, and then each control value is copied into the unit.
            base.SetResult();

            _Unit.LocationId = LocationId;
            _Unit.LocationName = LocationName;
            _Unit.UnitAddress = UnitAddress;
            _Unit.EquipMaker = EquipMaker;
            _Unit.EquipName = EquipName;
            _Unit.DeclaredPower = DeclaredPower;
            _Unit.Model = Model;
            _Unit.FreonType = FreonType;
            _Unit.InstallationDate = InstallationDate;
            _Unit.IsExport = IsExport;

            // Keeps one name per location ID across the series. For example, with units whose IDs
            // are 3, 3 and 7, saving one ID-3 unit as X renames both ID-3 units and leaves the
            // ID-7 unit unchanged.
            _Series.Units.Where(e => e.ReportForm == ReportFormEnum.EquipData && e.LocationId == LocationId).ToList().ForEach(e => e.LocationName = LocationName);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// コントロールを初期化します。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DeclaredPowerFlowLayoutPanel = new FlowLayoutPanel();
            DeclaredPowerTextBox = new TextBox();
            FreonTypeFlowLayoutPanel = new FlowLayoutPanel();
            FreonTypeTextBox = new TextBox();
            ModelFlowLayoutPanel = new FlowLayoutPanel();
            ModelTextBox = new TextBox();
            LocationNameFlowLayoutPanel = new FlowLayoutPanel();
            LocationNameTextBox = new TextBox();
            LocationIdFlowLayoutPanel = new FlowLayoutPanel();
            LocationIdTextBox = new TextBox();
            LocationIdDescriptionLabel = new Label();
            AeFlowLayoutPanel = new FlowLayoutPanel();
            AeComboBox = new AeComboBox();
            AddressTextBox = new TextBox();
            InstallationDateLabel = new Label();
            DeclaredPowerLabel = new Label();
            FreonTypeLabel = new Label();
            ModelLabel = new Label();
            SeparatorGroupTitleControl = new GroupTitleControl();
            LocationNameLabel = new Label();
            LocationIdLabel = new Label();
            AeLabel = new Label();
            errorProvider1 = new ErrorProvider(components);
            AddressFlowLayoutPanel = new FlowLayoutPanel();
            AddressDescriptionLabel = new Label();
            AddressLabel = new Label();
            InstallationDateTimeControl = new DateTimeControl();
            EquipNameLabel = new Label();
            EquipMakerLabel = new Label();
            EquipMakerFlowLayoutPanel = new FlowLayoutPanel();
            EquipMakerTextBox = new TextBox();
            EquipNameFlowLayoutPanel = new FlowLayoutPanel();
            EquipNameTextBox = new TextBox();
            ExportCheckBox = new CheckBox();
            ExportLabel = new Label();
            groupTitleControl1 = new GroupTitleControl();
            ContentsPanel.SuspendLayout();
            DeclaredPowerFlowLayoutPanel.SuspendLayout();
            FreonTypeFlowLayoutPanel.SuspendLayout();
            ModelFlowLayoutPanel.SuspendLayout();
            LocationNameFlowLayoutPanel.SuspendLayout();
            LocationIdFlowLayoutPanel.SuspendLayout();
            AeFlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)errorProvider1).BeginInit();
            AddressFlowLayoutPanel.SuspendLayout();
            EquipMakerFlowLayoutPanel.SuspendLayout();
            EquipNameFlowLayoutPanel.SuspendLayout();
            SuspendLayout();

            // ContentsPanel
            ContentsPanel.Controls.Add(groupTitleControl1);
            ContentsPanel.Controls.Add(ExportLabel);
            ContentsPanel.Controls.Add(ExportCheckBox);
            ContentsPanel.Controls.Add(EquipNameFlowLayoutPanel);
            ContentsPanel.Controls.Add(EquipMakerFlowLayoutPanel);
            ContentsPanel.Controls.Add(EquipMakerLabel);
            ContentsPanel.Controls.Add(EquipNameLabel);
            ContentsPanel.Controls.Add(AddressFlowLayoutPanel);
            ContentsPanel.Controls.Add(AddressLabel);
            ContentsPanel.Controls.Add(DeclaredPowerFlowLayoutPanel);
            ContentsPanel.Controls.Add(FreonTypeFlowLayoutPanel);
            ContentsPanel.Controls.Add(ModelFlowLayoutPanel);
            ContentsPanel.Controls.Add(LocationNameFlowLayoutPanel);
            ContentsPanel.Controls.Add(LocationIdFlowLayoutPanel);
            ContentsPanel.Controls.Add(AeFlowLayoutPanel);
            ContentsPanel.Controls.Add(InstallationDateLabel);
            ContentsPanel.Controls.Add(DeclaredPowerLabel);
            ContentsPanel.Controls.Add(FreonTypeLabel);
            ContentsPanel.Controls.Add(ModelLabel);
            ContentsPanel.Controls.Add(SeparatorGroupTitleControl);
            ContentsPanel.Controls.Add(LocationNameLabel);
            ContentsPanel.Controls.Add(LocationIdLabel);
            ContentsPanel.Controls.Add(AeLabel);
            ContentsPanel.Controls.Add(InstallationDateTimeControl);
            ContentsPanel.Size = new Size(804, 258);

            // DeclaredPowerFlowLayoutPanel
            DeclaredPowerFlowLayoutPanel.Controls.Add(DeclaredPowerTextBox);
            DeclaredPowerFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            DeclaredPowerFlowLayoutPanel.Location = new Point(140, 130);
            DeclaredPowerFlowLayoutPanel.Margin = new Padding(0);
            DeclaredPowerFlowLayoutPanel.Name = "DeclaredPowerFlowLayoutPanel";
            DeclaredPowerFlowLayoutPanel.Size = new Size(250, 30);
            DeclaredPowerFlowLayoutPanel.TabIndex = 7;

            // DeclaredPowerTextBox
            DeclaredPowerTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            DeclaredPowerTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            DeclaredPowerTextBox.Location = new Point(3, 3);
            DeclaredPowerTextBox.MaxLength = 20;
            DeclaredPowerTextBox.Name = "DeclaredPowerTextBox";
            DeclaredPowerTextBox.Size = new Size(240, 23);
            DeclaredPowerTextBox.TabIndex = 1;

            // FreonTypeFlowLayoutPanel
            FreonTypeFlowLayoutPanel.Controls.Add(FreonTypeTextBox);
            FreonTypeFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FreonTypeFlowLayoutPanel.Location = new Point(140, 160);
            FreonTypeFlowLayoutPanel.Margin = new Padding(0);
            FreonTypeFlowLayoutPanel.Name = "FreonTypeFlowLayoutPanel";
            FreonTypeFlowLayoutPanel.Size = new Size(250, 30);
            FreonTypeFlowLayoutPanel.TabIndex = 9;

            // FreonTypeTextBox
            FreonTypeTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            FreonTypeTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            FreonTypeTextBox.Location = new Point(3, 3);
            FreonTypeTextBox.MaxLength = 10;
            FreonTypeTextBox.Name = "FreonTypeTextBox";
            FreonTypeTextBox.Size = new Size(240, 23);
            FreonTypeTextBox.TabIndex = 1;

            // ModelFlowLayoutPanel
            ModelFlowLayoutPanel.Controls.Add(ModelTextBox);
            ModelFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            ModelFlowLayoutPanel.Location = new Point(530, 130);
            ModelFlowLayoutPanel.Margin = new Padding(0);
            ModelFlowLayoutPanel.Name = "ModelFlowLayoutPanel";
            ModelFlowLayoutPanel.Size = new Size(250, 30);
            ModelFlowLayoutPanel.TabIndex = 8;

            // ModelTextBox
            ModelTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ModelTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            ModelTextBox.Location = new Point(3, 3);
            ModelTextBox.MaxLength = 20;
            ModelTextBox.Name = "ModelTextBox";
            ModelTextBox.Size = new Size(240, 23);
            ModelTextBox.TabIndex = 1;

            // LocationNameFlowLayoutPanel
            LocationNameFlowLayoutPanel.Controls.Add(LocationNameTextBox);
            LocationNameFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            LocationNameFlowLayoutPanel.Location = new Point(530, 40);
            LocationNameFlowLayoutPanel.Margin = new Padding(0);
            LocationNameFlowLayoutPanel.Name = "LocationNameFlowLayoutPanel";
            LocationNameFlowLayoutPanel.Size = new Size(250, 30);
            LocationNameFlowLayoutPanel.TabIndex = 4;

            // LocationNameTextBox
            LocationNameTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            LocationNameTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            LocationNameTextBox.Location = new Point(3, 3);
            LocationNameTextBox.MaxLength = 20;
            LocationNameTextBox.Name = "LocationNameTextBox";
            LocationNameTextBox.Size = new Size(240, 23);
            LocationNameTextBox.TabIndex = 1;

            // LocationIdFlowLayoutPanel
            LocationIdFlowLayoutPanel.Controls.Add(LocationIdTextBox);
            LocationIdFlowLayoutPanel.Controls.Add(LocationIdDescriptionLabel);
            LocationIdFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            LocationIdFlowLayoutPanel.Location = new Point(140, 40);
            LocationIdFlowLayoutPanel.Margin = new Padding(0);
            LocationIdFlowLayoutPanel.Name = "LocationIdFlowLayoutPanel";
            LocationIdFlowLayoutPanel.Size = new Size(250, 30);
            LocationIdFlowLayoutPanel.TabIndex = 3;

            // LocationIdTextBox
            LocationIdTextBox.Location = new Point(3, 3);
            LocationIdTextBox.MaxLength = 3;
            LocationIdTextBox.Name = "LocationIdTextBox";
            LocationIdTextBox.Size = new Size(50, 23);
            LocationIdTextBox.TabIndex = 1;
            LocationIdTextBox.Validated += new EventHandler(LocationIdTextBox_Validated);

            // LocationIdDescriptionLabel
            LocationIdDescriptionLabel.Dock = DockStyle.Left;
            LocationIdDescriptionLabel.Location = new Point(59, 1);
            LocationIdDescriptionLabel.Margin = new Padding(3, 1, 3, 1);
            LocationIdDescriptionLabel.Name = "LocationIdDescriptionLabel";
            LocationIdDescriptionLabel.Size = new Size(72, 27);
            LocationIdDescriptionLabel.TabIndex = 0;
            LocationIdDescriptionLabel.Text = "(1～200)";
            LocationIdDescriptionLabel.TextAlign = ContentAlignment.MiddleLeft;

            // AeFlowLayoutPanel
            AeFlowLayoutPanel.Controls.Add(AeComboBox);
            AeFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AeFlowLayoutPanel.Location = new Point(140, 10);
            AeFlowLayoutPanel.Margin = new Padding(0);
            AeFlowLayoutPanel.Name = "AeFlowLayoutPanel";
            AeFlowLayoutPanel.Size = new Size(250, 30);
            AeFlowLayoutPanel.TabIndex = 1;

            // AeComboBox
            AeComboBox.AeList = null;
            AeComboBox.DisplayMember = "Key";
            AeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            AeComboBox.FormattingEnabled = true;
            AeComboBox.Location = new Point(3, 3);
            AeComboBox.Name = "AeComboBox";
            AeComboBox.SelectedAe = null;
            AeComboBox.Size = new Size(200, 24);
            AeComboBox.TabIndex = 1;
            AeComboBox.ValueMember = "Value";
            AeComboBox.SelectedIndexChanged += new EventHandler(AeComboBox_SelectedIndexChanged);

            // AddressTextBox
            AddressTextBox.Location = new Point(3, 3);
            AddressTextBox.MaxLength = 3;
            AddressTextBox.Name = "AddressTextBox";
            AddressTextBox.Size = new Size(50, 23);
            AddressTextBox.TabIndex = 1;

            // InstallationDateLabel
            InstallationDateLabel.AutoSize = true;
            InstallationDateLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            InstallationDateLabel.Location = new Point(410, 167);
            InstallationDateLabel.Name = "InstallationDateLabel";
            InstallationDateLabel.Size = new Size(88, 16);
            InstallationDateLabel.TabIndex = 0;
            InstallationDateLabel.Text = "設置年月日";

            // DeclaredPowerLabel
            DeclaredPowerLabel.AutoSize = true;
            DeclaredPowerLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            DeclaredPowerLabel.Location = new Point(20, 137);
            DeclaredPowerLabel.Name = "DeclaredPowerLabel";
            DeclaredPowerLabel.Size = new Size(72, 16);
            DeclaredPowerLabel.TabIndex = 0;
            DeclaredPowerLabel.Text = "定格出力";

            // FreonTypeLabel
            FreonTypeLabel.AutoSize = true;
            FreonTypeLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            FreonTypeLabel.Location = new Point(20, 167);
            FreonTypeLabel.Name = "FreonTypeLabel";
            FreonTypeLabel.Size = new Size(88, 16);
            FreonTypeLabel.TabIndex = 0;
            FreonTypeLabel.Text = "フロンの種類";

            // ModelLabel
            ModelLabel.AutoSize = true;
            ModelLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            ModelLabel.Location = new Point(410, 137);
            ModelLabel.Name = "ModelLabel";
            ModelLabel.Size = new Size(40, 16);
            ModelLabel.TabIndex = 0;
            ModelLabel.Text = "型番";

            // SeparatorGroupTitleControl
            SeparatorGroupTitleControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SeparatorGroupTitleControl.Location = new Point(20, 85);
            SeparatorGroupTitleControl.Name = "SeparatorGroupTitleControl";
            SeparatorGroupTitleControl.Padding = new Padding(1);
            SeparatorGroupTitleControl.Size = new Size(760, 3);
            SeparatorGroupTitleControl.TabIndex = 0;
            SeparatorGroupTitleControl.TabStop = false;
            SeparatorGroupTitleControl.TitleText = "";

            // LocationNameLabel
            LocationNameLabel.AutoSize = true;
            LocationNameLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            LocationNameLabel.Location = new Point(410, 47);
            LocationNameLabel.Name = "LocationNameLabel";
            LocationNameLabel.Size = new Size(104, 16);
            LocationNameLabel.TabIndex = 0;
            LocationNameLabel.Text = "設置場所名称";

            // LocationIdLabel
            LocationIdLabel.AutoSize = true;
            LocationIdLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            LocationIdLabel.Location = new Point(20, 47);
            LocationIdLabel.Name = "LocationIdLabel";
            LocationIdLabel.Size = new Size(86, 16);
            LocationIdLabel.TabIndex = 0;
            LocationIdLabel.Text = "設置場所ID";

            // AeLabel
            AeLabel.AutoSize = true;
            AeLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AeLabel.Location = new Point(20, 17);
            AeLabel.Name = "AeLabel";
            AeLabel.Size = new Size(56, 16);
            AeLabel.TabIndex = 0;
            AeLabel.Text = "接続先";

            // errorProvider1
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorProvider1.ContainerControl = this;

            // AddressFlowLayoutPanel
            AddressFlowLayoutPanel.Controls.Add(AddressTextBox);
            AddressFlowLayoutPanel.Controls.Add(AddressDescriptionLabel);
            AddressFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AddressFlowLayoutPanel.Location = new Point(530, 10);
            AddressFlowLayoutPanel.Margin = new Padding(0);
            AddressFlowLayoutPanel.Name = "AddressFlowLayoutPanel";
            AddressFlowLayoutPanel.Size = new Size(250, 30);
            AddressFlowLayoutPanel.TabIndex = 2;

            // AddressDescriptionLabel
            AddressDescriptionLabel.Dock = DockStyle.Left;
            AddressDescriptionLabel.Location = new Point(59, 1);
            AddressDescriptionLabel.Margin = new Padding(3, 1, 3, 1);
            AddressDescriptionLabel.Name = "AddressDescriptionLabel";
            AddressDescriptionLabel.Size = new Size(90, 27);
            AddressDescriptionLabel.TabIndex = 0;
            AddressDescriptionLabel.Text = "(151～182)";
            AddressDescriptionLabel.TextAlign = ContentAlignment.MiddleLeft;

            // AddressLabel
            AddressLabel.AutoSize = true;
            AddressLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            AddressLabel.Location = new Point(410, 17);
            AddressLabel.Name = "AddressLabel";
            AddressLabel.Size = new Size(104, 16);
            AddressLabel.TabIndex = 8;
            AddressLabel.Text = "M-NETアドレス";

            // InstallationDateTimeControl
            InstallationDateTimeControl.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            InstallationDateTimeControl.Location = new Point(530, 160);
            InstallationDateTimeControl.Margin = new Padding(4, 4, 4, 4);
            InstallationDateTimeControl.MaximumHour = 23;
            InstallationDateTimeControl.Name = "InstallationDateTimeControl";
            InstallationDateTimeControl.Padding = new Padding(2, 1, 2, 1);
            InstallationDateTimeControl.ReportType = ReportTypeEnum.Daily;
            InstallationDateTimeControl.Size = new Size(250, 30);
            InstallationDateTimeControl.SuffixText = "";
            InstallationDateTimeControl.TabIndex = 10;
            InstallationDateTimeControl.Value = null;

            // EquipNameLabel
            EquipNameLabel.AutoSize = true;
            EquipNameLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipNameLabel.Location = new Point(410, 107);
            EquipNameLabel.Name = "EquipNameLabel";
            EquipNameLabel.Size = new Size(72, 16);
            EquipNameLabel.TabIndex = 9;
            EquipNameLabel.Text = "機器名称";

            // EquipMakerLabel
            EquipMakerLabel.AutoSize = true;
            EquipMakerLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipMakerLabel.Location = new Point(20, 107);
            EquipMakerLabel.Name = "EquipMakerLabel";
            EquipMakerLabel.Size = new Size(75, 16);
            EquipMakerLabel.TabIndex = 10;
            EquipMakerLabel.Text = "機器メーカ";

            // EquipMakerFlowLayoutPanel
            EquipMakerFlowLayoutPanel.Controls.Add(EquipMakerTextBox);
            EquipMakerFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipMakerFlowLayoutPanel.Location = new Point(140, 100);
            EquipMakerFlowLayoutPanel.Margin = new Padding(0);
            EquipMakerFlowLayoutPanel.Name = "EquipMakerFlowLayoutPanel";
            EquipMakerFlowLayoutPanel.Size = new Size(250, 30);
            EquipMakerFlowLayoutPanel.TabIndex = 5;

            // EquipMakerTextBox
            EquipMakerTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            EquipMakerTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            EquipMakerTextBox.Location = new Point(3, 3);
            EquipMakerTextBox.MaxLength = 20;
            EquipMakerTextBox.Name = "EquipMakerTextBox";
            EquipMakerTextBox.Size = new Size(240, 23);
            EquipMakerTextBox.TabIndex = 1;
            EquipMakerTextBox.Text = "例示工業(株)";

            // EquipNameFlowLayoutPanel
            EquipNameFlowLayoutPanel.Controls.Add(EquipNameTextBox);
            EquipNameFlowLayoutPanel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            EquipNameFlowLayoutPanel.Location = new Point(530, 100);
            EquipNameFlowLayoutPanel.Margin = new Padding(0);
            EquipNameFlowLayoutPanel.Name = "EquipNameFlowLayoutPanel";
            EquipNameFlowLayoutPanel.Size = new Size(250, 30);
            EquipNameFlowLayoutPanel.TabIndex = 6;

            // EquipNameTextBox
            EquipNameTextBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            EquipNameTextBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            EquipNameTextBox.Location = new Point(3, 3);
            EquipNameTextBox.MaxLength = 20;
            EquipNameTextBox.Name = "EquipNameTextBox";
            EquipNameTextBox.Size = new Size(240, 23);
            EquipNameTextBox.TabIndex = 1;

            // ExportCheckBox
            ExportCheckBox.AutoSize = true;
            ExportCheckBox.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            ExportCheckBox.Location = new Point(143, 226);
            ExportCheckBox.Name = "ExportCheckBox";
            ExportCheckBox.Size = new Size(91, 20);
            ExportCheckBox.TabIndex = 11;
            ExportCheckBox.Text = "出力対象";
            ExportCheckBox.UseVisualStyleBackColor = true;

            // ExportLabel
            ExportLabel.AutoSize = true;
            ExportLabel.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            ExportLabel.Location = new Point(20, 227);
            ExportLabel.Name = "ExportLabel";
            ExportLabel.Size = new Size(72, 16);
            ExportLabel.TabIndex = 0;
            ExportLabel.Text = "帳票表示";

            // groupTitleControl1
            groupTitleControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            groupTitleControl1.Location = new Point(20, 205);
            groupTitleControl1.Name = "groupTitleControl1";
            groupTitleControl1.Padding = new Padding(1);
            groupTitleControl1.Size = new Size(760, 3);
            groupTitleControl1.TabIndex = 0;
            groupTitleControl1.TabStop = false;
            groupTitleControl1.TitleText = "";

            // EquipDataUnitEditorDialog
            AcceptButtonVisible = true;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButtonVisible = true;
            ClientSize = new Size(814, 352);
            Name = "EquipDataUnitEditorDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            TitleText = "ユニット情報の追加/編集";
            Load += new EventHandler(EquipDataUnitEditorDialog_Load);
            Shown += new EventHandler(EquipDataUnitEditorDialog_Shown);
            ContentsPanel.ResumeLayout(false);
            ContentsPanel.PerformLayout();
            DeclaredPowerFlowLayoutPanel.ResumeLayout(false);
            DeclaredPowerFlowLayoutPanel.PerformLayout();
            FreonTypeFlowLayoutPanel.ResumeLayout(false);
            FreonTypeFlowLayoutPanel.PerformLayout();
            ModelFlowLayoutPanel.ResumeLayout(false);
            ModelFlowLayoutPanel.PerformLayout();
            LocationNameFlowLayoutPanel.ResumeLayout(false);
            LocationNameFlowLayoutPanel.PerformLayout();
            LocationIdFlowLayoutPanel.ResumeLayout(false);
            LocationIdFlowLayoutPanel.PerformLayout();
            AeFlowLayoutPanel.ResumeLayout(false);
            ((ISupportInitialize)errorProvider1).EndInit();
            AddressFlowLayoutPanel.ResumeLayout(false);
            AddressFlowLayoutPanel.PerformLayout();
            EquipMakerFlowLayoutPanel.ResumeLayout(false);
            EquipMakerFlowLayoutPanel.PerformLayout();
            EquipNameFlowLayoutPanel.ResumeLayout(false);
            EquipNameFlowLayoutPanel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
