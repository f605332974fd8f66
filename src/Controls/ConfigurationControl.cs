/*
 * Shows the four system configurations in a drop-down list. Each list index matches the key at the
 * same position in Items. Value converts between the selected index and that key, and ValueChanged
 * relays the combo box's SelectedIndexChanged, so it also fires when Value is set from code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.Controls
{
    /// <summary>
    /// システム構成選択部品
    /// </summary>
    public class ConfigurationControl : AbstractControl
    {
        private static readonly Dictionary<ConfigurationEnum, string> Items = new Dictionary<ConfigurationEnum, string>
        {
            { ConfigurationEnum._200_Only, "AE-200のみ" },
            { ConfigurationEnum._200_With_50_MNET_ON, "AE-200 + AE-50（M-NET有効）" },
            { ConfigurationEnum._200_With_50_MNET_OFF, "AE-200 + AE-50（M-NET無効）" },
            { ConfigurationEnum._50_Only, "EW-50のみ" },
        };

        private readonly ComboBox ConfigurationComboBox;

        /// <summary>
        /// 値が変更された（コードからの設定を含む）
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// システム構成
        /// </summary>
        public ConfigurationEnum Value
        {
            // An index of -1 means nothing is selected and maps to ConfigurationEnum.None. An
            // index of 2, for example, maps to the third key, _200_With_50_MNET_OFF.
            get { return ConfigurationComboBox.SelectedIndex < 0 ? ConfigurationEnum.None : Items.Keys.ElementAt(ConfigurationComboBox.SelectedIndex); }
            // IndexOf returns -1 for a value that is not in Items, such as None, so setting that
            // value clears the selection.
            set { ConfigurationComboBox.SelectedIndex = Items.Keys.ToList().IndexOf(value); }
        }

        public ConfigurationControl()
        {
            ConfigurationComboBox = new ComboBox
            {
                Dock = DockStyle.Fill,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Name = "ConfigurationComboBox",
            };
            ConfigurationComboBox.Items.AddRange(Items.Values.ToArray());
            // This event is raised with this control as the sender, not the inner ComboBox.
            ConfigurationComboBox.SelectedIndexChanged += (sender, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(ConfigurationComboBox);
        }
    }
}
