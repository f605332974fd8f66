using System.ComponentModel;
using System.Windows.Forms;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// タブにエラーを表示するエラープロバイダ
    /// </summary>
    public class TabErrorProvider : ErrorProvider
    {
        public TabErrorProvider()
        {
        }

        public TabErrorProvider(IContainer container) : base(container)
        {
        }

        /// <summary>
        /// 対象のタブコントロール
        /// </summary>
        public TabControl TargetControl { get; set; }

        /// <summary>
        /// 指定したタブにエラーを表示する
        /// </summary>
        /// <param name="tabIndex">タブのインデックス</param>
        /// <param name="message">エラーメッセージ</param>
        public void SetError(int tabIndex, string message)
        {
            // タブページの右上隅（ページ内）に表示する
            var tabPage = TargetControl.TabPages[tabIndex];
            SetIconAlignment(tabPage, ErrorIconAlignment.TopRight);
            SetIconPadding(tabPage, -20);
            SetError(tabPage, message);
        }
    }
}
