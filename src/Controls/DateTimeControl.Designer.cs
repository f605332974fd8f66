namespace ReportTool.Controls
{
    partial class DateTimeControl
    {
        #region Fields

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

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
            this.DateTimeFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.YearNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.YearLabel = new System.Windows.Forms.Label();
            this.MonthNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.MonthLabel = new System.Windows.Forms.Label();
            this.DayNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.DayLabel = new System.Windows.Forms.Label();
            this.HourNumericUpDown = new ReportTool.CustomControls.NullableNumericUpDown();
            this.HourLabel = new System.Windows.Forms.Label();
            this.SuffixLabel = new System.Windows.Forms.Label();
            this.DateTimeFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // DateTimeFlowLayoutPanel
            // 
            this.DateTimeFlowLayoutPanel.Controls.Add(this.YearNumericUpDown);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.YearLabel);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.MonthNumericUpDown);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.MonthLabel);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.DayNumericUpDown);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.DayLabel);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.HourNumericUpDown);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.HourLabel);
            this.DateTimeFlowLayoutPanel.Controls.Add(this.SuffixLabel);
            this.DateTimeFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateTimeFlowLayoutPanel.Location = new System.Drawing.Point(1, 1);
            this.DateTimeFlowLayoutPanel.Name = "DateTimeFlowLayoutPanel";
            this.DateTimeFlowLayoutPanel.Size = new System.Drawing.Size(472, 28);
            this.DateTimeFlowLayoutPanel.TabIndex = 1;
            // 
            // YearNumericUpDown
            // 
            this.YearNumericUpDown.AutoSize = true;
            this.YearNumericUpDown.Location = new System.Drawing.Point(2, 2);
            this.YearNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.YearNumericUpDown.Maximum = new decimal(new int[] {
            2037,
            0,
            0,
            0});
            this.YearNumericUpDown.Minimum = new decimal(new int[] {
            1970,
            0,
            0,
            0});
            this.YearNumericUpDown.Name = "YearNumericUpDown";
            this.YearNumericUpDown.Size = new System.Drawing.Size(45, 19);
            this.YearNumericUpDown.TabIndex = 1;
            this.YearNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.YearNumericUpDown.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.YearNumericUpDown.Validated += new System.EventHandler(this.YearMonthNumericUpDown_Validated);
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.YearLabel.Location = new System.Drawing.Point(49, 3);
            this.YearLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(17, 17);
            this.YearLabel.TabIndex = 0;
            this.YearLabel.Text = "年";
            this.YearLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MonthNumericUpDown
            // 
            this.MonthNumericUpDown.AutoSize = true;
            this.MonthNumericUpDown.Location = new System.Drawing.Point(71, 2);
            this.MonthNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.MonthNumericUpDown.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.MonthNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MonthNumericUpDown.Name = "MonthNumericUpDown";
            this.MonthNumericUpDown.Size = new System.Drawing.Size(33, 19);
            this.MonthNumericUpDown.TabIndex = 2;
            this.MonthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MonthNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MonthNumericUpDown.Validated += new System.EventHandler(this.YearMonthNumericUpDown_Validated);
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.MonthLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.MonthLabel.Location = new System.Drawing.Point(106, 3);
            this.MonthLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(17, 17);
            this.MonthLabel.TabIndex = 16;
            this.MonthLabel.Text = "月";
            this.MonthLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DayNumericUpDown
            // 
            this.DayNumericUpDown.AutoSize = true;
            this.DayNumericUpDown.Location = new System.Drawing.Point(128, 2);
            this.DayNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.DayNumericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.DayNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DayNumericUpDown.Name = "DayNumericUpDown";
            this.DayNumericUpDown.Size = new System.Drawing.Size(33, 19);
            this.DayNumericUpDown.TabIndex = 3;
            this.DayNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DayNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DayLabel
            // 
            this.DayLabel.AutoSize = true;
            this.DayLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DayLabel.Location = new System.Drawing.Point(163, 3);
            this.DayLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.DayLabel.Name = "DayLabel";
            this.DayLabel.Size = new System.Drawing.Size(17, 17);
            this.DayLabel.TabIndex = 0;
            this.DayLabel.Text = "日";
            this.DayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HourNumericUpDown
            // 
            this.HourNumericUpDown.AutoSize = true;
            this.HourNumericUpDown.Location = new System.Drawing.Point(185, 2);
            this.HourNumericUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.HourNumericUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.HourNumericUpDown.Name = "HourNumericUpDown";
            this.HourNumericUpDown.Size = new System.Drawing.Size(33, 19);
            this.HourNumericUpDown.TabIndex = 4;
            this.HourNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.HourNumericUpDown.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // HourLabel
            // 
            this.HourLabel.AutoSize = true;
            this.HourLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.HourLabel.Location = new System.Drawing.Point(220, 3);
            this.HourLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.HourLabel.Name = "HourLabel";
            this.HourLabel.Size = new System.Drawing.Size(17, 17);
            this.HourLabel.TabIndex = 0;
            this.HourLabel.Text = "時";
            this.HourLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SuffixLabel
            // 
            this.SuffixLabel.AutoSize = true;
            this.SuffixLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SuffixLabel.Location = new System.Drawing.Point(240, 3);
            this.SuffixLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.SuffixLabel.Name = "SuffixLabel";
            this.SuffixLabel.Size = new System.Drawing.Size(0, 17);
            this.SuffixLabel.TabIndex = 17;
            this.SuffixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateTimeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateTimeFlowLayoutPanel);
            this.Name = "DateTimeControl";
            this.Size = new System.Drawing.Size(474, 30);
            this.DateTimeFlowLayoutPanel.ResumeLayout(false);
            this.DateTimeFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DayNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HourNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel DateTimeFlowLayoutPanel;
        private ReportTool.CustomControls.NullableNumericUpDown YearNumericUpDown;
        private System.Windows.Forms.Label YearLabel;
        private ReportTool.CustomControls.NullableNumericUpDown MonthNumericUpDown;
        private System.Windows.Forms.Label MonthLabel;
        private ReportTool.CustomControls.NullableNumericUpDown DayNumericUpDown;
        private System.Windows.Forms.Label DayLabel;
        private ReportTool.CustomControls.NullableNumericUpDown HourNumericUpDown;
        private System.Windows.Forms.Label HourLabel;
        private System.Windows.Forms.Label SuffixLabel;
    }
}
