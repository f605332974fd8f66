using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 機種選択コンボボックス
    /// </summary>
    public class ModelTypeComboBox : ComboBox
    {
        /// <summary>
        /// 選択肢（表示は列挙値の表示文字列）
        /// </summary>
        public List<ModelTypeEnum> ModelTypeList
        {
            get { return (DataSource as List<KeyValuePair<string, ModelTypeEnum>>)?.Select(e => e.Value).ToList(); }
            set { DataSource = value?.Select(e => new KeyValuePair<string, ModelTypeEnum>(EnumStringAttribute.GetString(e), e)).ToList(); }
        }

        /// <summary>
        /// 選択された機種（未選択の場合は null）
        /// </summary>
        public ModelTypeEnum? SelectedModelType
        {
            get { return SelectedIndex < 0 ? null : (ModelTypeEnum?)SelectedValue; }
            set
            {
                if (value == null || ModelTypeList?.Contains(value.Value) != true)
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
