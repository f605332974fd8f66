/*
 * Shows the equipment-data send targets as list rows and supplies the editor dialog for a single
 * target. Each UnitSetting becomes a row whose four sub-items match the column order set in the
 * designer: connection, address, location ID and location name. The row keeps its UnitSetting in
 * Tag, which the private sorter reads to order rows by Ae and then by Address.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ReportTool.Dialogs;
using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Controls.Templates
{
    /// <summary>
    /// 設備データ送信対象編集部品
    /// </summary>
    public partial class EquipDataUnitSettingControl : AbstractUnitSettingControl
    {
        #region Methods

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EquipDataUnitSettingControl() : base()
        {
            InitializeComponent();
            // Rows are ordered by the comparer below rather than by the text in any column.
            UnitListView.ListViewItemSorter = new ListViewItemSorter();
        }

        /// <summary>
        /// 送信対象選択ダイアログを取得
        /// </summary>
        /// <param name="mode">ダイアログ起動モード</param>
        /// <param name="unit">送信対象設定</param>
        /// <returns>送信対象選択ダイアログ</returns>
        protected override AbstractDialog GetEditorDialog(DialogOpenModeEnum mode, UnitSetting unit)
        {
            return new EquipDataUnitEditorDialog(mode, this.Series, unit);
        }

        /// <summary>
        /// ListViewItemに変換する。
        /// </summary>
        /// <param name="unit">送信対象設定</param>
        /// <param name="item">対象のItem（nullの場合、生成して返却する）</param>
        /// <returns>ListViewItem</returns>
        protected override ListViewItem ConvertToListViewItem(UnitSetting unit, ListViewItem item = null)
        {
            if (item == null)
            {
                // The four empty strings create the four sub-items that the lines below index
                // into; an item that is passed in is updated in place instead.
                item = new ListViewItem(new string[4]);
            }

            item.SubItems[0].Text = unit.UnitAddress == null ? string.Empty : $"{unit.UnitAddress.AeString}";
            // The address and location ID are zero-padded to three digits, so 7 shows as "007".
            item.SubItems[1].Text = unit.UnitAddress == null ? string.Empty : $"{unit.UnitAddress.Address:000}";
            item.SubItems[2].Text = $"{unit.LocationId:000}";
            item.SubItems[3].Text = unit.LocationName;

            // The sorter reads the UnitSetting back from Tag.
            item.Tag = unit;

            return item;
        }

        #endregion

        #region Private class

        private class ListViewItemSorter : IComparer
        {
            public int Compare(object x, object y)
            {
                var lef = ((ListViewItem)x).Tag as UnitSetting;
                var rig = ((ListViewItem)y).Tag as UnitSetting;

                // Rows compare first by Ae and then by Address, and pairs that are equal on both
                // return 0.
                var result1 = lef.UnitAddress.Ae.CompareTo(rig.UnitAddress.Ae);
                if (result1 != 0) return result1;
                var result2 = lef.UnitAddress.Address.CompareTo(rig.UnitAddress.Address);
                if (result2 != 0) return result2;
                return 0;
            }
        }

        #endregion
    }
}
