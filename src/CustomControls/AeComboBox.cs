using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 接続先（AE）選択コンボボックス
    /// </summary>
    public class AeComboBox : ComboBox
    {
        /// <summary>
        /// 選択肢（表示は列挙値の表示文字列）
        /// </summary>
        public List<AeEnum> AeList
        {
            get { return (DataSource as List<KeyValuePair<string, AeEnum>>)?.Select(e => e.Value).ToList(); }
            set { DataSource = value?.Select(e => new KeyValuePair<string, AeEnum>(EnumStringAttribute.GetString(e), e)).ToList(); }
        }

        /// <summary>
        /// 選択された接続先（未選択の場合は null）
        /// </summary>
        public AeEnum? SelectedAe
        {
            get { return SelectedIndex < 0 ? null : (AeEnum?)SelectedValue; }
            set
            {
                if (value == null || AeList?.Contains(value.Value) != true)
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
