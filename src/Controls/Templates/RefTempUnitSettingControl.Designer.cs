namespace ReportTool.Controls.Templates
{
    partial class RefTempUnitSettingControl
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
            this.RoomIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.RoomNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.GroupIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.GroupNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AddressColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // UnitListView
            // 
            this.UnitListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.AeColumnHeader,
            this.AddressColumnHeader,
            this.RoomIdColumnHeader,
            this.RoomNameColumnHeader,
            this.GroupIdColumnHeader,
            this.GroupNameColumnHeader});
            // 
            // RoomIdColumnHeader
            // 
            this.RoomIdColumnHeader.Text = "部屋";
            this.RoomIdColumnHeader.Width = 64;
            // 
            // RoomNameColumnHeader
            // 
            this.RoomNameColumnHeader.Text = "";
            this.RoomNameColumnHeader.Width = 238;
            // 
            // GroupIdColumnHeader
            // 
            this.GroupIdColumnHeader.Text = "グループ";
            this.GroupIdColumnHeader.Width = 64;
            // 
            // GroupNameColumnHeader
            // 
            this.GroupNameColumnHeader.Text = "";
            this.GroupNameColumnHeader.Width = 238;
            // 
            // AeColumnHeader
            // 
            this.AeColumnHeader.Text = "接続先";
            this.AeColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AeColumnHeader.Width = 100;
            // 
            // AddressColumnHeader
            // 
            this.AddressColumnHeader.Text = "アドレス";
            this.AddressColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AddressColumnHeader.Width = 64;
            // 
            // RefTempUnitSettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RefTempUnitSettingControl";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ColumnHeader RoomIdColumnHeader;
        private System.Windows.Forms.ColumnHeader RoomNameColumnHeader;
        private System.Windows.Forms.ColumnHeader GroupIdColumnHeader;
        private System.Windows.Forms.ColumnHeader GroupNameColumnHeader;
        private System.Windows.Forms.ColumnHeader AeColumnHeader;
        private System.Windows.Forms.ColumnHeader AddressColumnHeader;
    }
}
