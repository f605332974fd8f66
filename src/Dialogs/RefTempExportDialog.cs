using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using ReportTool.Controls;
using ReportTool.Controls.Templates;
using ReportTool.CustomControls;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;

namespace ReportTool.Dialogs
{
	public class RefTempExportDialog : AbstractDialog
	{
		//指定された機種種別
		private SeriesSetting _Series;
		private System.ComponentModel.IContainer components;
		private Panel DescriptionPanel;
		private Label Description2Label;
		private Label Description1Label;
		private GroupTitleControl ReportTypeGroupTitleControl;
		private ErrorProvider errorProvider1;
		private TabControl ReportTypeTabControl;
		private TabPage HourlyTabPage;
		private Panel HourlyPanel;
		private ExportSettingControl HourlyExportSettingControl;
		private TabPage DailyTabPage;
		private Panel DailyPanel;
		private ExportSettingControl DailyExportSettingControl;
		private TabPage MonthlyTabPage;
		private Panel MonthlyPanel;
		private ExportSettingControl MonthlyExportSettingControl;
		private TabErrorProvider ReportTypeTabErrorProvider;

		public ReportTypeEnum ReportType
		{
			get { return (ReportTypeEnum)ReportTypeTabControl.SelectedTab.Tag; }
		}

		private RefTempExportDialog()
		{
			InitializeComponent();

			HourlyTabPage.Tag = ReportTypeEnum.Hourly;
			DailyTabPage.Tag = ReportTypeEnum.Daily;
			MonthlyTabPage.Tag = ReportTypeEnum.Monthly;

		}

		/// <param name="series">機種設定</param>
		public RefTempExportDialog(SeriesSetting series) : this()
		{
			_Series = series;
		}

		private void RefTempExportDialog_Load(object sender, System.EventArgs e)
		{
			HourlyExportSettingControl.Series = _Series;
			DailyExportSettingControl.Series = _Series;
			MonthlyExportSettingControl.Series = _Series;
		}

		protected override bool AcceptValidation()
		{
			bool valid = true;

			//初期化
			errorProvider1.Clear();
			ReportTypeTabErrorProvider.Clear();

			bool valid1 = true;                                   
			switch (ReportType)
			{                                                     
				case ReportTypeEnum.Hourly:                       
					valid1 &= HourlyExportSettingControl.Validate();   
					break;                                        
				case ReportTypeEnum.Daily:                        
					valid1 &= DailyExportSettingControl.Validate();    
					break;                                        
				case ReportTypeEnum.Monthly:                      
					valid1 &= MonthlyExportSettingControl.Validate();  
					break;                                        
			}                                                     
			if (!valid1)          
			{                     
				ReportTypeTabErrorProvider.SetError(ReportTypeTabControl.SelectedIndex, MessageEnum.E_InputHasWrong.GetMessage());
			}                     

			//全体のvalidを更新
			valid &= valid1;

			return valid;
		}

