/*
 * A user control that edits one controller's settings: a serial number split into two parts, a
 * facility name, an installation date, and LAN connection inputs (IP address, user name,
 * password). SetSetting stores the given ControllerSetting and fills the fields from it;
 * GetSetting writes the fields back into that same stored object and returns it. SetSetting must
 * therefore run before GetSetting or the connection test, because Controller is null until then.
 * The validators mark failing labels through the ErrorProvider the caller assigns and return false
 * instead of throwing. The connection test copies the stored setting, overlays the current inputs
 * and runs a ConnectionTestWorker inside a ProgressDialog.
 */
using ReportTool.Dialogs;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;
using ReportTool.Workers;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ReportTool.Controls.Templates
{
    public partial class ControllerSettingControl : AbstractControl
    {
        #region Propertys

        /// <summary>
        /// AE種類
        /// </summary>
        public AeEnum Ae { get; set; }

        /// <summary>
        /// エラープロバイダ
        /// </summary>
        public ErrorProvider ErrorProvider { get; set; }

        /// <summary>
        /// DBから取得した状態を保持する用
        /// </summary>
        private ControllerSetting Controller { get; set; }

        /// <summary>
        /// 製造番号H
        /// </summary>
        private string SerialNoH { get { return this.SerialNoHTextBox.Text; } set { this.SerialNoHTextBox.Text = value; } }

        /// <summary>
        /// 製造番号L
        /// </summary>
        private string SerialNoL { get { return this.SerialNoLTextBox.Text; } set { this.SerialNoLTextBox.Text = value; } }

        /// <summary>
        /// 施設名称
        /// </summary>
        private string FacilityName { get { return this.FacilityNameTextBox.Text; } set { this.FacilityNameTextBox.Text = value; } }

        /// <summary>
        /// 工事日
        /// </summary>
        private DateTime? InstallationDate { get { return this.InstallationDateTimeControl.Value; } set { this.InstallationDateTimeControl.Value = value; } }

        /// <summary>
        /// IPアドレス
        /// </summary>
        private string IpAddress { get { return this.AeIpAddressControl.Text; } set { this.AeIpAddressControl.Text = value; } }

        /// <summary>
        /// ユーザ名
        /// </summary>
        private string UserName { get { return this.UserNameTextBox.Text; } set { this.UserNameTextBox.Text = value; } }

        /// <summary>
        /// パスワード
        /// </summary>
        private string Password { get { return this.PasswordTextBox.Text; } set { this.PasswordTextBox.Text = value; } }

        #endregion

        #region Methods

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ControllerSettingControl()
        {
            // 初期化
            this.InitializeComponent();
        }

        /// <summary>
        /// 接続テスト
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnectionTestButton_Click(object sender, EventArgs e)
        {
            // バリデーション
            if (!this.ValidateConnectionTest())
            {
                // The specific errors are already on the labels at this point; this only shows a
                // general message and returns before any connection is attempted.
                MessageUtility.Show(MessageEnum.E_InputHasWrong);
                return;
            }
            // The five assignments below go to the object returned by Clone, not to the held
            // Controller. Facility name and installation date are not copied in, so the copy keeps
            // their stored values.
            ControllerSetting controller = (ControllerSetting)this.Controller.Clone();
            controller.SerialNoH = this.SerialNoH;
            controller.SerialNoL = this.SerialNoL;
            controller.IpAddress = this.IpAddress;
            controller.UserName = this.UserName;
            controller.Password = this.Password;
            // The worker and the dialog are both disposed when the dialog closes. Only an OK
            // result shows the success message; any other result shows nothing here.
            using (ConnectionTestWorker worker = new ConnectionTestWorker(controller, this.Ae))
            {
                using (ProgressDialog progress = new ProgressDialog(worker))
                {
                    DialogResult result = progress.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        MessageUtility.Show(MessageEnum.I_ConnectionSuccess);
                    }
                }
            }
        }

        /// <summary>
        /// 設定の取得
        /// </summary>
        /// <returns></returns>
        public ControllerSetting GetSetting()
        {
            // Uses the serial number parts currently typed in this control.
            return this.GetSetting(this.SerialNoH, this.SerialNoL);
        }
        public ControllerSetting GetSetting(string serialNoH, string serialNoL)
        {
            // The two passed-in parts are stored as given, but UsbImportSerialNo below is built
            // from the text boxes. It is not built from these arguments.
            this.Controller.SerialNoH = serialNoH;
            this.Controller.SerialNoL = serialNoL;
            this.Controller.FacilityName = this.FacilityName;
            this.Controller.InstallationDate = this.InstallationDate;
            this.Controller.IpAddress = this.IpAddress;
            this.Controller.UserName = this.UserName;
            this.Controller.Password = this.Password;
            // Both parts are needed to form the combined form: "AB123" and "X01" give "AB123-X01".
            // If either part is empty, the value becomes an empty string.
            if (!string.IsNullOrEmpty(this.SerialNoH) && !string.IsNullOrEmpty(this.SerialNoL))
            {
                this.Controller.UsbImportSerialNo = string.Format("{0}-{1}", this.SerialNoH, this.SerialNoL);
            }
            else
            {
                this.Controller.UsbImportSerialNo = string.Empty;
            }
            // Returns the same held instance that was passed to SetSetting, now updated in place,
            // not a new object.
            return this.Controller;
        }

        /// <summary>
        /// 設定の反映
        /// </summary>
        /// <param name="controller"></param>
        public void SetSetting(ControllerSetting controller)
        {
            // With false, the serial number comes from the SerialNoH and SerialNoL fields of the
            // setting.
            this.SetSetting(controller, false);
        }
        public void SetSetting(ControllerSetting controller, bool useUsbImportSerialNo)
        {
            // This reference is kept, so later GetSetting calls write into the caller's object.
            this.Controller = controller;
            if (useUsbImportSerialNo)
            {
                // "AB123-X01" splits into "AB123" and "X01". An empty value or one with no hyphen
                // or several hyphens does not give exactly two parts. In that case both text boxes
                // keep whatever they held before.
                string[] serialNoHL = controller.UsbImportSerialNo.Split('-');
                if (serialNoHL.Length == 2)
                {
                    this.SerialNoH = serialNoHL[0];
                    this.SerialNoL = serialNoHL[1];
                }
            }
            else
            {
                this.SerialNoH = controller.SerialNoH;
                this.SerialNoL = controller.SerialNoL;
            }
            this.FacilityName = controller.FacilityName;
            this.InstallationDate = controller.InstallationDate;
            this.IpAddress = controller.IpAddress;
            this.UserName = controller.UserName;
            this.Password = controller.Password;
        }

        /// <summary>
        /// 入力内容の検証
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Checks accumulate rather than stopping at the first failure, so every bad field gets
            // marked. If any LAN field has input, the serial number and all three connection
            // inputs are required. If only serial parts are filled, only the serial number is
            // checked. All empty passes. This method does not clear old errors.
            bool result = true;

            if (this.InstallationDateTimeControl.HasInput)
            {
                // HasInput with no Value means something was entered that did not form a valid
                // date. An empty date field passes.
                if (!this.InstallationDateTimeControl.Value.HasValue)
                {
                    this.ErrorProvider.SetError(this.InstallationDateLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                    result = false;
                }
            }

            // LAN設定の入力チェック
            if (this.AeIpAddressControl.HasInput || !string.IsNullOrEmpty(this.UserNameTextBox.Text) || !string.IsNullOrEmpty(this.PasswordTextBox.Text))
            {
                // 製造番号
                result &= this.ValidateSerialNo();
                // IPアドレス、ユーザ名、パスワード
                result &= this.ValidateConnectionParameter();
            }
            else if (!string.IsNullOrEmpty(this.SerialNoHTextBox.Text) || !string.IsNullOrEmpty(this.SerialNoLTextBox.Text))
            {
                // 製造番号
                result &= this.ValidateSerialNo();
            }

            return result;
        }
        public bool Validate(ControllerSettingControl[] otherControls)
        {
            // The duplicate checks run only if the control's own inputs are valid.
            bool result = this.Validate();
            if (result)
            {
                // 他と類似の入力がないか
                if (!string.IsNullOrEmpty(this.SerialNoH) && !string.IsNullOrEmpty(this.SerialNoL) && otherControls.Any(e => e.SerialNoH == this.SerialNoH && e.SerialNoL == this.SerialNoL))
                {
                    this.ErrorProvider.SetError(this.SerialNoLabel, MessageEnum.E_SettingDuplicated.GetMessage("製造番号"));
                    result = false;
                }
                // IP addresses are compared as exact text.
                if (!string.IsNullOrEmpty(this.IpAddress) && otherControls.Any(e => e.IpAddress == this.IpAddress))
                {
                    this.ErrorProvider.SetError(this.IpAddressLabel, MessageEnum.E_SettingDuplicated.GetMessage("IPアドレス"));
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// 接続テスト時のバリデーション
        /// </summary>
        /// <returns></returns>
        private bool ValidateConnectionTest()
        {
            bool result = true;

            // Clears every error currently shown by the shared provider, not just this control's.
            // Then both groups are checked from scratch.
            this.ErrorProvider.Clear();

            // 製造番号
            result &= this.ValidateSerialNo();

            // IPアドレス、ユーザ名、パスワード
            result &= this.ValidateConnectionParameter();

            return result;
        }

        /// <summary>
        /// 製造番号のバリデーション
        /// </summary>
        /// <returns></returns>
        private bool ValidateSerialNo()
        {
            bool result = true;
            // Both parts are required. The patterns require exactly 5 and exactly 3 ASCII letters
            // or digits, matching the text boxes' MaxLength. For example, "AB12" for the first
            // part gives a format error.
            if (string.IsNullOrEmpty(this.SerialNoHTextBox.Text) || string.IsNullOrEmpty(this.SerialNoLTextBox.Text))
            {
                this.ErrorProvider.SetError(this.SerialNoLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (!Regex.IsMatch(this.SerialNoHTextBox.Text, "^[0-9A-Za-z]{5}$") || !Regex.IsMatch(this.SerialNoLTextBox.Text, "^[0-9A-Za-z]{3}$"))
            {
                this.ErrorProvider.SetError(this.SerialNoLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                result = false;
            }
            return result;
        }

        /// <summary>
        /// 接続パラメータのバリデーション
        /// </summary>
        /// <returns></returns>
        private bool ValidateConnectionParameter()
        {
            bool result = true;

            // IPアドレス
            if (!this.AeIpAddressControl.HasInput)
            {
                // An empty IP field gives a required error. Otherwise the control's own Validate
                // decides whether the format is accepted.
                this.ErrorProvider.SetError(this.IpAddressLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (!this.AeIpAddressControl.Validate())
            {
                this.ErrorProvider.SetError(this.IpAddressLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                result = false;
            }

            // ユーザ名
            if (string.IsNullOrEmpty(this.UserNameTextBox.Text))
            {
                this.ErrorProvider.SetError(this.UserNameLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (!Regex.IsMatch(this.UserNameTextBox.Text, "^[0-9A-Za-z]+$"))
            {
                this.ErrorProvider.SetError(this.UserNameLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                result = false;
            }

            // パスワード
            if (string.IsNullOrEmpty(this.PasswordTextBox.Text))
            {
                this.ErrorProvider.SetError(this.PasswordLabel, MessageEnum.E_InputRequire.GetMessage());
                result = false;
            }
            else if (this.PasswordTextBox.Text.Length < 3)
            {
                // Length is tested before the character set, so "ab" reports too short while "ab!"
                // reports a format error. The text box caps passwords at 10 characters.
                this.ErrorProvider.SetError(this.PasswordLabel, MessageEnum.E_InputTooShort.GetMessage("3"));
                result = false;
            }
            else if (!Regex.IsMatch(this.PasswordTextBox.Text, "^[0-9A-Za-z]+$"))
            {
                this.ErrorProvider.SetError(this.PasswordLabel, MessageEnum.E_InputFormatWrong.GetMessage());
                result = false;
            }

            // Each of the three fields sets its own label's error independently, so several can
            // fail in one pass.
            return result;
        }

        #endregion
    }
}
