/*
 * Presents an IPv4 address as four text boxes, one per octet, and converts between their text and
 * an IPAddress. Value reads all four boxes together and yields null unless each one holds a number
 * from 0 to 255, and Text wraps Value as a dotted string. HasInput and Validate work together so
 * that an empty control passes, while one that is only partly or wrongly filled is rejected.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Windows.Forms;
using static ReportTool.Utilities.ControlUtility;

namespace ReportTool.Controls
{
    /// <summary>
    /// IP Address入力部品
    /// </summary>
    public partial class IpAddressControl : AbstractControl
    {
        /// <summary>
        /// IP アドレスの値
        /// </summary>
        /// <returns>入力されている場合、入力値が返却される。それ以外は null。</returns>
        public IPAddress Value
        {
            get
            {
                // TryParse writes each octet straight into its array slot, and the && chain stops
                // at the first failure, so "192", "168", "1", "256" returns null because 256 does
                // not fit in a byte.
                byte[] bytes = new byte[4];
                return byte.TryParse(IpAddress1TextBox.Text, out bytes[0])
                    && byte.TryParse(IpAddress2TextBox.Text, out bytes[1])
                    && byte.TryParse(IpAddress3TextBox.Text, out bytes[2])
                    && byte.TryParse(IpAddress4TextBox.Text, out bytes[3])
                    ? new IPAddress(bytes)
                    : (IPAddress)null;
            }
            set
            {
                if (value == null)
                {
                    IpAddress1TextBox.Text = string.Empty;
                    IpAddress2TextBox.Text = string.Empty;
                    IpAddress3TextBox.Text = string.Empty;
                    IpAddress4TextBox.Text = string.Empty;
                }
                else
                {
                    var bytes = value.GetAddressBytes();

                    IpAddress1TextBox.Text = bytes[0].ToString();
                    IpAddress2TextBox.Text = bytes[1].ToString();
                    IpAddress3TextBox.Text = bytes[2].ToString();
                    IpAddress4TextBox.Text = bytes[3].ToString();
                }
            }
        }

        /// <summary>
        /// コントロールに表示されている文字列値
        /// </summary>
        public override string Text
        {
            get { return this.Value?.ToString() ?? string.Empty; }
            set
            {
                IPAddress address = null;

                // Empty or unparsable text clears all four boxes rather than keeping the previous
                // address.
                this.Value = string.IsNullOrEmpty(value) || !IPAddress.TryParse(value, out address)
                        ? null
                        : address;
            }
        }

        /// <summary>
        /// IP アドレスの入力があるかどうか。
        /// （全種別が null であれば、入力なしとする。）
        /// </summary>
        public bool HasInput
        {
            get
            {
                return !string.IsNullOrEmpty(IpAddress1TextBox.Text)
                    || !string.IsNullOrEmpty(IpAddress2TextBox.Text)
                    || !string.IsNullOrEmpty(IpAddress3TextBox.Text)
                    || !string.IsNullOrEmpty(IpAddress4TextBox.Text);
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public IpAddressControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力検証
        /// </summary>
        /// <returns>入力値が妥当かどうか</returns>
        public bool Validate()
        {
            // A control with no input at all counts as valid, but once any box has text every box
            // must parse as a byte, so "10", "", "", "" fails.
            bool valid = true;

            if (this.HasInput)
            {
                byte[] bytes = new byte[4];
                if (!byte.TryParse(IpAddress1TextBox.Text, out bytes[0])
                    || !byte.TryParse(IpAddress2TextBox.Text, out bytes[1])
                    || !byte.TryParse(IpAddress3TextBox.Text, out bytes[2])
                    || !byte.TryParse(IpAddress4TextBox.Text, out bytes[3]))
                {
                    valid = false;
                }
            }

            return valid;
        }
    }
}
