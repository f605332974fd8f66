/*
 * Offers four calculation methods (INS, AVE, MAX, MIN) as radio buttons laid out in dictionary
 * order by RadioButtonUtility.Create. Value maps the checked button back to its AlgorithmEnum.
 */
using System.Collections.Generic;
using ReportTool.Enums;

namespace ReportTool.Controls
{
    /// <summary>
    /// 演算方法選択部品
    /// </summary>
    public class AlgorithmControl : AbstractControl
    {
        private readonly Dictionary<AlgorithmEnum, System.Windows.Forms.RadioButton> RadioButtons;

        /// <summary>
        /// 演算方法
        /// </summary>
        public AlgorithmEnum Value
        {
            // With no button checked, the result is AlgorithmEnum's zero value, not null.
            get { return RadioButtonUtility.GetValue(RadioButtons); }
            set { RadioButtonUtility.SetValue(RadioButtons, value); }
        }

        public AlgorithmControl()
        {
            RadioButtons = RadioButtonUtility.Create(this, new Dictionary<AlgorithmEnum, string>
            {
                { AlgorithmEnum.INS, "瞬時値" },
                { AlgorithmEnum.AVE, "平均値" },
                { AlgorithmEnum.MAX, "最大値" },
                { AlgorithmEnum.MIN, "最小値" },
            });
        }
    }
}
