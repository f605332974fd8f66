/*
 * Edits one unit's settings for the refrigerator-temperature report form and writes them back into
 * that same unit object. The constructor stores the open mode, the series and the unit, and every
 * later handler reads them. On load, the series configuration picks which model types are offered,
 * and in Edit mode the unit's stored values are copied into the controls. Changing the model
 * rebuilds the connection list and decides which visibility check boxes are shown; the shown ones
 * are packed into one bit field. AcceptValidation checks the inputs, including a graph-count limit
 * across the whole series, and SetResult stores the values and copies the room and group names to
 * matching units.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// 庫内温度帳票のユニット情報編集ダイアログ
    /// </summary>
    public partial class RefTempUnitEditorDialog : AbstractDialog
    {
        /// <summary>ダイアログオープンモード</summary>
        private DialogOpenModeEnum _OpenMode;

        /// <summary>対象系統</summary>
        private SeriesSetting _Series;

        /// <summary>対象ユニット</summary>
        private UnitSetting _Unit;

        /// <summary>機種</summary>
        private ModelTypeEnum ModelType
        {
            // With nothing selected the getter yields ModelTypeEnum.None, so the model switch in
            // the selection handler falls to its default branch and empties the connection list.
            get { return ModelTypeComboBox.SelectedModelType ?? ModelTypeEnum.None; }
            set { ModelTypeComboBox.SelectedModelType = value; }
        }

        /// <summary>部屋ID</summary>
        private int RoomId
        {
            // int.Parse throws on empty or non-digit text, so read this only after the text has
            // been checked; the setter pads to three digits, e.g. 7 becomes "007".
            get { return int.Parse(RoomIdTextBox.Text); }
            set { RoomIdTextBox.Text = $"{value:000}"; }
        }

        /// <summary>部屋名称</summary>
        private string RoomName
        {
            get { return RoomNameTextBox.Text; }
            set { RoomNameTextBox.Text = value; }
        }

        /// <summary>グループID</summary>
        private int GroupId
        {
            // Same parsing and three-digit padding as RoomId, e.g. 12 becomes "012".
            get { return int.Parse(GroupIdTextBox.Text); }
            set { GroupIdTextBox.Text = $"{value:000}"; }
        }

        /// <summary>グループ名称</summary>
        private string GroupName
        {
            get { return GroupNameTextBox.Text; }
            set { GroupNameTextBox.Text = value; }
        }

        /// <summary>接続先&M-NETアドレス</summary>
        private UnitAddress UnitAddress
        {
            get
            {
                // Joins the selected connection's Value with the address text through
                // UnitAddress.TryParse and yields null when that parse fails; the setter pads the
                // address, e.g. 5 becomes "005".
                UnitAddress ua;
                return UnitAddress.TryParse(AeComboBox.SelectedAe.Value, AddressTextBox.Text, out ua) ? ua : null;
            }
            set
            {
                AeComboBox.SelectedAe = value.Ae;
                AddressTextBox.Text = $"{value.Address:000}";
            }
        }

        /// <summary>出力可否</summary>
        private int VisibleStatus
        {
            get
            {
                // A flag is 1 only when its box is both visible and checked, so a box hidden by
                // the model choice adds 0 even if it is still ticked.
                var refTempReportVisible = ReportRefTempVisibleCheckBox.Visible && ReportRefTempVisibleCheckBox.Checked ? 1 : 0;
                var outsideTempReportVisible = ReportOutsideTempVisibleCheckBox.Visible && ReportOutsideTempVisibleCheckBox.Checked ? 1 : 0;
                var optionSensorReportVisible = ReportOptionSensorVisibleCheckBox.Visible && ReportOptionSensorVisibleCheckBox.Checked ? 1 : 0;
                var refTempGraphVisible = GraphRefTempVisibleCheckBox.Visible && GraphRefTempVisibleCheckBox.Checked ? 1 : 0;
                var outsideTempGraphVisible = GraphOutsideTempVisibleCheckBox.Visible && GraphOutsideTempVisibleCheckBox.Checked ? 1 : 0;
                var optionSensorGraphVisible = GraphOptionSensorVisibleCheckBox.Visible && GraphOptionSensorVisibleCheckBox.Checked ? 1 : 0;
                var refHumiReportVisible = ReportRefHumiVisibleCheckBox.Visible && ReportRefHumiVisibleCheckBox.Checked ? 1 : 0;
                var refHumiGraphVisible = GraphRefHumiVisibleCheckBox.Visible && GraphRefHumiVisibleCheckBox.Checked ? 1 : 0;

                // Report flags sit in bits 0 to 3 (ref temp, outside, option sensor, humidity) and
                // graph flags in bits 16 to 19 in the same order; shifts bind tighter than |, e.g.
                // ref-temp report and graph only gives 1 | 1<<16 = 65537.
                return
                    refTempReportVisible |
                    outsideTempReportVisible << 1 |
                    optionSensorReportVisible << 2 |
                    refTempGraphVisible << 16 |
                    outsideTempGraphVisible << 17 |
                    optionSensorGraphVisible << 18 |
                    refHumiReportVisible << 3 |
                    refHumiGraphVisible << 19;
            }
            set
            {
                // Decodes the same layout (65536 through 524288 are bits 16 to 19). Each
                // assignment fires that box's CheckedChanged handler, so order matters: for 65536
                // the report box is first unchecked, then checking the graph box re-checks the
                // report box, leaving both checked.
                ReportRefTempVisibleCheckBox.Checked = (value & 1) > 0;
                ReportOutsideTempVisibleCheckBox.Checked = (value & 2) > 0;
                ReportOptionSensorVisibleCheckBox.Checked = (value & 4) > 0;
                GraphRefTempVisibleCheckBox.Checked = (value & 65536) > 0;
                GraphOutsideTempVisibleCheckBox.Checked = (value & 131072) > 0;
                GraphOptionSensorVisibleCheckBox.Checked = (value & 262144) > 0;
                ReportRefHumiVisibleCheckBox.Checked = (value & 8) > 0;
                GraphRefHumiVisibleCheckBox.Checked = (value & 524288) > 0;
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        private RefTempUnitEditorDialog()
        {
            // The designer controls must exist before the public constructor stores its arguments.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RefTempUnitEditorDialog(DialogOpenModeEnum mode, SeriesSetting series, UnitSetting unit) : this()
        {
            // SetResult later writes into this same unit, and the series is read for its
            // configuration and its other units.
            _OpenMode = mode;
            _Series = series;
            _Unit = unit;
        }

        /// <summary>
        /// ロード時の処理
        /// </summary>
        private void RefTempUnitEditorDialog_Load(object sender, EventArgs e)
        {
            // ダイアログオープンモードに応じた処理
            switch (this._OpenMode)
            {
                // Any other mode keeps the title set in the designer.
                case DialogOpenModeEnum.Add:
                    this.TitleText = "ユニット情報の追加";
                    break;
                case DialogOpenModeEnum.Edit:
                    this.TitleText = "ユニット情報の編集";
                    break;
            }

            // 機種リストを設定
            switch (_Series.Configuration)
            {
                // A configuration outside these four cases leaves ModelTypeList as the designer
                // set it, null.
                case ConfigurationEnum._200_Only:
                case ConfigurationEnum._200_With_50_MNET_ON:
                    ModelTypeComboBox.ModelTypeList = new List<ModelTypeEnum> { ModelTypeEnum.HiQ, ModelTypeEnum.PAC, ModelTypeEnum.DU };
                    break;
                case ConfigurationEnum._200_With_50_MNET_OFF:
                case ConfigurationEnum._50_Only:
                    ModelTypeComboBox.ModelTypeList = new List<ModelTypeEnum> { ModelTypeEnum.PAC };
                    break;
            }

            // 入力補完用のユニット情報
            var refTempUnits = _Series.Units.Where(u => u.ReportForm == ReportFormEnum.RefTemp).ToList();

            // Suggestions come from every ref-temp unit in the series, the edited unit included,
            // and repeated names are added as they are.
            this.RoomNameTextBox.AutoCompleteCustomSource.AddRange(refTempUnits.Select(u => u.RoomName).ToArray());
            this.GroupNameTextBox.AutoCompleteCustomSource.AddRange(refTempUnits.Select(u => u.GroupName).ToArray());
            
            // ダイアログオープンモードが追加以外の時はユニット情報を編集フォームに反映する
            if (this._OpenMode != DialogOpenModeEnum.Add)
            {
                // ModelType is assigned first and VisibleStatus last. If selecting the model runs
                // the selection handler, that handler forces some check states, and the stored
                // flags then overwrite them.
                this.ModelType = this._Unit.ModelType;
                this.RoomId = this._Unit.RoomId;
                this.RoomName = this._Unit.RoomName;
                this.GroupId = this._Unit.GroupId;
                this.GroupName = this._Unit.GroupName;
                this.UnitAddress = this._Unit.UnitAddress;
                this.VisibleStatus = this._Unit.VisibleStatus;
            }
        }

        /// <summary>
        /// 機種選択変更時の処理
        /// </summary>
        private void ModelTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 接続先を絞り込む
            switch (this.ModelType)
            {
                // HiQ and DU get a connection list only in the two configurations that include the
                // 200 device. For other configurations the list keeps whatever it held before.
                case ModelTypeEnum.HiQ:
                    switch (this._Series.Configuration)
                    {
                        case ConfigurationEnum._200_Only:
                        case ConfigurationEnum._200_With_50_MNET_ON:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.AE_200 };
                            break;
                    }
                    break;
                case ModelTypeEnum.PAC:
                    switch (this._Series.Configuration)
                    {
                        case ConfigurationEnum._200_Only:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.AE_200 };
                            break;
                        case ConfigurationEnum._200_With_50_MNET_ON:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.AE_200, AeEnum.EXP1, AeEnum.EXP2, AeEnum.EXP3 };
                            break;
                        case ConfigurationEnum._200_With_50_MNET_OFF:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.EXP1, AeEnum.EXP2, AeEnum.EXP3, AeEnum.EXP4 };
                            break;
                        case ConfigurationEnum._50_Only:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.EW_50 };
                            break;
                    }
                    break;
                case ModelTypeEnum.DU:
                    switch (this._Series.Configuration)
                    {
                        case ConfigurationEnum._200_Only:
                        case ConfigurationEnum._200_With_50_MNET_ON:
                            this.AeComboBox.AeList = new List<AeEnum> { AeEnum.AE_200 };
                            break;
                    }
                    break;
                default:
                    this.AeComboBox.AeList = new List<AeEnum>();
                    break;
            }

            // 機種がHiQ系統であれば庫内温度を固定
            if (this.ModelType == ModelTypeEnum.HiQ)
            {
                // 庫内温度の帳票出力可否はチェックを入れ、変更不可とする
                this.ReportRefTempVisibleCheckBox.Enabled = false;
                // For HiQ the ref-temp report box is forced on and locked. The outside and
                // option-sensor columns are shown and the humidity column is hidden.
                this.ReportRefTempVisibleCheckBox.Checked = true;

                // チェックをクリアし、温度値表示の対象外にする
                this.ReportRefHumiVisibleCheckBox.Checked = false;

                // 対象の項目を表示する
                this.OutsideTempLabel.Show();
                this.OptionSensorLabel.Show();
                this.ReportOutsideTempVisibleCheckBox.Show();
                this.ReportOptionSensorVisibleCheckBox.Show();
                this.GraphOutsideTempVisibleCheckBox.Show();
                this.GraphOptionSensorVisibleCheckBox.Show();

                // 庫内湿度系の項目を非表示
                this.SetHumiVisible(false);
            }
            else if (this.ModelType == ModelTypeEnum.DU)
            {
                // 機種がDU系統であれば庫内温度を固定を解除
                this.ReportRefTempVisibleCheckBox.Enabled = true;

                // チェックをクリアし、温度値表示の対象外にする
                this.ReportRefTempVisibleCheckBox.Checked = false;
                // Unchecking the ref-temp report box also clears its graph box through its
                // handler. The hidden outside and option-sensor boxes then add 0 to VisibleStatus
                // whatever their state.
                this.ReportRefHumiVisibleCheckBox.Checked = true;

                // 対象の項目を非表示
                this.OutsideTempLabel.Hide();
                this.OptionSensorLabel.Hide();
                this.ReportOutsideTempVisibleCheckBox.Hide();
                this.ReportOptionSensorVisibleCheckBox.Hide();
                this.GraphOutsideTempVisibleCheckBox.Hide();
                this.GraphOptionSensorVisibleCheckBox.Hide();

                // 庫内湿度系の項目を表示する
                this.SetHumiVisible(true);
            }
            else
            {
                // 庫内温度の帳票出力可否はチェックを入れ、変更不可とする
                this.ReportRefTempVisibleCheckBox.Enabled = false;
                // PAC and None both lock the ref-temp report box on and hide every column except
                // ref temp.
                this.ReportRefTempVisibleCheckBox.Checked = true;

                // チェックをクリアし、温度値表示の対象外にする
                this.ReportRefHumiVisibleCheckBox.Checked = false;

                // 対象の項目を非表示
                this.OutsideTempLabel.Hide();
                this.OptionSensorLabel.Hide();
                this.ReportOutsideTempVisibleCheckBox.Hide();
                this.ReportOptionSensorVisibleCheckBox.Hide();
                this.GraphOutsideTempVisibleCheckBox.Hide();
                this.GraphOptionSensorVisibleCheckBox.Hide();

                // 庫内湿度系の項目を非表示
                this.SetHumiVisible(false);
            }
        }

        /// <summary>
        /// 庫内湿度系の項目の表示状態を設定する
        /// </summary>
        /// <param name="visible">設定値</param>
        private void SetHumiVisible(bool visible)
        {
            // When shown, the humidity controls move into column 2, the column whose
            // outside-temperature controls the DU branch hides at the same time. Hiding them puts
            // them back in column 4.
            if (visible)
            {
                this.RefHumiLabel.Show();
                this.ReportRefHumiVisibleCheckBox.Show();
                this.GraphRefHumiVisibleCheckBox.Show();

                this.VisibleTableLayoutPanel.SetCellPosition(RefHumiLabel, new TableLayoutPanelCellPosition(2, 0));
                this.VisibleTableLayoutPanel.SetCellPosition(ReportRefHumiVisibleCheckBox, new TableLayoutPanelCellPosition(2, 1));
                this.VisibleTableLayoutPanel.SetCellPosition(GraphRefHumiVisibleCheckBox, new TableLayoutPanelCellPosition(2, 2));
            }
            else
            {
                this.RefHumiLabel.Hide();
                this.ReportRefHumiVisibleCheckBox.Hide();
                this.GraphRefHumiVisibleCheckBox.Hide();
            
                this.VisibleTableLayoutPanel.SetCellPosition(RefHumiLabel, new TableLayoutPanelCellPosition(4, 0));
                this.VisibleTableLayoutPanel.SetCellPosition(ReportRefHumiVisibleCheckBox, new TableLayoutPanelCellPosition(4, 1));
                this.VisibleTableLayoutPanel.SetCellPosition(GraphRefHumiVisibleCheckBox, new TableLayoutPanelCellPosition(4, 2));
            }
        }

        /// <summary>
        /// 部屋ID入力時の処理
        /// </summary>
        private void RoomIdTextBox_Validated(object sender, EventArgs e)
        {
            int roomId;
            // Text that is not a number leaves the room name alone. Otherwise the first ref-temp
            // unit with that ID, possibly the edited unit itself, supplies the name, e.g. typing
            // 12 fills in the name stored for room 12.
            if (!int.TryParse(this.RoomIdTextBox.Text, out roomId)) return;

            var foundUnit = this._Series.Units.FirstOrDefault(s => s.ReportForm == ReportFormEnum.RefTemp && s.RoomId == this.RoomId);
            if (foundUnit is null) return;

            this.RoomNameTextBox.Text = foundUnit.RoomName;
        }

        /// <summary>
        /// グループID入力時の処理
        /// </summary>
        private void GroupIdTextBox_Validated(object sender, EventArgs e)
        {
            // Works like the room lookup: a numeric ID copies the name of the first ref-temp unit
            // with that group ID; other text changes nothing.
            int groupId;
            if (!int.TryParse(this.GroupIdTextBox.Text, out groupId)) return;

            var foundUnit = this._Series.Units.FirstOrDefault(s => s.ReportForm == ReportFormEnum.RefTemp && s.GroupId == this.GroupId);
            if (foundUnit is null) return;

            this.GroupNameTextBox.Text = foundUnit.GroupName;
        }

        /// <summary>
        /// 帳票出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void ReportRefTempVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Each pair keeps the rule that a graph flag needs its report flag. Unchecking a
            // report box clears its graph box, and checking a graph box sets its report box. The
            // handler this triggers acts only on the opposite state, so the chain stops after one
            // step.
            if (!this.ReportRefTempVisibleCheckBox.Checked)
            {
                // 庫内温度帳票出力ステータスのチェックボックスのチェックを外した場合は、グラフ出力ステータスもチェックを外す
                this.GraphRefTempVisibleCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// グラフ出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void GraphRefTempVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the report box here re-enters its handler, which does nothing because that
            // box is now checked.
            if (this.GraphRefTempVisibleCheckBox.Checked)
            {
                // 庫内温度グラフ出力ステータスのチェックボックスのチェックを入れた場合は、帳票出力ステータスもチェックを入れる
                this.ReportRefTempVisibleCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// 帳票出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void ReportOutsideTempVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing rule for outside temperature.
            if (!this.ReportOutsideTempVisibleCheckBox.Checked)
            {
                // 外気温度帳票出力ステータスのチェックボックスのチェックを外した場合は、グラフ出力ステータスもチェックを外す
                this.GraphOutsideTempVisibleCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// グラフ出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void GraphOutsideTempVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing rule for outside temperature, from the graph side.
            if (this.GraphOutsideTempVisibleCheckBox.Checked)
            {
                // 外気温度グラフ出力ステータスのチェックボックスのチェックを入れた場合は、帳票出力ステータスもチェックを入れる
                this.ReportOutsideTempVisibleCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// グラフ出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void GraphOptionSensorVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing rule for the option sensor, from the graph side.
            if (this.GraphOptionSensorVisibleCheckBox.Checked)
            {
                // オプションセンサグラフ出力ステータスのチェックボックスのチェックを入れた場合は、帳票出力ステータスもチェックを入れる
                this.ReportOptionSensorVisibleCheckBox.Checked = true;
            }
        }

        /// <summary>
        /// 帳票出力ステータスのチェックボックス変更時の処理
        /// </summary>
        private void ReportOptionSensorVisibleCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Same pairing rule for the option sensor, from the report side.
            if (!this.ReportOptionSensorVisibleCheckBox.Checked)
            {
                // オプションセンサ温度帳票出力ステータスのチェックボックスのチェックを外した場合は、グラフ出力ステータスもチェックを外す
                this.GraphOptionSensorVisibleCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// OK押下時の入力チェック
        /// </summary>
        protected override bool AcceptValidation()
        {
            // Errors are collected instead of returned early, so every failing field gets its own
            // mark. Clearing first removes marks left by an earlier OK press.
            bool ret = true;

            // エラー番号クリア
            this.errorProvider1.Clear();

            //機種-チェック処理
            if (ModelTypeComboBox.SelectedIndex < 0)
            {
                this.errorProvider1.SetError(this.ModelTypeLabel, MessageEnum.E_SelectRequire.GetMessage());
                ret = false;
            }

            //接続先-チェック処理
            if (AeComboBox.SelectedIndex < 0)
            {
                this.errorProvider1.SetError(this.AeLabel, MessageEnum.E_SelectRequire.GetMessage());
                ret = false;
            }

            //M-NETアドレス-チェック処理
            if (!ValidationUtility.CheckInteger(this.errorProvider1, this.AddressLabel, this.AddressTextBox, 1, 50, true))
            {
                ret = false;
            }

            //部屋ID-チェック処理
            if (!ValidationUtility.CheckInteger(this.errorProvider1, this.RoomIdLabel, this.RoomIdTextBox, 1, 200, true))
            {
                // Room and group IDs are both limited to 1 to 200, matching their hint labels.
                ret = false;
            }
            //部屋名称-チェック処理
            if (string.IsNullOrEmpty(RoomNameTextBox.Text))
            {
                this.errorProvider1.SetError(this.RoomNameLabel, MessageEnum.E_InputRequire.GetMessage());
                ret = false;
            }

            //グループID-チェック処理
            if (!ValidationUtility.CheckInteger(this.errorProvider1, this.GroupIdLabel, this.GroupIdTextBox, 1, 200, true))
            {
                ret = false;
            }
            //グループ名称-チェック処理
            if (string.IsNullOrEmpty(GroupNameTextBox.Text))
            {
                this.errorProvider1.SetError(this.GroupNameLabel, MessageEnum.E_InputRequire.GetMessage());
                ret = false;
            }

            //出力可否（グラフ）-相関チェック処理
            var graphVisibleBitsCount = NumericUtility.BitsCount(VisibleStatus >> 16);
            if (graphVisibleBitsCount > 0)
            {
                // The check runs only when this unit has graph flags. The other ref-temp units'
                // stored values are added, skipping the edited unit by Equals so its old stored
                // flags are not counted again next to the new ones.
                graphVisibleBitsCount +=
                    this._Series
                        .Units
                        .Where(e => e.ReportForm == ReportFormEnum.RefTemp && !e.Equals(this._Unit))
                        .Sum(e => NumericUtility.BitsCount(e.VisibleStatus >> 16));
                // The combined total is compared with the configured maximum, and the error mark
                // goes on the graph row label.
                if (graphVisibleBitsCount > ReportToolSetting.GetInstance().Environment.RefTempGraphMaxCount)
                {
                    this.errorProvider1.SetError(this.GraphVisibleLabel, MessageEnum.E_SettingUpperLimitFailure.GetMessage());
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// OK押下時の操作結果を設定
        /// </summary>
        protected override void SetResult()
        {
            // RoomId and GroupId are parsed again here, so this relies on the checks above having
            // passed. Hidden boxes are stored as 0 bits through VisibleStatus.
            base.SetResult();

            this._Unit.ModelType = this.ModelType;
            this._Unit.RoomId = this.RoomId;
            this._Unit.RoomName = this.RoomName;
            this._Unit.GroupId = this.GroupId;
            this._Unit.GroupName = this.GroupName;
            this._Unit.UnitAddress = this.UnitAddress;
            // After storing, every ref-temp unit with the same room ID takes this room name, and
            // every one with the same group ID takes this group name. For example, if two units
            // share room 3 and one is renamed, the other is renamed too. ToList is needed because
            // ForEach is a List method.
            this._Unit.VisibleStatus = this.VisibleStatus;
            
            // 同じ部屋IDの部屋名称を変更する
            _Series
                .Units
                .Where(e => e.ReportForm == ReportFormEnum.RefTemp && e.RoomId == this.RoomId)
                .ToList()
                .ForEach(e => e.RoomName = this.RoomName);

            // 同じグループIDのグループ名称を変更する
            _Series
                .Units
                .Where(e => e.ReportForm == ReportFormEnum.RefTemp && e.GroupId == this.GroupId)
                .ToList()
                .ForEach(e => e.GroupName = this.GroupName);
        }
    }
}
