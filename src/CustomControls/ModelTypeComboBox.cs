/*
 * Specializes EnumComboBox for ModelTypeEnum. ModelTypeList and SelectedModelType simply expose
 * the protected Values and SelectedEnum members under typed public names.
 */
using System.Collections.Generic;
using ReportTool.Enums;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 機種選択コンボボックス
    /// </summary>
    public class ModelTypeComboBox : EnumComboBox<ModelTypeEnum>
    {
        /// <summary>
        /// 選択肢（表示は列挙値の表示文字列）
        /// </summary>
        public List<ModelTypeEnum> ModelTypeList
        {
            // A changed copy of this list has no effect until it is assigned back.
            get { return Values; }
            set { Values = value; }
        }

        /// <summary>
        /// 選択された機種（未選択の場合は null）
        /// </summary>
        public ModelTypeEnum? SelectedModelType
        {
            get { return SelectedEnum; }
            set { SelectedEnum = value; }
        }
    }
}
