/*
 * Provides shared helpers for enum-backed radio groups. Create builds one button per enum value
 * inside a fill-docked FlowLayoutPanel and returns the value-to-button map. GetValue and SetValue
 * work only through that map.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ReportTool.Controls
{
    /// <summary>
    /// 列挙値をラジオボタンで選択する部品の共通処理
    /// </summary>
    internal static class RadioButtonUtility
    {
        /// <summary>
        /// 列挙値ごとのラジオボタンを横に並べて配置する
        /// </summary>
        public static Dictionary<T, RadioButton> Create<T>(Control parent, Dictionary<T, string> items)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            // Buttons follow the order of the items dictionary. The 20-pixel right margin spaces
            // them horizontally.
            var buttons = items.ToDictionary(e => e.Key, e => new RadioButton { Text = e.Value, AutoSize = true, Margin = new Padding(3, 4, 20, 3) });
            panel.Controls.AddRange(buttons.Values.ToArray());
            parent.Controls.Add(panel);
            return buttons;
        }

        /// <summary>
        /// 選択された列挙値（未選択の場合は既定値）
        /// </summary>
        public static T GetValue<T>(Dictionary<T, RadioButton> buttons)
        {
            // If no button is checked, FirstOrDefault returns a default pair, so the key is
            // default(T).
            return buttons.FirstOrDefault(e => e.Value.Checked).Key;
        }

        /// <summary>
        /// 列挙値のラジオボタンを選択する
        /// </summary>
        public static void SetValue<T>(Dictionary<T, RadioButton> buttons, T value)
        {
            foreach (var item in buttons)
            {
                // This checks only the matching button and unchecks the rest. A value with no
                // button leaves every button unchecked.
                item.Value.Checked = EqualityComparer<T>.Default.Equals(item.Key, value);
            }
        }
    }
}
