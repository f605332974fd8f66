namespace ReportTool.Controls.Templates
{
    partial class EquipDataUnitSettingControl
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

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.LocationIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.LocationNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AddressColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // UnitListView
            // 
            this.UnitListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AeColumnHeader,
            this.AddressColumnHeader,
            this.LocationIdColumnHeader,
            this.LocationNameColumnHeader});
            // 
            // LocationIdColumnHeader
            // 
            this.LocationIdColumnHeader.Text = "設置場所";
            this.LocationIdColumnHeader.Width = 80;
            // 
            // LocationNameColumnHeader
            // 
            this.LocationNameColumnHeader.Text = "";
            this.LocationNameColumnHeader.Width = 424;
            // 
            // AeColumnHeader
            // 
            this.AeColumnHeader.Text = "接続先";
            this.AeColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AeColumnHeader.Width = 200;
            // 
            // AddressColumnHeader
            // 
            this.AddressColumnHeader.Text = "アドレス";
            this.AddressColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AddressColumnHeader.Width = 64;
            // 
            // EquipDataUnitSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EquipDataUnitSettingControl";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ColumnHeader LocationIdColumnHeader;
        private System.Windows.Forms.ColumnHeader LocationNameColumnHeader;
        private System.Windows.Forms.ColumnHeader AeColumnHeader;
        private System.Windows.Forms.ColumnHeader AddressColumnHeader;
    }
}
