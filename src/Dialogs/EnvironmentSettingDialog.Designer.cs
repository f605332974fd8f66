namespace ReportTool.Dialogs
{
    partial class EnvironmentSettingDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ReportTool.Controls.GroupTitleControl CsvSettingGroupTitleControl;
        private System.Windows.Forms.Panel CsvSettingPanel;
        private System.Windows.Forms.FlowLayoutPanel CsvRootPathFlowLayoutPanel;
        private System.Windows.Forms.TextBox CsvRootPathTextBox;
        private System.Windows.Forms.Label CsvRootPathLabel;
        private System.Windows.Forms.Button CsvRootPathBrowseButton;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        #region Property

        private string CsvRootPath
        {
            get => CsvRootPathTextBox.Text;
            set => CsvRootPathTextBox.Text = value;
        }

        #endregion // Property
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.CsvSettingGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
            this.CsvSettingPanel = new System.Windows.Forms.Panel();
            this.CsvRootPathLabel = new System.Windows.Forms.Label();
            this.CsvRootPathFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CsvRootPathTextBox = new System.Windows.Forms.TextBox();
            this.CsvRootPathBrowseButton = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ContentsPanel.SuspendLayout();
            this.CsvSettingPanel.SuspendLayout();
            this.CsvRootPathFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            //
            // ContentsPanel
            //
            this.ContentsPanel.Controls.Add(this.CsvSettingPanel);
            this.ContentsPanel.Controls.Add(this.CsvSettingGroupTitleControl);
            this.ContentsPanel.Size = new System.Drawing.Size(524, 87);
            // 
            // CsvSettingGroupTitleControl
            // 
            this.CsvSettingGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CsvSettingGroupTitleControl.Location = new System.Drawing.Point(20, 10);
            this.CsvSettingGroupTitleControl.Name = "CsvSettingGroupTitleControl";
            this.CsvSettingGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.CsvSettingGroupTitleControl.Size = new System.Drawing.Size(474, 24);
            this.CsvSettingGroupTitleControl.TabIndex = 0;
            this.CsvSettingGroupTitleControl.TabStop = false;
            this.CsvSettingGroupTitleControl.TitleText = "CSV設定";
            // 
            // CsvSettingPanel
            // 
            this.CsvSettingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CsvSettingPanel.Controls.Add(this.CsvRootPathLabel);
            this.CsvSettingPanel.Controls.Add(this.CsvRootPathFlowLayoutPanel);
            this.CsvSettingPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvSettingPanel.Location = new System.Drawing.Point(20, 40);
            this.CsvSettingPanel.Name = "CsvSettingPanel";
            this.CsvSettingPanel.Size = new System.Drawing.Size(474, 30);
            this.CsvSettingPanel.TabIndex = 1;
            // 
            // CsvRootPathLabel
            // 
            this.CsvRootPathLabel.AutoSize = true;
            this.CsvRootPathLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvRootPathLabel.Location = new System.Drawing.Point(20, 7);
            this.CsvRootPathLabel.Name = "CsvRootPathLabel";
            this.CsvRootPathLabel.Size = new System.Drawing.Size(56, 16);
            this.CsvRootPathLabel.TabIndex = 0;
            this.CsvRootPathLabel.Text = "保存先";
            // 
            // CsvRootPathFlowLayoutPanel
            // 
            this.CsvRootPathFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CsvRootPathFlowLayoutPanel.Controls.Add(this.CsvRootPathTextBox);
            this.CsvRootPathFlowLayoutPanel.Controls.Add(this.CsvRootPathBrowseButton);
            this.CsvRootPathFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvRootPathFlowLayoutPanel.Location = new System.Drawing.Point(100, 0);
            this.CsvRootPathFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CsvRootPathFlowLayoutPanel.Name = "CsvRootPathFlowLayoutPanel";
            this.CsvRootPathFlowLayoutPanel.Size = new System.Drawing.Size(373, 30);
            this.CsvRootPathFlowLayoutPanel.TabIndex = 4;
            // 
            // CsvRootPathTextBox
            // 
            this.CsvRootPathTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CsvRootPathTextBox.Location = new System.Drawing.Point(3, 3);
            this.CsvRootPathTextBox.Name = "CsvRootPathTextBox";
            this.CsvRootPathTextBox.Size = new System.Drawing.Size(300, 23);
            this.CsvRootPathTextBox.TabIndex = 1;
            // 
            // CsvRootPathBrowseButton
            // 
            this.CsvRootPathBrowseButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CsvRootPathBrowseButton.Location = new System.Drawing.Point(309, 0);
            this.CsvRootPathBrowseButton.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.CsvRootPathBrowseButton.Name = "CsvRootPathBrowseButton";
            this.CsvRootPathBrowseButton.Size = new System.Drawing.Size(60, 30);
            this.CsvRootPathBrowseButton.TabIndex = 3;
            this.CsvRootPathBrowseButton.Text = "参照";
            this.CsvRootPathBrowseButton.UseVisualStyleBackColor = true;
            this.CsvRootPathBrowseButton.Click += new System.EventHandler(this.CsvRootPathBrowseButton_Click);
            //
            // errorProvider1
            //
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // EnvironmentSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButtonVisible = true;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(534, 181);
            this.Name = "EnvironmentSettingDialog";
            this.TitleText = "環境設定";
            this.Load += new System.EventHandler(this.EnvironmentSettingDialog_Load);
            this.ContentsPanel.ResumeLayout(false);
            this.CsvSettingPanel.ResumeLayout(false);
            this.CsvSettingPanel.PerformLayout();
            this.CsvRootPathFlowLayoutPanel.ResumeLayout(false);
            this.CsvRootPathFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
