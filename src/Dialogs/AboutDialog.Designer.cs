namespace ReportTool.Dialogs
{
	partial class AboutDialog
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
			this.Info1Label = new System.Windows.Forms.Label();
			this.CompanyLogoPictureBox = new System.Windows.Forms.PictureBox();
			this.Info2Label = new System.Windows.Forms.Label();
			this.ApplicationIconPictureBox = new System.Windows.Forms.PictureBox();
			this.ContentsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CompanyLogoPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ApplicationIconPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.Controls.Add(this.ApplicationIconPictureBox);
			this.ContentsPanel.Controls.Add(this.Info2Label);
			this.ContentsPanel.Controls.Add(this.CompanyLogoPictureBox);
			this.ContentsPanel.Controls.Add(this.Info1Label);
			this.ContentsPanel.Location = new System.Drawing.Point(5, 10);
			this.ContentsPanel.Size = new System.Drawing.Size(574, 166);
			// 
			// Info1Label
			// 
			this.Info1Label.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Info1Label.Location = new System.Drawing.Point(120, 80);
			this.Info1Label.Name = "Info1Label";
			this.Info1Label.Size = new System.Drawing.Size(420, 32);
			this.Info1Label.TabIndex = 0;
			this.Info1Label.Text = "サンプル社 空調冷熱総合管理システム";
			this.Info1Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CompanyLogoPictureBox
			// 
			this.CompanyLogoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("CompanyLogoPictureBox.Image")));
			this.CompanyLogoPictureBox.Location = new System.Drawing.Point(20, 20);
			this.CompanyLogoPictureBox.Name = "CompanyLogoPictureBox";
			this.CompanyLogoPictureBox.Size = new System.Drawing.Size(153, 49);
			this.CompanyLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.CompanyLogoPictureBox.TabIndex = 1;
			this.CompanyLogoPictureBox.TabStop = false;
			// 
			// Info2Label
			// 
			this.Info2Label.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Info2Label.Location = new System.Drawing.Point(120, 112);
			this.Info2Label.Name = "Info2Label";
			this.Info2Label.Size = new System.Drawing.Size(420, 32);
			this.Info2Label.TabIndex = 2;
			this.Info2Label.Text = "帳票ツール\u3000Ver.2.10";
			this.Info2Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ApplicationIconPictureBox
			// 
			this.ApplicationIconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("ApplicationIconPictureBox.Image")));
			this.ApplicationIconPictureBox.Location = new System.Drawing.Point(40, 80);
			this.ApplicationIconPictureBox.Name = "ApplicationIconPictureBox";
			this.ApplicationIconPictureBox.Size = new System.Drawing.Size(64, 64);
			this.ApplicationIconPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.ApplicationIconPictureBox.TabIndex = 3;
			this.ApplicationIconPictureBox.TabStop = false;
			// 
			// AboutDialog
			// 
			this.AcceptButtonVisible = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButtonVisible = true;
			this.ClientSize = new System.Drawing.Size(584, 222);
			this.Name = "AboutDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "バージョン情報";
			this.TitleText = "";
			this.Load += new System.EventHandler(this.AboutDialog_Load);
			this.ContentsPanel.ResumeLayout(false);
			this.ContentsPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.CompanyLogoPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ApplicationIconPictureBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label Info1Label;
		private System.Windows.Forms.PictureBox CompanyLogoPictureBox;
		private System.Windows.Forms.PictureBox ApplicationIconPictureBox;
		private System.Windows.Forms.Label Info2Label;
	}
}
