/*
 * Shows validation errors on TabControl tabs. SetError prefixes the page title with "× ", puts the
 * message in the tab tooltip, and remembers the original title in _MarkedTexts. Clear restores the
 * remembered titles, empties their tooltips, then clears the base provider. TargetControl must be
 * set before SetError.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// タブにエラーを表示するエラープロバイダ
    /// </summary>
    /// <remarks>
    /// タブページはタブコントロールの外にアイコンを置けないため、タブの見出しに印を付け、メッセージをツールチップに出す。
    /// </remarks>
    public class TabErrorProvider : ErrorProvider
    {
        /// <summary>
        /// 印を付ける前の見出し
        /// </summary>
        private readonly Dictionary<TabPage, string> _MarkedTexts = new Dictionary<TabPage, string>();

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
            // An index outside TabPages throws.
            var tabPage = TargetControl.TabPages[tabIndex];
            // The original title is saved only the first time, so repeated errors never stack
            // prefixes. Only the tooltip changes to the latest message.
            if (!_MarkedTexts.ContainsKey(tabPage))
            {
                _MarkedTexts.Add(tabPage, tabPage.Text);
                tabPage.Text = "× " + tabPage.Text;
            }
            tabPage.ToolTipText = message;
            // Tab tooltips stay enabled after Clear.
            TargetControl.ShowToolTips = true;
        }

        /// <summary>
        /// タブの印を含め、エラー表示をすべて消す
        /// </summary>
        public new void Clear()
        {
            // Each marked page gets its saved title back. The dictionary is then emptied so the
            // next SetError saves a fresh title.
            foreach (var marked in _MarkedTexts)
            {
                marked.Key.Text = marked.Value;
                marked.Key.ToolTipText = string.Empty;
            }
            _MarkedTexts.Clear();
            base.Clear();
        }
    }
}
