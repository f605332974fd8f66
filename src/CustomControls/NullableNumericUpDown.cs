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
                ValidateEditText();
                return base.Value;
            }
            set
            {
                if (value == null)
                {
                    Text = string.Empty;
                }
                else
                {
                    base.Value = value.Value;
                    UpdateEditText();
                }
            }
        }
    }
}
