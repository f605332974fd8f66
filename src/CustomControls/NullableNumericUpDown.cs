/*
 * Treats an empty text box as "no value". Value returns null while the text is empty, and the
 * overrides of ValidateEditText and UpdateEditText keep a box the user cleared from being
 * refilled. GetPreferredSize keeps a usable height for auto-size layouts.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 未入力（null）を扱える数値入力
    /// </summary>
    public class NullableNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// 未入力かどうか
        /// </summary>
        public bool IsNull => string.IsNullOrEmpty(Text);

        /// <summary>
        /// 推奨サイズ（Mono は数ピクセルの高さを返し、自動サイズのレイアウトで潰れるため、その場合は設定された幅と標準の高さ）
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            // If the base height is below PreferredHeight, the larger of the base width and the
            // current Width is used with PreferredHeight. For example, a base size of 120×4 with
            // Width 80 and PreferredHeight 20 gives 120×20.
            return size.Height < PreferredHeight ? new Size(System.Math.Max(size.Width, Width), PreferredHeight) : size;
        }

        /// <summary>
        /// 未入力のまま検証しない（Mono は空の入力欄に現在の値を書き戻すため。Windows では空のままで同じ）
        /// </summary>
        protected override void ValidateEditText()
        {
            if (!IsNull)
            {
                base.ValidateEditText();
            }
        }

        /// <summary>
        /// ユーザーが空にした入力欄は値で埋めない（Mono はフォーカス喪失時にも書き戻すため）
        /// </summary>
        protected override void UpdateEditText()
        {
            // The base refresh still runs when the text is non-empty or when the change did not
            // come from typing. This lets setting Value from code refill an emptied box.
            if (!IsNull || !UserEdit)
            {
                base.UpdateEditText();
            }
        }

        /// <summary>
        /// 値（未入力の場合は null）
        /// </summary>
        public new decimal? Value
        {
            get
            {
                if (IsNull)
                {
                    return null;
                }
                // Typed text that has not been committed is parsed into base.Value before it is
                // read.
                ValidateEditText();
                return base.Value;
            }
            set
            {
                if (value == null)
                {
                    // base.Value keeps its last number, but the getter returns null while the text
                    // stays empty.
                    Text = string.Empty;
                }
                else
                {
                    // Clearing UserEdit stops the override from skipping. The explicit
                    // UpdateEditText then writes the number even when base.Value already held it
                    // and the box was empty.
                    UserEdit = false;
                    base.Value = value.Value;
                    UpdateEditText();
                }
            }
        }
    }
}
