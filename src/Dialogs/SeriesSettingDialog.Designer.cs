using ReportTool.Controls;
using ReportTool.Controls.Templates;
using ReportTool.CustomControls;
namespace ReportTool.Dialogs
{
    partial class SeriesSettingDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeriesSettingDialog));
            this.AeSettingTabControl = new System.Windows.Forms.TabControl();
            this.AeSettingTab0TabPage = new System.Windows.Forms.TabPage();
            this.AeSettingTab0Panel = new System.Windows.Forms.Panel();
            this.AeSettingTab0Control = new ReportTool.Controls.Templates.ControllerSettingControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.AeSettingTab1TabPage = new System.Windows.Forms.TabPage();
            this.AeSettingTab1Panel = new System.Windows.Forms.Panel();
            this.AeSettingTab1Control = new ReportTool.Controls.Templates.ControllerSettingControl();
            this.AeSettingTab2TabPage = new System.Windows.Forms.TabPage();
            this.AeSettingTab2Panel = new System.Windows.Forms.Panel();
            this.AeSettingTab2Control = new ReportTool.Controls.Templates.ControllerSettingControl();
            this.AeSettingTab3TabPage = new System.Windows.Forms.TabPage();
            this.AeSettingTab3Panel = new System.Windows.Forms.Panel();
            this.AeSettingTab3Control = new ReportTool.Controls.Templates.ControllerSettingControl();
            this.AeSettingTab4TabPage = new System.Windows.Forms.TabPage();
            this.AeSettingTab4Panel = new System.Windows.Forms.Panel();
            this.AeSettingTab4Control = new ReportTool.Controls.Templates.ControllerSettingControl();
            this.ReportSettingGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
            this.ReportSettingPanel = new System.Windows.Forms.Panel();
            this.ConfigurationControl = new ReportTool.Controls.ConfigurationControl();
            this.ConfigurationLabel = new System.Windows.Forms.Label();
            this.StoppedDataFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SeriesNameTextBox = new System.Windows.Forms.TextBox();
            this.SeriesNameLabel = new System.Windows.Forms.Label();
            this.UnitSettingGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
            this.AeSettingTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
            this.ContentsPanel.SuspendLayout();
            this.AeSettingTabControl.SuspendLayout();
            this.AeSettingTab0TabPage.SuspendLayout();
            this.AeSettingTab0Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.AeSettingTab1TabPage.SuspendLayout();
            this.AeSettingTab1Panel.SuspendLayout();
            this.AeSettingTab2TabPage.SuspendLayout();
            this.AeSettingTab2Panel.SuspendLayout();
            this.AeSettingTab3TabPage.SuspendLayout();
            this.AeSettingTab3Panel.SuspendLayout();
            this.AeSettingTab4TabPage.SuspendLayout();
            this.AeSettingTab4Panel.SuspendLayout();
            this.ReportSettingPanel.SuspendLayout();
            this.StoppedDataFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.Controls.Add(this.UnitSettingGroupTitleControl);
            this.ContentsPanel.Controls.Add(this.ReportSettingPanel);
            this.ContentsPanel.Controls.Add(this.ReportSettingGroupTitleControl);
            this.ContentsPanel.Controls.Add(this.AeSettingTabControl);
            this.ContentsPanel.Size = new System.Drawing.Size(514, 488);
            // 
            // AeSettingTabControl
            // 
            this.AeSettingTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.AeSettingTabControl.Controls.Add(this.AeSettingTab0TabPage);
            this.AeSettingTabControl.Controls.Add(this.AeSettingTab1TabPage);
            this.AeSettingTabControl.Controls.Add(this.AeSettingTab2TabPage);
            this.AeSettingTabControl.Controls.Add(this.AeSettingTab3TabPage);
            this.AeSettingTabControl.Controls.Add(this.AeSettingTab4TabPage);
            this.AeSettingTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeSettingTabControl.ItemSize = new System.Drawing.Size(75, 25);
            this.AeSettingTabControl.Location = new System.Drawing.Point(20, 150);
            this.AeSettingTabControl.Name = "AeSettingTabControl";
            this.AeSettingTabControl.SelectedIndex = 0;
            this.AeSettingTabControl.Size = new System.Drawing.Size(474, 325);
            this.AeSettingTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.AeSettingTabControl.TabIndex = 2;
            // 
            // AeSettingTab0TabPage
            // 
            this.AeSettingTab0TabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AeSettingTab0TabPage.Controls.Add(this.AeSettingTab0Panel);
            this.AeSettingTab0TabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeSettingTab0TabPage.ImageIndex = 0;
            this.AeSettingTab0TabPage.Location = new System.Drawing.Point(4, 29);
            this.AeSettingTab0TabPage.Name = "AeSettingTab0TabPage";
            this.AeSettingTab0TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AeSettingTab0TabPage.Size = new System.Drawing.Size(466, 292);
            this.AeSettingTab0TabPage.TabIndex = 0;
            this.AeSettingTab0TabPage.Text = "AE-200";
            this.AeSettingTab0TabPage.UseVisualStyleBackColor = true;
            // 
            // AeSettingTab0Panel
            // 
            this.AeSettingTab0Panel.Controls.Add(this.AeSettingTab0Control);
            this.AeSettingTab0Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab0Panel.Location = new System.Drawing.Point(3, 3);
            this.AeSettingTab0Panel.Name = "AeSettingTab0Panel";
            this.AeSettingTab0Panel.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab0Panel.TabIndex = 0;
            // 
            // AeSettingTab0Control
            // 
            this.AeSettingTab0Control.Ae = ReportTool.Enums.AeEnum.AE_200;
            this.AeSettingTab0Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab0Control.ErrorProvider = this.errorProvider1;
            this.AeSettingTab0Control.Location = new System.Drawing.Point(0, 0);
            this.AeSettingTab0Control.Name = "AeSettingTab0Control";
            this.AeSettingTab0Control.Padding = new System.Windows.Forms.Padding(1);
            this.AeSettingTab0Control.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab0Control.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // AeSettingTab1TabPage
            // 
            this.AeSettingTab1TabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AeSettingTab1TabPage.Controls.Add(this.AeSettingTab1Panel);
            this.AeSettingTab1TabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeSettingTab1TabPage.Location = new System.Drawing.Point(4, 29);
            this.AeSettingTab1TabPage.Name = "AeSettingTab1TabPage";
            this.AeSettingTab1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AeSettingTab1TabPage.Size = new System.Drawing.Size(466, 292);
            this.AeSettingTab1TabPage.TabIndex = 1;
            this.AeSettingTab1TabPage.Text = "Exp1";
            this.AeSettingTab1TabPage.UseVisualStyleBackColor = true;
            // 
            // AeSettingTab1Panel
            // 
            this.AeSettingTab1Panel.Controls.Add(this.AeSettingTab1Control);
            this.AeSettingTab1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab1Panel.Location = new System.Drawing.Point(3, 3);
            this.AeSettingTab1Panel.Name = "AeSettingTab1Panel";
            this.AeSettingTab1Panel.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab1Panel.TabIndex = 0;
            // 
            // AeSettingTab1Control
            // 
            this.AeSettingTab1Control.Ae = ReportTool.Enums.AeEnum.EXP1;
            this.AeSettingTab1Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab1Control.ErrorProvider = this.errorProvider1;
            this.AeSettingTab1Control.Location = new System.Drawing.Point(0, 0);
            this.AeSettingTab1Control.Name = "AeSettingTab1Control";
            this.AeSettingTab1Control.Padding = new System.Windows.Forms.Padding(1);
            this.AeSettingTab1Control.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab1Control.TabIndex = 0;
            // 
            // AeSettingTab2TabPage
            // 
            this.AeSettingTab2TabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AeSettingTab2TabPage.Controls.Add(this.AeSettingTab2Panel);
            this.AeSettingTab2TabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeSettingTab2TabPage.Location = new System.Drawing.Point(4, 29);
            this.AeSettingTab2TabPage.Name = "AeSettingTab2TabPage";
            this.AeSettingTab2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AeSettingTab2TabPage.Size = new System.Drawing.Size(466, 292);
            this.AeSettingTab2TabPage.TabIndex = 2;
            this.AeSettingTab2TabPage.Text = "Exp2";
            this.AeSettingTab2TabPage.UseVisualStyleBackColor = true;
            // 
            // AeSettingTab2Panel
            // 
            this.AeSettingTab2Panel.Controls.Add(this.AeSettingTab2Control);
            this.AeSettingTab2Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab2Panel.Location = new System.Drawing.Point(3, 3);
            this.AeSettingTab2Panel.Name = "AeSettingTab2Panel";
            this.AeSettingTab2Panel.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab2Panel.TabIndex = 0;
            // 
            // AeSettingTab2Control
            // 
            this.AeSettingTab2Control.Ae = ReportTool.Enums.AeEnum.EXP2;
            this.AeSettingTab2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab2Control.ErrorProvider = this.errorProvider1;
            this.AeSettingTab2Control.Location = new System.Drawing.Point(0, 0);
            this.AeSettingTab2Control.Name = "AeSettingTab2Control";
            this.AeSettingTab2Control.Padding = new System.Windows.Forms.Padding(1);
            this.AeSettingTab2Control.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab2Control.TabIndex = 0;
            // 
            // AeSettingTab3TabPage
            // 
            this.AeSettingTab3TabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AeSettingTab3TabPage.Controls.Add(this.AeSettingTab3Panel);
            this.AeSettingTab3TabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeSettingTab3TabPage.Location = new System.Drawing.Point(4, 29);
            this.AeSettingTab3TabPage.Name = "AeSettingTab3TabPage";
            this.AeSettingTab3TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AeSettingTab3TabPage.Size = new System.Drawing.Size(466, 292);
            this.AeSettingTab3TabPage.TabIndex = 3;
            this.AeSettingTab3TabPage.Text = "Exp3";
            this.AeSettingTab3TabPage.UseVisualStyleBackColor = true;
            // 
            // AeSettingTab3Panel
            // 
            this.AeSettingTab3Panel.Controls.Add(this.AeSettingTab3Control);
            this.AeSettingTab3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab3Panel.Location = new System.Drawing.Point(3, 3);
            this.AeSettingTab3Panel.Name = "AeSettingTab3Panel";
            this.AeSettingTab3Panel.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab3Panel.TabIndex = 0;
            // 
            // AeSettingTab3Control
            // 
            this.AeSettingTab3Control.Ae = ReportTool.Enums.AeEnum.EXP3;
            this.AeSettingTab3Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab3Control.ErrorProvider = this.errorProvider1;
            this.AeSettingTab3Control.Location = new System.Drawing.Point(0, 0);
            this.AeSettingTab3Control.Name = "AeSettingTab3Control";
            this.AeSettingTab3Control.Padding = new System.Windows.Forms.Padding(1);
            this.AeSettingTab3Control.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab3Control.TabIndex = 0;
            // 
            // AeSettingTab4TabPage
            // 
            this.AeSettingTab4TabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AeSettingTab4TabPage.Controls.Add(this.AeSettingTab4Panel);
            this.AeSettingTab4TabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.AeSettingTab4TabPage.Location = new System.Drawing.Point(4, 29);
            this.AeSettingTab4TabPage.Name = "AeSettingTab4TabPage";
            this.AeSettingTab4TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AeSettingTab4TabPage.Size = new System.Drawing.Size(466, 292);
            this.AeSettingTab4TabPage.TabIndex = 4;
            this.AeSettingTab4TabPage.Text = "Exp4";
            this.AeSettingTab4TabPage.UseVisualStyleBackColor = true;
            // 
            // AeSettingTab4Panel
            // 
            this.AeSettingTab4Panel.Controls.Add(this.AeSettingTab4Control);
            this.AeSettingTab4Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab4Panel.Location = new System.Drawing.Point(3, 3);
            this.AeSettingTab4Panel.Name = "AeSettingTab4Panel";
            this.AeSettingTab4Panel.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab4Panel.TabIndex = 1;
            // 
            // AeSettingTab4Control
            // 
            this.AeSettingTab4Control.Ae = ReportTool.Enums.AeEnum.EXP4;
            this.AeSettingTab4Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AeSettingTab4Control.ErrorProvider = this.errorProvider1;
            this.AeSettingTab4Control.Location = new System.Drawing.Point(0, 0);
            this.AeSettingTab4Control.Name = "AeSettingTab4Control";
            this.AeSettingTab4Control.Padding = new System.Windows.Forms.Padding(1);
            this.AeSettingTab4Control.Size = new System.Drawing.Size(458, 284);
            this.AeSettingTab4Control.TabIndex = 0;
            // 
            // ReportSettingGroupTitleControl
            // 
            this.ReportSettingGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportSettingGroupTitleControl.Location = new System.Drawing.Point(20, 10);
            this.ReportSettingGroupTitleControl.Name = "ReportSettingGroupTitleControl";
            this.ReportSettingGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.ReportSettingGroupTitleControl.Size = new System.Drawing.Size(470, 24);
            this.ReportSettingGroupTitleControl.TabIndex = 0;
            this.ReportSettingGroupTitleControl.TabStop = false;
            this.ReportSettingGroupTitleControl.TitleText = "基本設定";
            // 
            // ReportSettingPanel
            // 
            this.ReportSettingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReportSettingPanel.Controls.Add(this.ConfigurationControl);
            this.ReportSettingPanel.Controls.Add(this.ConfigurationLabel);
            this.ReportSettingPanel.Controls.Add(this.StoppedDataFlowLayoutPanel);
            this.ReportSettingPanel.Controls.Add(this.SeriesNameLabel);
            this.ReportSettingPanel.Location = new System.Drawing.Point(20, 40);
            this.ReportSettingPanel.Name = "ReportSettingPanel";
            this.ReportSettingPanel.Size = new System.Drawing.Size(470, 60);
            this.ReportSettingPanel.TabIndex = 1;
            // 
            // ConfigurationControl
            // 
            this.ConfigurationControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.ConfigurationControl.Location = new System.Drawing.Point(120, 30);
            this.ConfigurationControl.Margin = new System.Windows.Forms.Padding(4);
            this.ConfigurationControl.Name = "ConfigurationControl";
            this.ConfigurationControl.Padding = new System.Windows.Forms.Padding(1);
            this.ConfigurationControl.Size = new System.Drawing.Size(350, 30);
            this.ConfigurationControl.TabIndex = 2;
            this.ConfigurationControl.Value = ReportTool.Enums.ConfigurationEnum.None;
            this.ConfigurationControl.ValueChanged += new System.EventHandler(this.ConfigurationControl_ValueChanged);
            // 
            // ConfigurationLabel
            // 
            this.ConfigurationLabel.AutoSize = true;
            this.ConfigurationLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ConfigurationLabel.Location = new System.Drawing.Point(20, 37);
            this.ConfigurationLabel.Name = "ConfigurationLabel";
            this.ConfigurationLabel.Size = new System.Drawing.Size(72, 16);
            this.ConfigurationLabel.TabIndex = 0;
            this.ConfigurationLabel.Text = "系統構成";
            // 
            // StoppedDataFlowLayoutPanel
            // 
            this.StoppedDataFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StoppedDataFlowLayoutPanel.Controls.Add(this.SeriesNameTextBox);
            this.StoppedDataFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.StoppedDataFlowLayoutPanel.Location = new System.Drawing.Point(120, 0);
            this.StoppedDataFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.StoppedDataFlowLayoutPanel.Name = "StoppedDataFlowLayoutPanel";
            this.StoppedDataFlowLayoutPanel.Size = new System.Drawing.Size(350, 30);
            this.StoppedDataFlowLayoutPanel.TabIndex = 1;
            // 
            // SeriesNameTextBox
            // 
            this.SeriesNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SeriesNameTextBox.Location = new System.Drawing.Point(3, 3);
            this.SeriesNameTextBox.MaxLength = 20;
            this.SeriesNameTextBox.Name = "SeriesNameTextBox";
            this.SeriesNameTextBox.Size = new System.Drawing.Size(340, 23);
            this.SeriesNameTextBox.TabIndex = 1;
            // 
            // SeriesNameLabel
            // 
            this.SeriesNameLabel.AutoSize = true;
            this.SeriesNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SeriesNameLabel.Location = new System.Drawing.Point(20, 7);
            this.SeriesNameLabel.Name = "SeriesNameLabel";
            this.SeriesNameLabel.Size = new System.Drawing.Size(72, 16);
            this.SeriesNameLabel.TabIndex = 0;
            this.SeriesNameLabel.Text = "系統名称";
            // 
            // UnitSettingGroupTitleControl
            // 
            this.UnitSettingGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitSettingGroupTitleControl.Location = new System.Drawing.Point(20, 120);
            this.UnitSettingGroupTitleControl.Name = "UnitSettingGroupTitleControl";
            this.UnitSettingGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.UnitSettingGroupTitleControl.Size = new System.Drawing.Size(470, 24);
            this.UnitSettingGroupTitleControl.TabIndex = 0;
            this.UnitSettingGroupTitleControl.TabStop = false;
            this.UnitSettingGroupTitleControl.TitleText = "系統内構成";
            // 
            // AeSettingTabErrorProvider
            // 
            this.AeSettingTabErrorProvider.BlinkRate = 250;
            this.AeSettingTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.AeSettingTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("AeSettingTabErrorProvider.Icon")));
            this.AeSettingTabErrorProvider.TargetControl = this.AeSettingTabControl;
            // 
            // SeriesSettingDialog
            // 
            this.AcceptButtonVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(524, 582);
            this.Name = "SeriesSettingDialog";
            this.TitleText = "系統設定";
            this.Load += new System.EventHandler(this.SeriesSettingDialog_Load);
            this.Shown += new System.EventHandler(this.SeriesSettingDialog_Shown);
            this.ContentsPanel.ResumeLayout(false);
            this.AeSettingTabControl.ResumeLayout(false);
            this.AeSettingTab0TabPage.ResumeLayout(false);
            this.AeSettingTab0Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.AeSettingTab1TabPage.ResumeLayout(false);
            this.AeSettingTab1Panel.ResumeLayout(false);
            this.AeSettingTab2TabPage.ResumeLayout(false);
            this.AeSettingTab2Panel.ResumeLayout(false);
            this.AeSettingTab3TabPage.ResumeLayout(false);
            this.AeSettingTab3Panel.ResumeLayout(false);
            this.AeSettingTab4TabPage.ResumeLayout(false);
            this.AeSettingTab4Panel.ResumeLayout(false);
            this.ReportSettingPanel.ResumeLayout(false);
            this.ReportSettingPanel.PerformLayout();
            this.StoppedDataFlowLayoutPanel.ResumeLayout(false);
            this.StoppedDataFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.TabControl AeSettingTabControl;
        private System.Windows.Forms.TabPage AeSettingTab0TabPage;
        private System.Windows.Forms.TabPage AeSettingTab1TabPage;
        private System.Windows.Forms.TabPage AeSettingTab2TabPage;
        private System.Windows.Forms.TabPage AeSettingTab3TabPage;
        private System.Windows.Forms.Panel AeSettingTab0Panel;
        private ControllerSettingControl AeSettingTab0Control;
        private System.Windows.Forms.Panel AeSettingTab1Panel;
        private ControllerSettingControl AeSettingTab1Control;
        private System.Windows.Forms.Panel AeSettingTab2Panel;
        private ControllerSettingControl AeSettingTab2Control;
        private System.Windows.Forms.Panel AeSettingTab3Panel;
        private ControllerSettingControl AeSettingTab3Control;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private GroupTitleControl ReportSettingGroupTitleControl;
        private System.Windows.Forms.Panel ReportSettingPanel;
        private System.Windows.Forms.FlowLayoutPanel StoppedDataFlowLayoutPanel;
        private System.Windows.Forms.Label SeriesNameLabel;
        private System.Windows.Forms.TextBox SeriesNameTextBox;
        private GroupTitleControl UnitSettingGroupTitleControl;
        private System.Windows.Forms.TabPage AeSettingTab4TabPage;
        private System.Windows.Forms.Panel AeSettingTab4Panel;
        private ControllerSettingControl AeSettingTab4Control;
        #endregion

        #region フィールド
        /// <summary>
        /// システム構成ラベル
        /// </summary>
        private System.Windows.Forms.Label ConfigurationLabel;
        /// <summary>
        /// システム構成ドロップダウン
        /// </summary>
        private ConfigurationControl ConfigurationControl;
        /// <summary>
        /// 制御装置設定タブエラープロバイダー
        /// </summary>
        private TabErrorProvider AeSettingTabErrorProvider;
        #endregion
    }
}
