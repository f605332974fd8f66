/*
 * Shows unit settings in a six-column list view and keeps the rows ordered by connection and
 * address. The constructor installs a sorter that reads the UnitSetting that ConvertToListViewItem
 * stores in each row's Tag. GetEditorDialog builds the editor dialog from the current Series.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using static ReportTool.Settings.SettingFile;
using static System.Windows.Forms.ListViewItem;

namespace ReportTool.Controls.Templates
{
    public partial class RefTempUnitSettingControl : AbstractUnitSettingControl
    {
        public RefTempUnitSettingControl()
        {
            InitializeComponent();
            // The sorter only works on rows whose Tag holds a UnitSetting, which
            // ConvertToListViewItem guarantees.
            UnitListView.ListViewItemSorter = new ListViewItemSorter();
        }

        protected override Dialogs.AbstractDialog GetEditorDialog(Enums.DialogOpenModeEnum mode, Settings.UnitSetting unit)
        {
            return new Dialogs.RefTempUnitEditorDialog(mode, this.Series, unit);
        }

        protected override ListViewItem ConvertToListViewItem(Settings.UnitSetting unit, ListViewItem item = null)
        {
            if (item == null)
            {
                // Six empty strings create SubItems 0 to 5 in the designer's column order:
                // connection, address, room id, room name, group id, group name.
                item = new ListViewItem(new string[6]);
            }

            item.SubItems[0].Text = unit.UnitAddress == null ? string.Empty : string.Format("{0}", unit.UnitAddress.AeString);
            // Pads to three digits, so address 7 shows as 007; a missing address leaves both
            // address cells blank.
            item.SubItems[1].Text = unit.UnitAddress == null ? string.Empty : string.Format("{0:000}", unit.UnitAddress.Address);
            item.SubItems[2].Text = string.Format("{0:000}", unit.RoomId);
            item.SubItems[3].Text = unit.RoomName;
            item.SubItems[4].Text = string.Format("{0:000}", unit.GroupId);
            item.SubItems[5].Text = unit.GroupName;
            item.Tag = unit;
            return item;
        }

        #region ListViewのソート機能を実装するクラス

        private class ListViewItemSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                var _x = (x as ListViewItem).Tag as Settings.UnitSetting;
                var _y = (y as ListViewItem).Tag as Settings.UnitSetting;
                if (_x.UnitAddress == null || _y.UnitAddress == null)
                {
                    // Rows without an address sort first: a null x against a set y gives 0 - 1 =
                    // -1, and two nulls tie at 0.
                    return (_x.UnitAddress == null ? 0 : 1) - (_y.UnitAddress == null ? 0 : 1);
                }
                // Ae decides the order first, and Address only breaks ties.
                if (_x.UnitAddress.Ae != _y.UnitAddress.Ae)
                {
                    return _x.UnitAddress.Ae.CompareTo(_y.UnitAddress.Ae);
                }
                else if (_x.UnitAddress.Address != _y.UnitAddress.Address)
                {
                    return _x.UnitAddress.Address.CompareTo(_y.UnitAddress.Address);
                }
                else
                {
                    return 0;
                }
            }
        }

        #endregion
    }
}
