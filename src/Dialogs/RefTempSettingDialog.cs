/*
 * Edits one series' in-chamber temperature report settings in two tabs. The report tab works on
 * the given series itself, while the unit tab works on a clone. On acceptance, AcceptValidation
 * checks every tab first, and SetResult then copies back only the clone's RefTemp units.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// 区間毎統計設定ダイアログ
    /// </summary>
	/// <remarks>
	/// 2024/04/02 仕様変更対応 Ver2.1.2.3
	///		同じシリーズ情報を２つのコントロールに表示していたのを修正
	///		UnitSettingControlは独立させる
	/// </remarks>
    public partial class RefTempSettingDialog : Dialogs.AbstractDialog
    {
        private RefTempSettingDialog()
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="series"></param>
        public RefTempSettingDialog(Settings.SeriesSetting series)
            : this()
        {
            this._Series = series;
        }

		/// <summary>
		/// ロードイベント
		/// </summary>
		private void RefTempSettingDialog_Load(object sender, EventArgs e)
		{
			// Load relies on _Series set by the public constructor; a null series fails at Clone.
			var setting = this._Series;
			
			//帳票設定タブ
			this.ReportSettingControl.Series = setting;

			//ユニット設定タブ
			var clone = (Settings.SeriesSetting)setting.Clone();
			// The unit tab edits a clone, and only SetResult copies its RefTemp units back into
			// _Series.
			this.UnitSettingControl.Series = clone;
		}

		/// <summary>
		/// 登録、編集、削除
		/// </summary>
		private void UnitSettingControl_Updated(object sender, EventArgs e)
		{
			//リストを再読み込みする
			this.UnitSettingControl.RefreshListViewItems();
		}

		/// <summary>
		/// 決定前のチェック
		/// </summary>
		/// <returns>
		/// チェックOKならtrue
		/// </returns>
		protected override bool AcceptValidation()
        {
            bool result = true;
            errorProvider1.Clear();
            SettingTabErrorProvider.Clear();

            // Every tab is checked without stopping at the first failure, so each invalid tab gets
            // its own error mark, and the result is false if any tab fails.
            for (int i=0; i<SettingTabControl.TabCount; i++)
            {
                bool valid = true;
                TabPage tab = SettingTabControl.TabPages[i];
                
                if (tab == ReportSettingTabPage)
                {
                    valid &= ReportSettingControl.Validate();
                }
                else if (tab == this.UnitSettingTabPage)
                {
                    valid &= UnitSettingControl.Validate();
                }

                if (!valid)
                {
                    SettingTabErrorProvider.SetError(i, Enums.MessageEnumExt
                        .GetMessage(Enums.MessageEnum.E_InputHasWrong));
                }

                result &= valid;
            }
            return result;
		}

		/// <summary>
		/// ダイアログ結果の返却処理
		/// </summary>
		protected override void SetResult()
        {
            base.SetResult();

            ReportSettingControl.SetResult();

            var units = this._Series.Units;
            // Only RefTemp units are replaced, and units of other report forms stay. For example,
            // 1 other unit plus 2 RefTemp units, with 4 RefTemp units in the clone, ends as 1
            // other plus 4 RefTemp.
            units.RemoveAll(e => e.ReportForm == Enums.ReportFormEnum.RefTemp);
            units.AddRange(this.UnitSettingControl.Series.Units
                .Where(e => e.ReportForm == Enums.ReportFormEnum.RefTemp)
            );
        }
    }
}
