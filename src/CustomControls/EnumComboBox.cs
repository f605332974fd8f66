/*
 * Turns an enum combo box into a list of display-string and value pairs held in DataSource. Values
 * and SelectedEnum convert between that list and plain enum values, and anything not in the list
 * counts as no selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 列挙値の選択コンボボックス（表示は列挙値の表示文字列、DisplayMember は Key、ValueMember は Value）
    /// </summary>
    public abstract class EnumComboBox<T> : ComboBox where T : struct, Enum
    {
        /// <summary>
        /// 選択肢
        /// </summary>
        protected List<T> Values
        {
            // Returns null when DataSource is unset or is not a pair list.
            get { return (DataSource as List<KeyValuePair<string, T>>)?.Select(e => e.Value).ToList(); }
            // Each value's text comes from EnumStringAttribute.GetString. Assigning null clears
            // DataSource.
            set { DataSource = value?.Select(e => new KeyValuePair<string, T>(EnumStringAttribute.GetString(e), e)).ToList(); }
        }

        /// <summary>
        /// 選択された値（未選択の場合は null）
        /// </summary>
        protected T? SelectedEnum
        {
            // SelectedValue is unboxed to T.
            get { return SelectedIndex < 0 ? null : (T?)SelectedValue; }
            set
            {
                // A null value, a value not among the options, or an unset option list clears the
                // selection instead of keeping the previous one.
                if (value == null || Values?.Contains(value.Value) != true)
                {
                    SelectedIndex = -1;
                }
                else
                {
                    SelectedValue = value.Value;
                }
            }
        }
    }
}
