namespace ReportTool.Controls
{
    partial class IpAddressControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.IpAddressFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.IpAddress1TextBox = new System.Windows.Forms.TextBox();
            this.IpAddressSeparator1Label = new System.Windows.Forms.Label();
            this.IpAddress2TextBox = new System.Windows.Forms.TextBox();
            this.IpAddressSeparator2Label = new System.Windows.Forms.Label();
            this.IpAddress3TextBox = new System.Windows.Forms.TextBox();
            this.IpAddressSeparator3Label = new System.Windows.Forms.Label();
            this.IpAddress4TextBox = new System.Windows.Forms.TextBox();
            this.IpAddressFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IpAddressFlowLayoutPanel
            // 
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddress1TextBox);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddressSeparator1Label);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddress2TextBox);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddressSeparator2Label);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddress3TextBox);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddressSeparator3Label);
            this.IpAddressFlowLayoutPanel.Controls.Add(this.IpAddress4TextBox);
            this.IpAddressFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IpAddressFlowLayoutPanel.Location = new System.Drawing.Point(1, 1);
            this.IpAddressFlowLayoutPanel.Name = "IpAddressFlowLayoutPanel";
            this.IpAddressFlowLayoutPanel.Size = new System.Drawing.Size(472, 28);
            this.IpAddressFlowLayoutPanel.TabIndex = 2;
            // 
            // IpAddress1TextBox
            // 
            this.IpAddress1TextBox.Location = new System.Drawing.Point(2, 2);
            this.IpAddress1TextBox.Margin = new System.Windows.Forms.Padding(2);
            this.IpAddress1TextBox.MaxLength = 3;
            this.IpAddress1TextBox.Name = "IpAddress1TextBox";
            this.IpAddress1TextBox.Size = new System.Drawing.Size(30, 19);
            this.IpAddress1TextBox.TabIndex = 1;
            this.IpAddress1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressSeparator1Label
            // 
            this.IpAddressSeparator1Label.AutoSize = true;
            this.IpAddressSeparator1Label.Dock = System.Windows.Forms.DockStyle.Left;
            this.IpAddressSeparator1Label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IpAddressSeparator1Label.Location = new System.Drawing.Point(34, 3);
            this.IpAddressSeparator1Label.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.IpAddressSeparator1Label.Name = "IpAddressSeparator1Label";
            this.IpAddressSeparator1Label.Size = new System.Drawing.Size(12, 17);
            this.IpAddressSeparator1Label.TabIndex = 0;
            this.IpAddressSeparator1Label.Text = ".";
            this.IpAddressSeparator1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddress2TextBox
            // 
            this.IpAddress2TextBox.Location = new System.Drawing.Point(48, 2);
            this.IpAddress2TextBox.Margin = new System.Windows.Forms.Padding(2);
            this.IpAddress2TextBox.MaxLength = 3;
            this.IpAddress2TextBox.Name = "IpAddress2TextBox";
            this.IpAddress2TextBox.Size = new System.Drawing.Size(30, 19);
            this.IpAddress2TextBox.TabIndex = 2;
            this.IpAddress2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressSeparator2Label
            // 
            this.IpAddressSeparator2Label.AutoSize = true;
            this.IpAddressSeparator2Label.Dock = System.Windows.Forms.DockStyle.Left;
            this.IpAddressSeparator2Label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IpAddressSeparator2Label.Location = new System.Drawing.Point(80, 3);
            this.IpAddressSeparator2Label.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.IpAddressSeparator2Label.Name = "IpAddressSeparator2Label";
            this.IpAddressSeparator2Label.Size = new System.Drawing.Size(12, 17);
            this.IpAddressSeparator2Label.TabIndex = 0;
            this.IpAddressSeparator2Label.Text = ".";
            this.IpAddressSeparator2Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddress3TextBox
            // 
            this.IpAddress3TextBox.Location = new System.Drawing.Point(94, 2);
            this.IpAddress3TextBox.Margin = new System.Windows.Forms.Padding(2);
            this.IpAddress3TextBox.MaxLength = 3;
            this.IpAddress3TextBox.Name = "IpAddress3TextBox";
            this.IpAddress3TextBox.Size = new System.Drawing.Size(30, 19);
            this.IpAddress3TextBox.TabIndex = 3;
            this.IpAddress3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressSeparator3Label
            // 
            this.IpAddressSeparator3Label.AutoSize = true;
            this.IpAddressSeparator3Label.Dock = System.Windows.Forms.DockStyle.Left;
            this.IpAddressSeparator3Label.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.IpAddressSeparator3Label.Location = new System.Drawing.Point(126, 3);
            this.IpAddressSeparator3Label.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.IpAddressSeparator3Label.Name = "IpAddressSeparator3Label";
            this.IpAddressSeparator3Label.Size = new System.Drawing.Size(12, 17);
            this.IpAddressSeparator3Label.TabIndex = 0;
            this.IpAddressSeparator3Label.Text = ".";
            this.IpAddressSeparator3Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IpAddress4TextBox
            // 
            this.IpAddress4TextBox.Location = new System.Drawing.Point(140, 2);
            this.IpAddress4TextBox.Margin = new System.Windows.Forms.Padding(2);
            this.IpAddress4TextBox.MaxLength = 3;
            this.IpAddress4TextBox.Name = "IpAddress4TextBox";
            this.IpAddress4TextBox.Size = new System.Drawing.Size(30, 19);
            this.IpAddress4TextBox.TabIndex = 4;
            this.IpAddress4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // IpAddressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.IpAddressFlowLayoutPanel);
            this.Name = "IpAddressControl";
            this.Size = new System.Drawing.Size(474, 30);
            this.IpAddressFlowLayoutPanel.ResumeLayout(false);
            this.IpAddressFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel IpAddressFlowLayoutPanel;
        private System.Windows.Forms.TextBox IpAddress1TextBox;
        private System.Windows.Forms.Label IpAddressSeparator1Label;
        private System.Windows.Forms.TextBox IpAddress2TextBox;
        private System.Windows.Forms.Label IpAddressSeparator2Label;
        private System.Windows.Forms.TextBox IpAddress3TextBox;
        private System.Windows.Forms.Label IpAddressSeparator3Label;
        private System.Windows.Forms.TextBox IpAddress4TextBox;
    }
}
