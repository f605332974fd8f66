/*
 * Checks that a text box holds an integer within a range and reports any problem through an
 * ErrorProvider on the given control.
 */
using System.Windows.Forms;
using ReportTool.Enums;

namespace ReportTool.Utilities
{
    public class ValidationUtility
    {
        public static bool CheckInteger(ErrorProvider ep, Control target, TextBox value, int min, int max, bool isRequired)
        {
            // Empty text passes when the field is optional; text of only spaces is not empty and
            // fails parsing.
            if (string.IsNullOrEmpty(value.Text))
            {
                if (isRequired)
                {
                    ep.SetError(target, MessageEnum.E_InputRequire.GetMessage());
                    return false;
                }
                return true;
            }

            int intValue = 0;
            if (!int.TryParse(value.Text, out intValue))
            {
                ep.SetError(target, MessageEnum.E_InputFormatWrong.GetMessage());
                return false;
            }

            // The bounds are inclusive, so "150" with min 0 and max 100 fails here. Success sets
            // no error and clears none.
            if (!NumericUtility.CheckRange(intValue, min, max))
            {
                ep.SetError(target, MessageEnum.E_InputHasWrong.GetMessage());
                return false;
            }

            return true;
        }
    }
}