		protected override void SetResult()
		{
			base.SetResult();
			switch (ReportType)
			{
				case ReportTypeEnum.Hourly:
					HourlyExportSettingControl.SetResult();
					break;
				case ReportTypeEnum.Daily:
					DailyExportSettingControl.SetResult();
					break;
				case ReportTypeEnum.Monthly:
					MonthlyExportSettingControl.SetResult();
					break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefTempExportDialog));
			this.DescriptionPanel = new System.Windows.Forms.Panel();
			this.Description2Label = new System.Windows.Forms.Label();
			this.Description1Label = new System.Windows.Forms.Label();
			this.ReportTypeGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.ReportTypeTabControl = new System.Windows.Forms.TabControl();
			this.HourlyTabPage = new System.Windows.Forms.TabPage();
			this.HourlyPanel = new System.Windows.Forms.Panel();
			this.HourlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.DailyTabPage = new System.Windows.Forms.TabPage();
			this.DailyPanel = new System.Windows.Forms.Panel();
			this.DailyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.MonthlyTabPage = new System.Windows.Forms.TabPage();
			this.MonthlyPanel = new System.Windows.Forms.Panel();
			this.MonthlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.ReportTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.ContentsPanel.SuspendLayout();
			this.DescriptionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.ReportTypeTabControl.SuspendLayout();
			this.HourlyTabPage.SuspendLayout();
			this.HourlyPanel.SuspendLayout();
			this.DailyTabPage.SuspendLayout();
			this.DailyPanel.SuspendLayout();
			this.MonthlyTabPage.SuspendLayout();
			this.MonthlyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.Controls.Add(this.ReportTypeTabControl);
			this.ContentsPanel.Controls.Add(this.ReportTypeGroupTitleControl);
			this.ContentsPanel.Controls.Add(this.DescriptionPanel);
			this.ContentsPanel.Size = new System.Drawing.Size(574, 197);
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionPanel.Controls.Add(this.Description2Label);
			this.DescriptionPanel.Controls.Add(this.Description1Label);
			this.DescriptionPanel.Location = new System.Drawing.Point(10, 10);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.Size = new System.Drawing.Size(550, 40);
			this.DescriptionPanel.TabIndex = 2;
			// 
			// Description2Label
			// 
			this.Description2Label.AutoSize = true;
			this.Description2Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Description2Label.Location = new System.Drawing.Point(5, 22);
			this.Description2Label.Margin = new System.Windows.Forms.Padding(3);
			this.Description2Label.Name = "Description2Label";
			this.Description2Label.Size = new System.Drawing.Size(426, 13);
			this.Description2Label.TabIndex = 0;
			this.Description2Label.Text = "庫内温度帳票を出力するためには、予め庫内温度帳票の帳票設定が必要です。";
			// 
			// Description1Label
			// 
			this.Description1Label.AutoSize = true;
			this.Description1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Description1Label.Location = new System.Drawing.Point(5, 5);
			this.Description1Label.Margin = new System.Windows.Forms.Padding(3);
			this.Description1Label.Name = "Description1Label";
			this.Description1Label.Size = new System.Drawing.Size(249, 13);
			this.Description1Label.TabIndex = 0;
			this.Description1Label.Text = "庫内温度帳票の帳票種別を選択してください。";
			// 
			// ReportTypeGroupTitleControl
			// 
			this.ReportTypeGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ReportTypeGroupTitleControl.Location = new System.Drawing.Point(10, 60);
			this.ReportTypeGroupTitleControl.Name = "ReportTypeGroupTitleControl";
			this.ReportTypeGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
			this.ReportTypeGroupTitleControl.Size = new System.Drawing.Size(550, 24);
			this.ReportTypeGroupTitleControl.TabIndex = 6;
			this.ReportTypeGroupTitleControl.TabStop = false;
			this.ReportTypeGroupTitleControl.TitleText = "帳票種別";
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// ReportTypeTabControl
			// 
			this.ReportTypeTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ReportTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.ReportTypeTabControl.Controls.Add(this.HourlyTabPage);
			this.ReportTypeTabControl.Controls.Add(this.DailyTabPage);
			this.ReportTypeTabControl.Controls.Add(this.MonthlyTabPage);
			this.ReportTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.ReportTypeTabControl.ItemSize = new System.Drawing.Size(75, 25);
			this.ReportTypeTabControl.Location = new System.Drawing.Point(10, 90);
			this.ReportTypeTabControl.Name = "ReportTypeTabControl";
			this.ReportTypeTabControl.SelectedIndex = 0;
			this.ReportTypeTabControl.Size = new System.Drawing.Size(550, 90);
			this.ReportTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.ReportTypeTabControl.TabIndex = 8;
			// 
			// HourlyTabPage
			// 
			this.HourlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.HourlyTabPage.Controls.Add(this.HourlyPanel);
			this.HourlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.HourlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.HourlyTabPage.Name = "HourlyTabPage";
			this.HourlyTabPage.Size = new System.Drawing.Size(542, 57);
			this.HourlyTabPage.TabIndex = 1;
			this.HourlyTabPage.Text = "時間別";
			this.HourlyTabPage.UseVisualStyleBackColor = true;
			// 
			// HourlyPanel
			// 
			this.HourlyPanel.Controls.Add(this.HourlyExportSettingControl);
			this.HourlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.HourlyPanel.Location = new System.Drawing.Point(0, 0);
			this.HourlyPanel.Name = "HourlyPanel";
			this.HourlyPanel.Size = new System.Drawing.Size(540, 55);
			this.HourlyPanel.TabIndex = 4;
			// 
			// HourlyExportSettingControl
			// 
			this.HourlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.HourlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.HourlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.HourlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.None;
			this.HourlyExportSettingControl.Name = "HourlyExportSettingControl";
			this.HourlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.HourlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.RefTemp;
			this.HourlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Hourly;
			this.HourlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.None;
			this.HourlyExportSettingControl.Size = new System.Drawing.Size(520, 33);
			this.HourlyExportSettingControl.TabIndex = 0;
			// 
			// DailyTabPage
			// 
			this.DailyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DailyTabPage.Controls.Add(this.DailyPanel);
			this.DailyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.DailyTabPage.Location = new System.Drawing.Point(4, 29);
			this.DailyTabPage.Name = "DailyTabPage";
			this.DailyTabPage.Size = new System.Drawing.Size(542, 57);
			this.DailyTabPage.TabIndex = 2;
			this.DailyTabPage.Text = "日別";
			this.DailyTabPage.UseVisualStyleBackColor = true;
			// 
			// DailyPanel
			// 
			this.DailyPanel.Controls.Add(this.DailyExportSettingControl);
			this.DailyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DailyPanel.Location = new System.Drawing.Point(0, 0);
			this.DailyPanel.Name = "DailyPanel";
			this.DailyPanel.Size = new System.Drawing.Size(540, 55);
			this.DailyPanel.TabIndex = 4;
			// 
			// DailyExportSettingControl
			// 
			this.DailyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.DailyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.DailyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.DailyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.None;
			this.DailyExportSettingControl.Name = "DailyExportSettingControl";
			this.DailyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.DailyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.RefTemp;
			this.DailyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
			this.DailyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.None;
			this.DailyExportSettingControl.Size = new System.Drawing.Size(520, 33);
			this.DailyExportSettingControl.TabIndex = 1;
			// 
			// MonthlyTabPage
			// 
			this.MonthlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MonthlyTabPage.Controls.Add(this.MonthlyPanel);
			this.MonthlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.MonthlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.MonthlyTabPage.Name = "MonthlyTabPage";
			this.MonthlyTabPage.Size = new System.Drawing.Size(542, 57);
			this.MonthlyTabPage.TabIndex = 3;
			this.MonthlyTabPage.Text = "月別";
			this.MonthlyTabPage.UseVisualStyleBackColor = true;
			// 
			// MonthlyPanel
			// 
			this.MonthlyPanel.Controls.Add(this.MonthlyExportSettingControl);
			this.MonthlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MonthlyPanel.Location = new System.Drawing.Point(0, 0);
			this.MonthlyPanel.Name = "MonthlyPanel";
			this.MonthlyPanel.Size = new System.Drawing.Size(540, 55);
			this.MonthlyPanel.TabIndex = 4;
			// 
			// MonthlyExportSettingControl
			// 
			this.MonthlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.MonthlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.MonthlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.MonthlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.None;
			this.MonthlyExportSettingControl.Name = "MonthlyExportSettingControl";
			this.MonthlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.MonthlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.RefTemp;
			this.MonthlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Monthly;
			this.MonthlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.None;
			this.MonthlyExportSettingControl.Size = new System.Drawing.Size(520, 33);
			this.MonthlyExportSettingControl.TabIndex = 2;
			// 
			// ReportTypeTabErrorProvider
			// 
			this.ReportTypeTabErrorProvider.BlinkRate = 250;
			this.ReportTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ReportTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ReportTypeTabErrorProvider.Icon")));
			this.ReportTypeTabErrorProvider.TargetControl = this.ReportTypeTabControl;
			// 
			// RefTempExportDialog
			// 
			this.AcceptButtonVisible = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButtonVisible = true;
			this.ClientSize = new System.Drawing.Size(584, 291);
			this.Name = "RefTempExportDialog";
			this.TitleText = "庫内温度 帳票出力";
			this.Load += new System.EventHandler(this.RefTempExportDialog_Load);
			this.ContentsPanel.ResumeLayout(false);
			this.DescriptionPanel.ResumeLayout(false);
			this.DescriptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ReportTypeTabControl.ResumeLayout(false);
			this.HourlyTabPage.ResumeLayout(false);
			this.HourlyPanel.ResumeLayout(false);
			this.DailyTabPage.ResumeLayout(false);
			this.DailyPanel.ResumeLayout(false);
			this.MonthlyTabPage.ResumeLayout(false);
			this.MonthlyPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
