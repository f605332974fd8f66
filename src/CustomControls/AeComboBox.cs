/*
 * Specializes EnumComboBox for AeEnum. AeList and SelectedAe pass straight through to the
 * protected Values and SelectedEnum members.
 */
using System.Collections.Generic;
using ReportTool.Enums;

namespace ReportTool.CustomControls
{
    /// <summary>
    /// 接続先（AE）選択コンボボックス
    /// </summary>
    public class AeComboBox : EnumComboBox<AeEnum>
    {
        /// <summary>
        /// 選択肢（表示は列挙値の表示文字列）
        /// </summary>
        public List<AeEnum> AeList
        {
            // Each get returns a newly built list, so changing it does not change the choices.
            get { return Values; }
            set { Values = value; }
        }

        /// <summary>
        /// 選択された接続先（未選択の場合は null）
        /// </summary>
        public AeEnum? SelectedAe
        {
            get { return SelectedEnum; }
            set { SelectedEnum = value; }
        }
    }
}
