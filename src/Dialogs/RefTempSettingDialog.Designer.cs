namespace ReportTool.Dialogs
{
    partial class RefTempSettingDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefTempSettingDialog));
			this.SettingTabControl = new System.Windows.Forms.TabControl();
			this.ReportSettingTabPage = new System.Windows.Forms.TabPage();
			this.ReportSettingPanel = new System.Windows.Forms.Panel();
			this.InformationFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.InformationPictureBox = new System.Windows.Forms.PictureBox();
			this.InformationLabel = new System.Windows.Forms.Label();
			this.ReportSettingControl = new ReportTool.Controls.Templates.ReportSettingControl();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.UnitSettingTabPage = new System.Windows.Forms.TabPage();
			this.UnitSettingPanel = new System.Windows.Forms.Panel();
			this.UnitSettingControl = new ReportTool.Controls.Templates.RefTempUnitSettingControl();
			this.DescriptionPanel = new System.Windows.Forms.Panel();
			this.Description1Label = new System.Windows.Forms.Label();
			this.SettingTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.ContentsPanel.SuspendLayout();
			this.SettingTabControl.SuspendLayout();
			this.ReportSettingTabPage.SuspendLayout();
			this.ReportSettingPanel.SuspendLayout();
			this.InformationFlowLayoutPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InformationPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.UnitSettingTabPage.SuspendLayout();
			this.UnitSettingPanel.SuspendLayout();
			this.DescriptionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.Controls.Add(this.SettingTabControl);
			this.ContentsPanel.Controls.Add(this.DescriptionPanel);
			this.ContentsPanel.Size = new System.Drawing.Size(864, 478);
			// 
			// SettingTabControl
			// 
			this.SettingTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.SettingTabControl.Controls.Add(this.ReportSettingTabPage);
			this.SettingTabControl.Controls.Add(this.UnitSettingTabPage);
			this.SettingTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.SettingTabControl.ItemSize = new System.Drawing.Size(150, 25);
			this.SettingTabControl.Location = new System.Drawing.Point(10, 50);
			this.SettingTabControl.Name = "SettingTabControl";
			this.SettingTabControl.SelectedIndex = 0;
			this.SettingTabControl.Size = new System.Drawing.Size(840, 420);
			this.SettingTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.SettingTabControl.TabIndex = 16;
			// 
			// ReportSettingTabPage
			// 
			this.ReportSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ReportSettingTabPage.Controls.Add(this.ReportSettingPanel);
			this.ReportSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.ReportSettingTabPage.Location = new System.Drawing.Point(4, 29);
			this.ReportSettingTabPage.Name = "ReportSettingTabPage";
			this.ReportSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.ReportSettingTabPage.Size = new System.Drawing.Size(832, 387);
			this.ReportSettingTabPage.TabIndex = 0;
			this.ReportSettingTabPage.Text = "帳票設定";
			this.ReportSettingTabPage.UseVisualStyleBackColor = true;
			// 
			// ReportSettingPanel
			// 
			this.ReportSettingPanel.Controls.Add(this.InformationFlowLayoutPanel);
			this.ReportSettingPanel.Controls.Add(this.ReportSettingControl);
			this.ReportSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ReportSettingPanel.Location = new System.Drawing.Point(3, 3);
			this.ReportSettingPanel.Name = "ReportSettingPanel";
			this.ReportSettingPanel.Size = new System.Drawing.Size(824, 379);
			this.ReportSettingPanel.TabIndex = 0;
			// 
			// InformationFlowLayoutPanel
			// 
			this.InformationFlowLayoutPanel.Controls.Add(this.InformationPictureBox);
			this.InformationFlowLayoutPanel.Controls.Add(this.InformationLabel);
			this.InformationFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.InformationFlowLayoutPanel.Location = new System.Drawing.Point(0, 349);
			this.InformationFlowLayoutPanel.Name = "InformationFlowLayoutPanel";
			this.InformationFlowLayoutPanel.Size = new System.Drawing.Size(824, 30);
			this.InformationFlowLayoutPanel.TabIndex = 2;
			// 
			// InformationPictureBox
			// 
			this.InformationPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("InformationPictureBox.Image")));
			this.InformationPictureBox.Location = new System.Drawing.Point(20, 3);
			this.InformationPictureBox.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
			this.InformationPictureBox.Name = "InformationPictureBox";
			this.InformationPictureBox.Size = new System.Drawing.Size(24, 24);
			this.InformationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.InformationPictureBox.TabIndex = 0;
			this.InformationPictureBox.TabStop = false;
			// 
			// InformationLabel
			// 
			this.InformationLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.InformationLabel.Location = new System.Drawing.Point(49, 1);
			this.InformationLabel.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.InformationLabel.Name = "InformationLabel";
			this.InformationLabel.Size = new System.Drawing.Size(621, 26);
			this.InformationLabel.TabIndex = 1;
			this.InformationLabel.Text = "停止時のデータを「集計する」に設定した場合、停止状態や異常停止の運転データを帳票出力します。";
			this.InformationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ReportSettingControl
			// 
			this.ReportSettingControl.Description = "庫内温度帳票の設定をしてください。";
			this.ReportSettingControl.ErrorProvider = this.errorProvider1;
			this.ReportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.ReportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.ReportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.None;
			this.ReportSettingControl.Name = "ReportSettingControl";
			this.ReportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.ReportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.RefTemp;
			this.ReportSettingControl.Size = new System.Drawing.Size(800, 330);
			this.ReportSettingControl.TabIndex = 1;
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// UnitSettingTabPage
			// 
			this.UnitSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.UnitSettingTabPage.Controls.Add(this.UnitSettingPanel);
			this.UnitSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.UnitSettingTabPage.Location = new System.Drawing.Point(4, 29);
			this.UnitSettingTabPage.Name = "UnitSettingTabPage";
			this.UnitSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.UnitSettingTabPage.Size = new System.Drawing.Size(832, 387);
			this.UnitSettingTabPage.TabIndex = 1;
			this.UnitSettingTabPage.Text = "ユニット設定";
			this.UnitSettingTabPage.UseVisualStyleBackColor = true;
			// 
			// UnitSettingPanel
			// 
			this.UnitSettingPanel.Controls.Add(this.UnitSettingControl);
			this.UnitSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UnitSettingPanel.Location = new System.Drawing.Point(3, 3);
			this.UnitSettingPanel.Name = "UnitSettingPanel";
			this.UnitSettingPanel.Size = new System.Drawing.Size(824, 379);
			this.UnitSettingPanel.TabIndex = 2;
			// 
			// UnitSettingControl
			// 
			this.UnitSettingControl.Description = "庫内温度帳票に表示するユニットを登録してください。";
			this.UnitSettingControl.Location = new System.Drawing.Point(10, 10);
			this.UnitSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.UnitSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.HiQ;
			this.UnitSettingControl.Name = "UnitSettingControl";
			this.UnitSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.UnitSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.RefTemp;
			this.UnitSettingControl.Series = null;
			this.UnitSettingControl.Size = new System.Drawing.Size(800, 360);
			this.UnitSettingControl.TabIndex = 1;
			this.UnitSettingControl.Updated += new System.EventHandler(this.UnitSettingControl_Updated);
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionPanel.Controls.Add(this.Description1Label);
			this.DescriptionPanel.Location = new System.Drawing.Point(10, 10);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.Size = new System.Drawing.Size(836, 20);
			this.DescriptionPanel.TabIndex = 16;
			// 
			// Description1Label
			// 
			this.Description1Label.AutoSize = true;
			this.Description1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Description1Label.Location = new System.Drawing.Point(5, 5);
			this.Description1Label.Margin = new System.Windows.Forms.Padding(3);
			this.Description1Label.Name = "Description1Label";
			this.Description1Label.Size = new System.Drawing.Size(223, 13);
			this.Description1Label.TabIndex = 0;
			this.Description1Label.Text = "庫内温度帳票の帳票設定をしてください。";
			// 
			// SettingTabErrorProvider
			// 
			this.SettingTabErrorProvider.BlinkRate = 250;
			this.SettingTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.SettingTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("SettingTabErrorProvider.Icon")));
			this.SettingTabErrorProvider.TargetControl = this.SettingTabControl;
			// 
			// AcceptButtonVisible
			// 
			this.AcceptButtonVisible = true;
			// 
			// CancelButtonVisible
			// 
			this.CancelButtonVisible = true;
			// 
			// RefTempSettingDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(874, 572);
			this.Name = "RefTempSettingDialog";
			this.TitleText = "庫内温度 帳票設定";
			this.Load += new System.EventHandler(this.RefTempSettingDialog_Load);
			this.ContentsPanel.ResumeLayout(false);
			this.SettingTabControl.ResumeLayout(false);
			this.ReportSettingTabPage.ResumeLayout(false);
			this.ReportSettingPanel.ResumeLayout(false);
			this.InformationFlowLayoutPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.InformationPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.UnitSettingTabPage.ResumeLayout(false);
			this.UnitSettingPanel.ResumeLayout(false);
			this.DescriptionPanel.ResumeLayout(false);
			this.DescriptionPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		private Settings.SeriesSetting _Series;
		private System.Windows.Forms.Panel DescriptionPanel;
		private System.Windows.Forms.Label Description1Label;
		private System.Windows.Forms.TabControl SettingTabControl;
		private System.Windows.Forms.TabPage ReportSettingTabPage;
		private System.Windows.Forms.Panel ReportSettingPanel;
		private Controls.Templates.ReportSettingControl ReportSettingControl;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.FlowLayoutPanel InformationFlowLayoutPanel;
		private System.Windows.Forms.PictureBox InformationPictureBox;
		private System.Windows.Forms.Label InformationLabel;
		private CustomControls.TabErrorProvider SettingTabErrorProvider;
		private System.Windows.Forms.TabPage UnitSettingTabPage;
		private System.Windows.Forms.Panel UnitSettingPanel;
		private Controls.Templates.RefTempUnitSettingControl UnitSettingControl;
	}
}
