/*
 * Edits one SeriesSetting passed to the constructor: the name, the configuration and up to five
 * controller slots, each shown on its own tab. On load, the series values are copied into the text
 * box, the configuration control and the five ControllerSettingControls. Changing the
 * configuration relabels tab 0 and shows one, four or five tabs through the TabControlManager. On
 * accept, AcceptValidation checks the name and then checks each visible controller against the
 * other visible ones, flagging failing tabs by index. SetResult then writes the name and
 * configuration back and, for each controller slot, either calls GetSetting on its tab's control
 * or clears it.
 */
using ReportTool.Controls;
using ReportTool.Controls.Templates;
using ReportTool.CustomControls;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// AE-200設定ダイアログ
    /// </summary>
    public partial class SeriesSettingDialog : AbstractDialog
    {
        #region フィールド
        /// <summary>システム設定</summary>
        private SeriesSetting _Series;
        /// <summary>タブ操作クラス</summary>
        private TabControlManager _TabControlManager;
        #endregion

        #region プロパティ

        /// <summary>
        /// システム名称
        /// </summary>
        private string SeriesName
        {
            // Returns the raw text without trimming, so leading or trailing spaces reach both the
            // validation and the saved name.
            get { return this.SeriesNameTextBox.Text; }
            set { this.SeriesNameTextBox.Text = value; }
        }

        /// <summary>
        /// システム構成
        /// </summary>
        private ConfigurationEnum Configuration
        {
            get { return this.ConfigurationControl.Value; }
            set { this.ConfigurationControl.Value = value; }
        }

        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private SeriesSettingDialog()
        {
            // The TabControlManager is built after InitializeComponent because it needs
            // AeSettingTabControl to exist; the public constructor chains here so every instance
            // has it.
            this.InitializeComponent();
            // タブ操作クラス初期化
            this._TabControlManager = new TabControlManager(this.AeSettingTabControl);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="series">システム設定</param>
        public SeriesSettingDialog(SeriesSetting series) : this()
        {
            // The series is kept and edited in place: SetResult writes into this same object, and
            // nothing is copied. A null series only fails later, when Load reads it.
            this._Series = series;
        }
        #endregion

        #region イベントハンドラー
        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void SeriesSettingDialog_Load(object sender, EventArgs e)
        {
            // Configuration is assigned before tab 0 so the flag passed to tab 0 is read back from
            // the control. Controllers must hold at least five entries or the indexing below
            // throws. All five tabs are filled even when some will be hidden.
            var series = this._Series;
            // 系統名称初期化
            this.SeriesName = series.Name;
            // システム構成初期化
            this.Configuration = series.Configuration;
            // 制御装置(1)初期化
            this.AeSettingTab0Control.SetSetting(series.Controllers[0], this.Configuration == ConfigurationEnum._200_With_50_MNET_OFF);
            // 制御装置(2)初期化
            this.AeSettingTab1Control.SetSetting(series.Controllers[1]);
            // 制御装置(3)初期化
            this.AeSettingTab2Control.SetSetting(series.Controllers[2]);
            // 制御装置(4)初期化
            this.AeSettingTab3Control.SetSetting(series.Controllers[3]);
            // 制御装置(5)初期化
            this.AeSettingTab4Control.SetSetting(series.Controllers[4]);
        }

        /// <summary>
        /// 表示完了時
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void SeriesSettingDialog_Shown(object sender, EventArgs e)
        {
            // 系統名称フォーカス設定
            this.SeriesNameTextBox.Focus();
        }

        /// <summary>
        /// システム構成変更時
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void ConfigurationControl_ValueChanged(object sender, EventArgs e)
        {
            // エラー表示消去
            this.AeSettingTabErrorProvider.Clear();
            // 0番目のタブ(制御装置表示名称)設定
            this.AeSettingTab0TabPage.Text = this.ConfigurationControl.Value == ConfigurationEnum._50_Only ? "EW-50" : "AE-200";
            // 0番目のタブ(制御装置型式)設定
            this.AeSettingTab0Control.Ae = this.ConfigurationControl.Value == ConfigurationEnum._50_Only ? AeEnum.EW_50 : AeEnum.AE_200;
            // タブ表示制御
            var tabControlManager = this._TabControlManager;
            // A value not listed here, such as None, leaves tab visibility exactly as it was.
            switch (this.ConfigurationControl.Value)
            {
                // Single-controller layouts differ only in tab 0's label and Ae value, set just
                // above; only tab 0 is shown.
                case ConfigurationEnum._200_Only:
                case ConfigurationEnum._50_Only:
                    // 1台構成
                    tabControlManager.SetVisible(this.AeSettingTab0TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab1TabPage, false);
                    tabControlManager.SetVisible(this.AeSettingTab2TabPage, false);
                    tabControlManager.SetVisible(this.AeSettingTab3TabPage, false);
                    tabControlManager.SetVisible(this.AeSettingTab4TabPage, false);
                    break;

                // With MNET on, tabs 0 to 3 are shown and tab 4 (Exp4) stays hidden.
                case ConfigurationEnum._200_With_50_MNET_ON:
                    // 5台構成(Exp4 : MNET有り)
                    tabControlManager.SetVisible(this.AeSettingTab0TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab1TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab2TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab3TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab4TabPage, false);
                    break;

                // With MNET off, all five tabs are shown. This is also the configuration for which
                // Load passes true to tab 0's SetSetting.
                case ConfigurationEnum._200_With_50_MNET_OFF:
                    // 5台構成(Exp4 : MNET無し)
                    tabControlManager.SetVisible(this.AeSettingTab0TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab1TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab2TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab3TabPage, true);
                    tabControlManager.SetVisible(this.AeSettingTab4TabPage, true);
                    break;
            }
            // 0番目のタブ再描画
            tabControlManager.Refresh();
            // フォーカス設定
            ((Control)sender).Focus();
        }
        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns>true:OK/false:NG</returns>
        protected override bool AcceptValidation()
        {
            // ret is captured by the validateAction lambda below, so any failing controller can
            // set it to false. Checks never stop early, so every error is marked in one pass.
            var ret = true;
            // エラー表示消去
            this.errorProvider1.Clear();
            // Both providers are cleared first so markers from an earlier attempt disappear once
            // their input is fixed.
            this.AeSettingTabErrorProvider.Clear();
            // システム名称チェック
            if (string.IsNullOrEmpty(this.SeriesNameTextBox.Text))
            {
                // 空白の場合
                this.errorProvider1.SetError(this.SeriesNameLabel, MessageEnum.E_InputRequire.GetMessage());
                // チェックNG
                ret = false;
            }
            else if (Regex.IsMatch(this.SeriesNameTextBox.Text, "(\\\\|\\/|\\:|\\*|\\?|\\\"|\\<|\\>|\\|)"))
            {
                // システム名称にWindowsファイルシステムの使用不可能文字が入力された場合
                this.errorProvider1.SetError(this.SeriesNameLabel, MessageEnum.E_ContainsInvalidChars.GetMessage());
                // チェックNG
                ret = false;
            }
            // 入力チェック実施
            Action<ControllerSettingControl, int, ControllerSettingControl[]> validateAction =
                (control, index, otherControls) =>
            {
                // Each control is validated against the other visible controls only. In the
                // single-controller case it gets an empty array, so there is nothing to compare
                // against.
                if (!control.Validate(otherControls))
                {
                    // The error is placed on the tab by index rather than on a field, so a failure
                    // on a hidden-from-view tab is still visible in the tab strip.
                    this.AeSettingTabErrorProvider.SetError(index, MessageEnum.E_InputHasWrong.GetMessage());
                    // チェックNG
                    ret = false;
                }
            };
            // The cases mirror the tab visibility in ConfigurationControl_ValueChanged, so hidden
            // tabs are never validated. For None, no controller is checked and only the name
            // decides the result.
            switch (this.Configuration)
            {
                case ConfigurationEnum._200_Only:
                case ConfigurationEnum._50_Only:
                    // 1台構成
                    validateAction(this.AeSettingTab0Control, 0, new ControllerSettingControl[0]);
                    break;

                // With MNET on, four controllers are checked, each against the three others, and
                // tab 4 is ignored.
                case ConfigurationEnum._200_With_50_MNET_ON:
                    // 5台構成(Exp4 : MNET有り)
                    validateAction(this.AeSettingTab0Control, 0, new ControllerSettingControl[] { this.AeSettingTab1Control, this.AeSettingTab2Control, this.AeSettingTab3Control });
                    validateAction(this.AeSettingTab1Control, 1, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab2Control, this.AeSettingTab3Control });
                    validateAction(this.AeSettingTab2Control, 2, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab1Control, this.AeSettingTab3Control });
                    validateAction(this.AeSettingTab3Control, 3, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab1Control, this.AeSettingTab2Control });
                    break;

                // With MNET off, five controllers are checked, each against the four others. For
                // example, tab 2 is compared with tabs 0, 1, 3 and 4, and a failure marks index 2.
                case ConfigurationEnum._200_With_50_MNET_OFF:
                    // 5台構成(Exp4 : MNET無し)
                    validateAction(this.AeSettingTab0Control, 0, new ControllerSettingControl[] { this.AeSettingTab1Control, this.AeSettingTab2Control, this.AeSettingTab3Control, this.AeSettingTab4Control });
                    validateAction(this.AeSettingTab1Control, 1, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab2Control, this.AeSettingTab3Control, this.AeSettingTab4Control });
                    validateAction(this.AeSettingTab2Control, 2, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab1Control, this.AeSettingTab3Control, this.AeSettingTab4Control });
                    validateAction(this.AeSettingTab3Control, 3, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab1Control, this.AeSettingTab2Control, this.AeSettingTab4Control });
                    validateAction(this.AeSettingTab4Control, 4, new ControllerSettingControl[] { this.AeSettingTab0Control, this.AeSettingTab1Control, this.AeSettingTab2Control, this.AeSettingTab3Control });
                    break;
            }
            // False if the name check or any controller check failed. A name made only of spaces
            // passes, because IsNullOrEmpty does not treat whitespace as empty.
            return ret;
        }

        /// <summary>
        /// 入力結果設定
        /// </summary>
        protected override void SetResult()
        {
            // 入力結果設定
            base.SetResult();
            // Name and configuration are written before the switch, so they are saved even for a
            // configuration that the switch does not handle.
            var series = this._Series;
            // 系統名称設定
            series.Name = this.SeriesName;
            // 系統構成設定
            series.Configuration = this.Configuration;
            // Slots whose tabs are hidden are cleared in the series rather than read back, so data
            // typed into a tab before switching configuration is dropped. The return values of
            // GetSetting are not used here.
            switch (this.Configuration)
            {
                // Only slot 0 is read; slots 1 to 4 are cleared.
                case ConfigurationEnum._200_Only:
                case ConfigurationEnum._50_Only:
                    // 1台構成
                    // 制御装置(1)値取得
                    this.AeSettingTab0Control.GetSetting();
                    // 制御装置(2)値クリア
                    series.Controllers[1].Clear();
                    // 制御装置(3)値クリア
                    series.Controllers[2].Clear();
                    // 制御装置(4)値クリア
                    series.Controllers[3].Clear();
                    // 制御装置(5)値クリア
                    series.Controllers[4].Clear();
                    break;

                // Slots 0 to 3 are read and slot 4 is cleared, matching the four tabs shown.
                case ConfigurationEnum._200_With_50_MNET_ON:
                    // 5台構成(Exp4 : MNET有り)
                    // 制御装置(1)値取得
                    this.AeSettingTab0Control.GetSetting();
                    // 制御装置(2)値取得
                    this.AeSettingTab1Control.GetSetting();
                    // 制御装置(3)値取得
                    this.AeSettingTab2Control.GetSetting();
                    // 制御装置(4)値取得
                    this.AeSettingTab3Control.GetSetting();
                    // 制御装置(5)値クリア
                    series.Controllers[4].Clear();
                    break;

                // Only this configuration reads tab 0 through the two-argument GetSetting
                // overload, passing empty strings. This pairs with the true flag given to tab 0's
                // SetSetting on load.
                case ConfigurationEnum._200_With_50_MNET_OFF:
                    // 5台構成(Exp4 : MNET無し)
                    // 制御装置(1)値取得
                    this.AeSettingTab0Control.GetSetting(string.Empty, string.Empty);
                    // 制御装置(2)値取得
                    this.AeSettingTab1Control.GetSetting();
                    // 制御装置(3)値取得
                    this.AeSettingTab2Control.GetSetting();
                    // 制御装置(4)値取得
                    this.AeSettingTab3Control.GetSetting();
                    // 制御装置(5)値取得
                    this.AeSettingTab4Control.GetSetting();
                    break;
            }
        }
        #endregion
    }
}
