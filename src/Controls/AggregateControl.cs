/*
 * Offers an on/off choice for aggregation as two radio buttons built by RadioButtonUtility.Create.
 * Value reads and writes the checked button through the returned dictionary.
 */
using System.Collections.Generic;
using ReportTool.Enums;

namespace ReportTool.Controls
{
    /// <summary>
    /// 集計有無選択部品
    /// </summary>
    public class AggregateControl : AbstractControl
    {
        private readonly Dictionary<EnabledEnum, System.Windows.Forms.RadioButton> RadioButtons;

        /// <summary>
        /// 集計有無
        /// </summary>
        public EnabledEnum Value
        {
            // When neither button is checked, this returns default(EnabledEnum), which is the
            // enum's zero value.
            get { return RadioButtonUtility.GetValue(RadioButtons); }
            set { RadioButtonUtility.SetValue(RadioButtons, value); }
        }

        public AggregateControl()
        {
            RadioButtons = RadioButtonUtility.Create(this, new Dictionary<EnabledEnum, string>
            {
                { EnabledEnum.Enabled, "集計する" },
                { EnabledEnum.Disabled, "集計しない" },
            });
        }
    }
}
