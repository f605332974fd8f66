namespace ReportTool.Controls.Templates
{
    partial class ControllerSettingControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.CsvImportSettingPanel = new System.Windows.Forms.Panel();
            this.AeIpAddressControl = new IpAddressControl();
            this.ConnectionTestButton = new System.Windows.Forms.Button();
            this.PasswordFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.UserNameFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UserNameTextBox = new System.Windows.Forms.TextBox();
            this.PasswordLabel = new System.Windows.Forms.Label();
            this.UserNameLabel = new System.Windows.Forms.Label();
            this.IpAddressLabel = new System.Windows.Forms.Label();
            this.BaseSettingPanel = new System.Windows.Forms.Panel();
            this.InstallationDateTimeControl = new DateTimeControl();
            this.InstallationDateLabel = new System.Windows.Forms.Label();
            this.FacilityNameFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FacilityNameTextBox = new System.Windows.Forms.TextBox();
            this.SerialNoFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SerialNoHTextBox = new System.Windows.Forms.TextBox();
            this.SerialNoHyphenLabel = new System.Windows.Forms.Label();
            this.SerialNoLTextBox = new System.Windows.Forms.TextBox();
            this.FacilityNameLabel = new System.Windows.Forms.Label();
            this.SerialNoLabel = new System.Windows.Forms.Label();
            this.CsvImportSettingGroupTitleControl = new GroupTitleControl();
            this.BaseSettingGroupTitleControl = new GroupTitleControl();
            this.CsvImportSettingPanel.SuspendLayout();
            this.PasswordFlowLayoutPanel.SuspendLayout();
            this.UserNameFlowLayoutPanel.SuspendLayout();
            this.BaseSettingPanel.SuspendLayout();
            this.FacilityNameFlowLayoutPanel.SuspendLayout();
            this.SerialNoFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // CsvImportSettingPanel
            // 
            this.CsvImportSettingPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CsvImportSettingPanel.Controls.Add(this.AeIpAddressControl);
            this.CsvImportSettingPanel.Controls.Add(this.ConnectionTestButton);
            this.CsvImportSettingPanel.Controls.Add(this.PasswordFlowLayoutPanel);
            this.CsvImportSettingPanel.Controls.Add(this.UserNameFlowLayoutPanel);
            this.CsvImportSettingPanel.Controls.Add(this.PasswordLabel);
            this.CsvImportSettingPanel.Controls.Add(this.UserNameLabel);
            this.CsvImportSettingPanel.Controls.Add(this.IpAddressLabel);
            this.CsvImportSettingPanel.Location = new System.Drawing.Point(10, 180);
            this.CsvImportSettingPanel.Name = "CsvImportSettingPanel";
            this.CsvImportSettingPanel.Size = new System.Drawing.Size(440, 100);
            this.CsvImportSettingPanel.TabIndex = 2;
            // 
            // AeIpAddressControl
            // 
            this.AeIpAddressControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.AeIpAddressControl.Location = new System.Drawing.Point(180, 0);
            this.AeIpAddressControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.AeIpAddressControl.Name = "AeIpAddressControl";
            this.AeIpAddressControl.Padding = new System.Windows.Forms.Padding(1);
            this.AeIpAddressControl.Size = new System.Drawing.Size(260, 30);
            this.AeIpAddressControl.TabIndex = 1;
            this.AeIpAddressControl.Value = null;
            // 
            // ConnectionTestButton
            // 
            this.ConnectionTestButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.ConnectionTestButton.Location = new System.Drawing.Point(340, 60);
            this.ConnectionTestButton.Name = "ConnectionTestButton";
            this.ConnectionTestButton.Size = new System.Drawing.Size(90, 30);
            this.ConnectionTestButton.TabIndex = 5;
            this.ConnectionTestButton.Text = "接続テスト";
            this.ConnectionTestButton.UseVisualStyleBackColor = true;
            this.ConnectionTestButton.Click += new System.EventHandler(this.ConnectionTestButton_Click);
            // 
            // PasswordFlowLayoutPanel
            // 
            this.PasswordFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PasswordFlowLayoutPanel.Controls.Add(this.PasswordTextBox);
            this.PasswordFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.PasswordFlowLayoutPanel.Location = new System.Drawing.Point(180, 60);
            this.PasswordFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.PasswordFlowLayoutPanel.Name = "PasswordFlowLayoutPanel";
            this.PasswordFlowLayoutPanel.Size = new System.Drawing.Size(150, 30);
            this.PasswordFlowLayoutPanel.TabIndex = 4;
            // 
            // PasswordTextBox
            // 
            this.PasswordTextBox.Location = new System.Drawing.Point(3, 3);
            this.PasswordTextBox.MaxLength = 10;
            this.PasswordTextBox.Name = "PasswordTextBox";
            this.PasswordTextBox.Size = new System.Drawing.Size(140, 23);
            this.PasswordTextBox.TabIndex = 1;
            this.PasswordTextBox.UseSystemPasswordChar = true;
            // 
            // UserNameFlowLayoutPanel
            // 
            this.UserNameFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.UserNameFlowLayoutPanel.Controls.Add(this.UserNameTextBox);
            this.UserNameFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.UserNameFlowLayoutPanel.Location = new System.Drawing.Point(180, 30);
            this.UserNameFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.UserNameFlowLayoutPanel.Name = "UserNameFlowLayoutPanel";
            this.UserNameFlowLayoutPanel.Size = new System.Drawing.Size(150, 30);
            this.UserNameFlowLayoutPanel.TabIndex = 3;
            // 
            // UserNameTextBox
            // 
            this.UserNameTextBox.Location = new System.Drawing.Point(3, 3);
            this.UserNameTextBox.MaxLength = 20;
            this.UserNameTextBox.Name = "UserNameTextBox";
            this.UserNameTextBox.Size = new System.Drawing.Size(140, 23);
            this.UserNameTextBox.TabIndex = 1;
            // 
            // PasswordLabel
            // 
            this.PasswordLabel.AutoSize = true;
            this.PasswordLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.PasswordLabel.Location = new System.Drawing.Point(20, 67);
            this.PasswordLabel.Name = "PasswordLabel";
            this.PasswordLabel.Size = new System.Drawing.Size(123, 16);
            this.PasswordLabel.TabIndex = 0;
            this.PasswordLabel.Text = "AE/EW パスワード";
            // 
            // UserNameLabel
            // 
            this.UserNameLabel.AutoSize = true;
            this.UserNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.UserNameLabel.Location = new System.Drawing.Point(20, 37);
            this.UserNameLabel.Name = "UserNameLabel";
            this.UserNameLabel.Size = new System.Drawing.Size(116, 16);
            this.UserNameLabel.TabIndex = 0;
            this.UserNameLabel.Text = "AE/EW ユーザ名";
            // 
            // IpAddressLabel
            // 
            this.IpAddressLabel.AutoSize = true;
            this.IpAddressLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.IpAddressLabel.Location = new System.Drawing.Point(20, 7);
            this.IpAddressLabel.Name = "IpAddressLabel";
            this.IpAddressLabel.Size = new System.Drawing.Size(123, 16);
            this.IpAddressLabel.TabIndex = 0;
            this.IpAddressLabel.Text = "AE/EW IPアドレス";
            // 
            // BaseSettingPanel
            // 
            this.BaseSettingPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BaseSettingPanel.Controls.Add(this.InstallationDateTimeControl);
            this.BaseSettingPanel.Controls.Add(this.InstallationDateLabel);
            this.BaseSettingPanel.Controls.Add(this.FacilityNameFlowLayoutPanel);
            this.BaseSettingPanel.Controls.Add(this.SerialNoFlowLayoutPanel);
            this.BaseSettingPanel.Controls.Add(this.FacilityNameLabel);
            this.BaseSettingPanel.Controls.Add(this.SerialNoLabel);
            this.BaseSettingPanel.Location = new System.Drawing.Point(10, 40);
            this.BaseSettingPanel.Name = "BaseSettingPanel";
            this.BaseSettingPanel.Size = new System.Drawing.Size(440, 100);
            this.BaseSettingPanel.TabIndex = 1;
            // 
            // InstallationDateTimeControl
            // 
            this.InstallationDateTimeControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.InstallationDateTimeControl.Location = new System.Drawing.Point(180, 60);
            this.InstallationDateTimeControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.InstallationDateTimeControl.MaximumHour = 23;
            this.InstallationDateTimeControl.Name = "InstallationDateTimeControl";
            this.InstallationDateTimeControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.InstallationDateTimeControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
            this.InstallationDateTimeControl.Size = new System.Drawing.Size(260, 30);
            this.InstallationDateTimeControl.SuffixText = "";
            this.InstallationDateTimeControl.TabIndex = 3;
            this.InstallationDateTimeControl.Value = null;
            // 
            // InstallationDateLabel
            // 
            this.InstallationDateLabel.AutoSize = true;
            this.InstallationDateLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.InstallationDateLabel.Location = new System.Drawing.Point(20, 67);
            this.InstallationDateLabel.Name = "InstallationDateLabel";
            this.InstallationDateLabel.Size = new System.Drawing.Size(56, 16);
            this.InstallationDateLabel.TabIndex = 0;
            this.InstallationDateLabel.Text = "工事日";
            // 
            // FacilityNameFlowLayoutPanel
            // 
            this.FacilityNameFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.FacilityNameFlowLayoutPanel.Controls.Add(this.FacilityNameTextBox);
            this.FacilityNameFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.FacilityNameFlowLayoutPanel.Location = new System.Drawing.Point(180, 30);
            this.FacilityNameFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.FacilityNameFlowLayoutPanel.Name = "FacilityNameFlowLayoutPanel";
            this.FacilityNameFlowLayoutPanel.Size = new System.Drawing.Size(260, 30);
            this.FacilityNameFlowLayoutPanel.TabIndex = 2;
            // 
            // FacilityNameTextBox
            // 
            this.FacilityNameTextBox.Location = new System.Drawing.Point(3, 3);
            this.FacilityNameTextBox.MaxLength = 20;
            this.FacilityNameTextBox.Name = "FacilityNameTextBox";
            this.FacilityNameTextBox.Size = new System.Drawing.Size(210, 23);
            this.FacilityNameTextBox.TabIndex = 1;
            // 
            // SerialNoFlowLayoutPanel
            // 
            this.SerialNoFlowLayoutPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SerialNoFlowLayoutPanel.Controls.Add(this.SerialNoHTextBox);
            this.SerialNoFlowLayoutPanel.Controls.Add(this.SerialNoHyphenLabel);
            this.SerialNoFlowLayoutPanel.Controls.Add(this.SerialNoLTextBox);
            this.SerialNoFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.SerialNoFlowLayoutPanel.Location = new System.Drawing.Point(180, 0);
            this.SerialNoFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SerialNoFlowLayoutPanel.Name = "SerialNoFlowLayoutPanel";
            this.SerialNoFlowLayoutPanel.Size = new System.Drawing.Size(260, 30);
            this.SerialNoFlowLayoutPanel.TabIndex = 1;
            // 
            // SerialNoHTextBox
            // 
            this.SerialNoHTextBox.Location = new System.Drawing.Point(3, 3);
            this.SerialNoHTextBox.MaxLength = 5;
            this.SerialNoHTextBox.Name = "SerialNoHTextBox";
            this.SerialNoHTextBox.Size = new System.Drawing.Size(60, 23);
            this.SerialNoHTextBox.TabIndex = 1;
            // 
            // SerialNoHyphenLabel
            // 
            this.SerialNoHyphenLabel.AutoSize = true;
            this.SerialNoHyphenLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SerialNoHyphenLabel.Location = new System.Drawing.Point(69, 3);
            this.SerialNoHyphenLabel.Margin = new System.Windows.Forms.Padding(3);
            this.SerialNoHyphenLabel.Name = "SerialNoHyphenLabel";
            this.SerialNoHyphenLabel.Size = new System.Drawing.Size(16, 23);
            this.SerialNoHyphenLabel.TabIndex = 0;
            this.SerialNoHyphenLabel.Text = "-";
            this.SerialNoHyphenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SerialNoLTextBox
            // 
            this.SerialNoLTextBox.Location = new System.Drawing.Point(91, 3);
            this.SerialNoLTextBox.MaxLength = 3;
            this.SerialNoLTextBox.Name = "SerialNoLTextBox";
            this.SerialNoLTextBox.Size = new System.Drawing.Size(40, 23);
            this.SerialNoLTextBox.TabIndex = 2;
            // 
            // FacilityNameLabel
            // 
            this.FacilityNameLabel.AutoSize = true;
            this.FacilityNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.FacilityNameLabel.Location = new System.Drawing.Point(20, 37);
            this.FacilityNameLabel.Name = "FacilityNameLabel";
            this.FacilityNameLabel.Size = new System.Drawing.Size(72, 16);
            this.FacilityNameLabel.TabIndex = 0;
            this.FacilityNameLabel.Text = "施設名称";
            // 
            // SerialNoLabel
            // 
            this.SerialNoLabel.AutoSize = true;
            this.SerialNoLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            this.SerialNoLabel.Location = new System.Drawing.Point(20, 7);
            this.SerialNoLabel.Name = "SerialNoLabel";
            this.SerialNoLabel.Size = new System.Drawing.Size(125, 16);
            this.SerialNoLabel.TabIndex = 0;
            this.SerialNoLabel.Text = "AE/EW 製造番号";
            // 
            // CsvImportSettingGroupTitleControl
            // 
            this.CsvImportSettingGroupTitleControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CsvImportSettingGroupTitleControl.Location = new System.Drawing.Point(10, 150);
            this.CsvImportSettingGroupTitleControl.Margin = new System.Windows.Forms.Padding(4);
            this.CsvImportSettingGroupTitleControl.Name = "CsvImportSettingGroupTitleControl";
            this.CsvImportSettingGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.CsvImportSettingGroupTitleControl.Size = new System.Drawing.Size(440, 24);
            this.CsvImportSettingGroupTitleControl.TabIndex = 0;
            this.CsvImportSettingGroupTitleControl.TabStop = false;
            this.CsvImportSettingGroupTitleControl.TitleText = "CSVファイル取込設定(LAN経由)";
            // 
            // BaseSettingGroupTitleControl
            // 
            this.BaseSettingGroupTitleControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BaseSettingGroupTitleControl.Location = new System.Drawing.Point(10, 10);
            this.BaseSettingGroupTitleControl.Margin = new System.Windows.Forms.Padding(4);
            this.BaseSettingGroupTitleControl.Name = "BaseSettingGroupTitleControl";
            this.BaseSettingGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.BaseSettingGroupTitleControl.Size = new System.Drawing.Size(440, 24);
            this.BaseSettingGroupTitleControl.TabIndex = 0;
            this.BaseSettingGroupTitleControl.TabStop = false;
            this.BaseSettingGroupTitleControl.TitleText = "基本設定";
            // 
            // ControllerSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CsvImportSettingPanel);
            this.Controls.Add(this.BaseSettingPanel);
            this.Controls.Add(this.CsvImportSettingGroupTitleControl);
            this.Controls.Add(this.BaseSettingGroupTitleControl);
            this.Name = "ControllerSettingControl";
            this.Size = new System.Drawing.Size(460, 290);
            this.CsvImportSettingPanel.ResumeLayout(false);
            this.CsvImportSettingPanel.PerformLayout();
            this.PasswordFlowLayoutPanel.ResumeLayout(false);
            this.PasswordFlowLayoutPanel.PerformLayout();
            this.UserNameFlowLayoutPanel.ResumeLayout(false);
            this.UserNameFlowLayoutPanel.PerformLayout();
            this.BaseSettingPanel.ResumeLayout(false);
            this.BaseSettingPanel.PerformLayout();
            this.FacilityNameFlowLayoutPanel.ResumeLayout(false);
            this.FacilityNameFlowLayoutPanel.PerformLayout();
            this.SerialNoFlowLayoutPanel.ResumeLayout(false);
            this.SerialNoFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TextBox FacilityNameTextBox;
        private System.Windows.Forms.TextBox SerialNoHTextBox;
        private System.Windows.Forms.TextBox SerialNoLTextBox;
        private GroupTitleControl BaseSettingGroupTitleControl;
        private GroupTitleControl CsvImportSettingGroupTitleControl;
        private System.Windows.Forms.Panel BaseSettingPanel;
        private System.Windows.Forms.Label InstallationDateLabel;
        private System.Windows.Forms.FlowLayoutPanel FacilityNameFlowLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel SerialNoFlowLayoutPanel;
        private System.Windows.Forms.Label SerialNoHyphenLabel;
        private System.Windows.Forms.Label FacilityNameLabel;
        private System.Windows.Forms.Label SerialNoLabel;
        private System.Windows.Forms.Panel CsvImportSettingPanel;
        private System.Windows.Forms.Label IpAddressLabel;
        private DateTimeControl InstallationDateTimeControl;
        private System.Windows.Forms.FlowLayoutPanel PasswordFlowLayoutPanel;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.FlowLayoutPanel UserNameFlowLayoutPanel;
        private System.Windows.Forms.TextBox UserNameTextBox;
        private System.Windows.Forms.Label PasswordLabel;
        private System.Windows.Forms.Label UserNameLabel;
        private System.Windows.Forms.Button ConnectionTestButton;
        private IpAddressControl AeIpAddressControl;
    }
}
