namespace ReportTool.Controls.Templates
{
    partial class DisplaySettingControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.DisplayItemsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DisplayItem12CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem13CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem11CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem10CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem09CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem08CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem07CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem06CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem05CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem04CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem03CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem02CheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayItem01CheckBox = new System.Windows.Forms.CheckBox();
            this.DescriptionPanel = new System.Windows.Forms.Panel();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.DisplaySettingFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CustomText01FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText01Label = new System.Windows.Forms.Label();
            this.CustomText01TextBox = new System.Windows.Forms.TextBox();
            this.CustomText02FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText02Label = new System.Windows.Forms.Label();
            this.CustomText02TextBox = new System.Windows.Forms.TextBox();
            this.CustomText04FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText04Label = new System.Windows.Forms.Label();
            this.CustomText04TextBox = new System.Windows.Forms.TextBox();
            this.CustomText03FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText03Label = new System.Windows.Forms.Label();
            this.CustomText03TextBox = new System.Windows.Forms.TextBox();
            this.CustomText2TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.CustomText10FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText10Label = new System.Windows.Forms.Label();
            this.CustomText10TextBox = new System.Windows.Forms.TextBox();
            this.CustomText05FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText05Label = new System.Windows.Forms.Label();
            this.CustomText05TextBox = new System.Windows.Forms.TextBox();
            this.CustomText08FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText08Label = new System.Windows.Forms.Label();
            this.CustomText08TextBox = new System.Windows.Forms.TextBox();
            this.CustomText09FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText09Label = new System.Windows.Forms.Label();
            this.CustomText09TextBox = new System.Windows.Forms.TextBox();
            this.CustomText06FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText06Label = new System.Windows.Forms.Label();
            this.CustomText06TextBox = new System.Windows.Forms.TextBox();
            this.CustomText07FlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.CustomText07Label = new System.Windows.Forms.Label();
            this.CustomText07TextBox = new System.Windows.Forms.TextBox();
            this.DisplayItemsTableLayoutPanel.SuspendLayout();
            this.DescriptionPanel.SuspendLayout();
            this.DisplaySettingFlowLayoutPanel.SuspendLayout();
            this.CustomText1TableLayoutPanel.SuspendLayout();
            this.CustomText01FlowLayoutPanel.SuspendLayout();
            this.CustomText02FlowLayoutPanel.SuspendLayout();
            this.CustomText04FlowLayoutPanel.SuspendLayout();
            this.CustomText03FlowLayoutPanel.SuspendLayout();
            this.CustomText2TableLayoutPanel.SuspendLayout();
            this.CustomText10FlowLayoutPanel.SuspendLayout();
            this.CustomText05FlowLayoutPanel.SuspendLayout();
            this.CustomText08FlowLayoutPanel.SuspendLayout();
            this.CustomText09FlowLayoutPanel.SuspendLayout();
            this.CustomText06FlowLayoutPanel.SuspendLayout();
            this.CustomText07FlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DisplayItemsTableLayoutPanel
            // 
            this.DisplayItemsTableLayoutPanel.ColumnCount = 4;
            this.DisplayItemsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayItemsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayItemsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayItemsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem12CheckBox, 3, 2);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem13CheckBox, 0, 3);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem11CheckBox, 2, 2);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem10CheckBox, 1, 2);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem09CheckBox, 0, 2);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem08CheckBox, 3, 1);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem07CheckBox, 2, 1);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem06CheckBox, 1, 1);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem05CheckBox, 0, 1);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem04CheckBox, 3, 0);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem03CheckBox, 2, 0);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem02CheckBox, 1, 0);
            this.DisplayItemsTableLayoutPanel.Controls.Add(this.DisplayItem01CheckBox, 0, 0);
            this.DisplayItemsTableLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.DisplayItemsTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.DisplayItemsTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DisplayItemsTableLayoutPanel.Name = "DisplayItemsTableLayoutPanel";
            this.DisplayItemsTableLayoutPanel.RowCount = 5;
            this.DisplayItemsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DisplayItemsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DisplayItemsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DisplayItemsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DisplayItemsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.DisplayItemsTableLayoutPanel.Size = new System.Drawing.Size(788, 120);
            this.DisplayItemsTableLayoutPanel.TabIndex = 1;
            // 
            // DisplayItem12CheckBox
            // 
            this.DisplayItem12CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem12CheckBox.Location = new System.Drawing.Point(594, 63);
            this.DisplayItem12CheckBox.Name = "DisplayItem12CheckBox";
            this.DisplayItem12CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem12CheckBox.TabIndex = 12;
            this.DisplayItem12CheckBox.Text = "プレアラーム(冷媒不足)";
            this.DisplayItem12CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem13CheckBox
            // 
            this.DisplayItem13CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem13CheckBox.Location = new System.Drawing.Point(3, 93);
            this.DisplayItem13CheckBox.Name = "DisplayItem13CheckBox";
            this.DisplayItem13CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem13CheckBox.TabIndex = 13;
            this.DisplayItem13CheckBox.Text = "プレアラーム(その他)";
            this.DisplayItem13CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem11CheckBox
            // 
            this.DisplayItem11CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem11CheckBox.Location = new System.Drawing.Point(397, 63);
            this.DisplayItem11CheckBox.Name = "DisplayItem11CheckBox";
            this.DisplayItem11CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem11CheckBox.TabIndex = 11;
            this.DisplayItem11CheckBox.Text = "異常レベル";
            this.DisplayItem11CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem10CheckBox
            // 
            this.DisplayItem10CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem10CheckBox.Location = new System.Drawing.Point(200, 63);
            this.DisplayItem10CheckBox.Name = "DisplayItem10CheckBox";
            this.DisplayItem10CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem10CheckBox.TabIndex = 10;
            this.DisplayItem10CheckBox.Text = "圧縮機運転周波数(実)";
            this.DisplayItem10CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem09CheckBox
            // 
            this.DisplayItem09CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem09CheckBox.Location = new System.Drawing.Point(3, 63);
            this.DisplayItem09CheckBox.Name = "DisplayItem09CheckBox";
            this.DisplayItem09CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem09CheckBox.TabIndex = 9;
            this.DisplayItem09CheckBox.Text = "目標凝縮温度";
            this.DisplayItem09CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem08CheckBox
            // 
            this.DisplayItem08CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem08CheckBox.Location = new System.Drawing.Point(594, 33);
            this.DisplayItem08CheckBox.Name = "DisplayItem08CheckBox";
            this.DisplayItem08CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem08CheckBox.TabIndex = 8;
            this.DisplayItem08CheckBox.Text = "目標蒸発温度";
            this.DisplayItem08CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem07CheckBox
            // 
            this.DisplayItem07CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem07CheckBox.Location = new System.Drawing.Point(397, 33);
            this.DisplayItem07CheckBox.Name = "DisplayItem07CheckBox";
            this.DisplayItem07CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem07CheckBox.TabIndex = 7;
            this.DisplayItem07CheckBox.Text = "外気温度";
            this.DisplayItem07CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem06CheckBox
            // 
            this.DisplayItem06CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem06CheckBox.Location = new System.Drawing.Point(200, 33);
            this.DisplayItem06CheckBox.Name = "DisplayItem06CheckBox";
            this.DisplayItem06CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem06CheckBox.TabIndex = 6;
            this.DisplayItem06CheckBox.Text = "吸入温度";
            this.DisplayItem06CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem05CheckBox
            // 
            this.DisplayItem05CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem05CheckBox.Location = new System.Drawing.Point(3, 33);
            this.DisplayItem05CheckBox.Name = "DisplayItem05CheckBox";
            this.DisplayItem05CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem05CheckBox.TabIndex = 5;
            this.DisplayItem05CheckBox.Text = "吐出温度";
            this.DisplayItem05CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem04CheckBox
            // 
            this.DisplayItem04CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem04CheckBox.Location = new System.Drawing.Point(594, 3);
            this.DisplayItem04CheckBox.Name = "DisplayItem04CheckBox";
            this.DisplayItem04CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem04CheckBox.TabIndex = 4;
            this.DisplayItem04CheckBox.Text = "液管温度";
            this.DisplayItem04CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem03CheckBox
            // 
            this.DisplayItem03CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem03CheckBox.Location = new System.Drawing.Point(397, 3);
            this.DisplayItem03CheckBox.Name = "DisplayItem03CheckBox";
            this.DisplayItem03CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem03CheckBox.TabIndex = 3;
            this.DisplayItem03CheckBox.Text = "高圧飽和温度換算値";
            this.DisplayItem03CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem02CheckBox
            // 
            this.DisplayItem02CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem02CheckBox.Location = new System.Drawing.Point(200, 3);
            this.DisplayItem02CheckBox.Name = "DisplayItem02CheckBox";
            this.DisplayItem02CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem02CheckBox.TabIndex = 2;
            this.DisplayItem02CheckBox.Text = "高圧圧力";
            this.DisplayItem02CheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayItem01CheckBox
            // 
            this.DisplayItem01CheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DisplayItem01CheckBox.Location = new System.Drawing.Point(3, 3);
            this.DisplayItem01CheckBox.Name = "DisplayItem01CheckBox";
            this.DisplayItem01CheckBox.Size = new System.Drawing.Size(191, 24);
            this.DisplayItem01CheckBox.TabIndex = 1;
            this.DisplayItem01CheckBox.Text = "低圧圧力";
            this.DisplayItem01CheckBox.UseVisualStyleBackColor = true;
            // 
            // DescriptionPanel
            // 
            this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionPanel.Controls.Add(this.DescriptionLabel);
            this.DescriptionPanel.Location = new System.Drawing.Point(1, 1);
            this.DescriptionPanel.Name = "DescriptionPanel";
            this.DescriptionPanel.Size = new System.Drawing.Size(798, 20);
            this.DescriptionPanel.TabIndex = 0;
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.DescriptionLabel.Location = new System.Drawing.Point(5, 5);
            this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(3);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(72, 13);
            this.DescriptionLabel.TabIndex = 0;
            this.DescriptionLabel.Text = "～説明文～";
            // 
            // DisplaySettingFlowLayoutPanel
            // 
            this.DisplaySettingFlowLayoutPanel.Controls.Add(this.DisplayItemsTableLayoutPanel);
            this.DisplaySettingFlowLayoutPanel.Controls.Add(this.CustomText1TableLayoutPanel);
            this.DisplaySettingFlowLayoutPanel.Controls.Add(this.CustomText2TableLayoutPanel);
            this.DisplaySettingFlowLayoutPanel.Location = new System.Drawing.Point(10, 29);
            this.DisplaySettingFlowLayoutPanel.Name = "DisplaySettingFlowLayoutPanel";
            this.DisplaySettingFlowLayoutPanel.Size = new System.Drawing.Size(789, 270);
            this.DisplaySettingFlowLayoutPanel.TabIndex = 2;
            // 
            // CustomText1TableLayoutPanel
            // 
            this.CustomText1TableLayoutPanel.ColumnCount = 4;
            this.CustomText1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText1TableLayoutPanel.Controls.Add(this.CustomText01FlowLayoutPanel, 0, 0);
            this.CustomText1TableLayoutPanel.Controls.Add(this.CustomText02FlowLayoutPanel, 2, 0);
            this.CustomText1TableLayoutPanel.Controls.Add(this.CustomText04FlowLayoutPanel, 2, 1);
            this.CustomText1TableLayoutPanel.Controls.Add(this.CustomText03FlowLayoutPanel, 0, 1);
            this.CustomText1TableLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.CustomText1TableLayoutPanel.Location = new System.Drawing.Point(0, 120);
            this.CustomText1TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText1TableLayoutPanel.Name = "CustomText1TableLayoutPanel";
            this.CustomText1TableLayoutPanel.RowCount = 3;
            this.CustomText1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText1TableLayoutPanel.Size = new System.Drawing.Size(788, 60);
            this.CustomText1TableLayoutPanel.TabIndex = 2;
            // 
            // CustomText01FlowLayoutPanel
            // 
            this.CustomText1TableLayoutPanel.SetColumnSpan(this.CustomText01FlowLayoutPanel, 2);
            this.CustomText01FlowLayoutPanel.Controls.Add(this.CustomText01Label);
            this.CustomText01FlowLayoutPanel.Controls.Add(this.CustomText01TextBox);
            this.CustomText01FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText01FlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomText01FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText01FlowLayoutPanel.Name = "CustomText01FlowLayoutPanel";
            this.CustomText01FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText01FlowLayoutPanel.TabIndex = 1;
            // 
            // CustomText01Label
            // 
            this.CustomText01Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText01Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText01Label.Name = "CustomText01Label";
            this.CustomText01Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText01Label.TabIndex = 0;
            this.CustomText01Label.Text = "任意01";
            this.CustomText01Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText01TextBox
            // 
            this.CustomText01TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText01TextBox.MaxLength = 20;
            this.CustomText01TextBox.Name = "CustomText01TextBox";
            this.CustomText01TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText01TextBox.TabIndex = 1;
            // 
            // CustomText02FlowLayoutPanel
            // 
            this.CustomText1TableLayoutPanel.SetColumnSpan(this.CustomText02FlowLayoutPanel, 2);
            this.CustomText02FlowLayoutPanel.Controls.Add(this.CustomText02Label);
            this.CustomText02FlowLayoutPanel.Controls.Add(this.CustomText02TextBox);
            this.CustomText02FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText02FlowLayoutPanel.Location = new System.Drawing.Point(394, 0);
            this.CustomText02FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText02FlowLayoutPanel.Name = "CustomText02FlowLayoutPanel";
            this.CustomText02FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText02FlowLayoutPanel.TabIndex = 2;
            // 
            // CustomText02Label
            // 
            this.CustomText02Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText02Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText02Label.Name = "CustomText02Label";
            this.CustomText02Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText02Label.TabIndex = 0;
            this.CustomText02Label.Text = "任意02";
            this.CustomText02Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText02TextBox
            // 
            this.CustomText02TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText02TextBox.MaxLength = 20;
            this.CustomText02TextBox.Name = "CustomText02TextBox";
            this.CustomText02TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText02TextBox.TabIndex = 1;
            // 
            // CustomText04FlowLayoutPanel
            // 
            this.CustomText1TableLayoutPanel.SetColumnSpan(this.CustomText04FlowLayoutPanel, 2);
            this.CustomText04FlowLayoutPanel.Controls.Add(this.CustomText04Label);
            this.CustomText04FlowLayoutPanel.Controls.Add(this.CustomText04TextBox);
            this.CustomText04FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText04FlowLayoutPanel.Location = new System.Drawing.Point(394, 30);
            this.CustomText04FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText04FlowLayoutPanel.Name = "CustomText04FlowLayoutPanel";
            this.CustomText04FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText04FlowLayoutPanel.TabIndex = 4;
            // 
            // CustomText04Label
            // 
            this.CustomText04Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText04Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText04Label.Name = "CustomText04Label";
            this.CustomText04Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText04Label.TabIndex = 0;
            this.CustomText04Label.Text = "任意04";
            this.CustomText04Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText04TextBox
            // 
            this.CustomText04TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText04TextBox.MaxLength = 20;
            this.CustomText04TextBox.Name = "CustomText04TextBox";
            this.CustomText04TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText04TextBox.TabIndex = 1;
            // 
            // CustomText03FlowLayoutPanel
            // 
            this.CustomText1TableLayoutPanel.SetColumnSpan(this.CustomText03FlowLayoutPanel, 2);
            this.CustomText03FlowLayoutPanel.Controls.Add(this.CustomText03Label);
            this.CustomText03FlowLayoutPanel.Controls.Add(this.CustomText03TextBox);
            this.CustomText03FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText03FlowLayoutPanel.Location = new System.Drawing.Point(0, 30);
            this.CustomText03FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText03FlowLayoutPanel.Name = "CustomText03FlowLayoutPanel";
            this.CustomText03FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText03FlowLayoutPanel.TabIndex = 3;
            // 
            // CustomText03Label
            // 
            this.CustomText03Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText03Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText03Label.Name = "CustomText03Label";
            this.CustomText03Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText03Label.TabIndex = 0;
            this.CustomText03Label.Text = "任意03";
            this.CustomText03Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText03TextBox
            // 
            this.CustomText03TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText03TextBox.MaxLength = 20;
            this.CustomText03TextBox.Name = "CustomText03TextBox";
            this.CustomText03TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText03TextBox.TabIndex = 1;
            // 
            // CustomText2TableLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.ColumnCount = 4;
            this.CustomText2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText2TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText10FlowLayoutPanel, 2, 2);
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText05FlowLayoutPanel, 0, 0);
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText08FlowLayoutPanel, 2, 1);
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText09FlowLayoutPanel, 0, 2);
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText06FlowLayoutPanel, 2, 0);
            this.CustomText2TableLayoutPanel.Controls.Add(this.CustomText07FlowLayoutPanel, 0, 1);
            this.CustomText2TableLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.CustomText2TableLayoutPanel.Location = new System.Drawing.Point(0, 180);
            this.CustomText2TableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText2TableLayoutPanel.Name = "CustomText2TableLayoutPanel";
            this.CustomText2TableLayoutPanel.RowCount = 4;
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.CustomText2TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.CustomText2TableLayoutPanel.Size = new System.Drawing.Size(788, 90);
            this.CustomText2TableLayoutPanel.TabIndex = 3;
            // 
            // CustomText10FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText10FlowLayoutPanel, 2);
            this.CustomText10FlowLayoutPanel.Controls.Add(this.CustomText10Label);
            this.CustomText10FlowLayoutPanel.Controls.Add(this.CustomText10TextBox);
            this.CustomText10FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText10FlowLayoutPanel.Location = new System.Drawing.Point(394, 60);
            this.CustomText10FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText10FlowLayoutPanel.Name = "CustomText10FlowLayoutPanel";
            this.CustomText10FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText10FlowLayoutPanel.TabIndex = 10;
            // 
            // CustomText10Label
            // 
            this.CustomText10Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText10Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText10Label.Name = "CustomText10Label";
            this.CustomText10Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText10Label.TabIndex = 0;
            this.CustomText10Label.Text = "任意10";
            this.CustomText10Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText10TextBox
            // 
            this.CustomText10TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText10TextBox.MaxLength = 20;
            this.CustomText10TextBox.Name = "CustomText10TextBox";
            this.CustomText10TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText10TextBox.TabIndex = 1;
            // 
            // CustomText05FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText05FlowLayoutPanel, 2);
            this.CustomText05FlowLayoutPanel.Controls.Add(this.CustomText05Label);
            this.CustomText05FlowLayoutPanel.Controls.Add(this.CustomText05TextBox);
            this.CustomText05FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText05FlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.CustomText05FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText05FlowLayoutPanel.Name = "CustomText05FlowLayoutPanel";
            this.CustomText05FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText05FlowLayoutPanel.TabIndex = 5;
            // 
            // CustomText05Label
            // 
            this.CustomText05Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText05Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText05Label.Name = "CustomText05Label";
            this.CustomText05Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText05Label.TabIndex = 0;
            this.CustomText05Label.Text = "任意05";
            this.CustomText05Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText05TextBox
            // 
            this.CustomText05TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText05TextBox.MaxLength = 20;
            this.CustomText05TextBox.Name = "CustomText05TextBox";
            this.CustomText05TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText05TextBox.TabIndex = 1;
            // 
            // CustomText08FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText08FlowLayoutPanel, 2);
            this.CustomText08FlowLayoutPanel.Controls.Add(this.CustomText08Label);
            this.CustomText08FlowLayoutPanel.Controls.Add(this.CustomText08TextBox);
            this.CustomText08FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText08FlowLayoutPanel.Location = new System.Drawing.Point(394, 30);
            this.CustomText08FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText08FlowLayoutPanel.Name = "CustomText08FlowLayoutPanel";
            this.CustomText08FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText08FlowLayoutPanel.TabIndex = 8;
            // 
            // CustomText08Label
            // 
            this.CustomText08Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText08Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText08Label.Name = "CustomText08Label";
            this.CustomText08Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText08Label.TabIndex = 0;
            this.CustomText08Label.Text = "任意08";
            this.CustomText08Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText08TextBox
            // 
            this.CustomText08TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText08TextBox.MaxLength = 20;
            this.CustomText08TextBox.Name = "CustomText08TextBox";
            this.CustomText08TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText08TextBox.TabIndex = 1;
            // 
            // CustomText09FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText09FlowLayoutPanel, 2);
            this.CustomText09FlowLayoutPanel.Controls.Add(this.CustomText09Label);
            this.CustomText09FlowLayoutPanel.Controls.Add(this.CustomText09TextBox);
            this.CustomText09FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText09FlowLayoutPanel.Location = new System.Drawing.Point(0, 60);
            this.CustomText09FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText09FlowLayoutPanel.Name = "CustomText09FlowLayoutPanel";
            this.CustomText09FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText09FlowLayoutPanel.TabIndex = 9;
            // 
            // CustomText09Label
            // 
            this.CustomText09Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText09Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText09Label.Name = "CustomText09Label";
            this.CustomText09Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText09Label.TabIndex = 0;
            this.CustomText09Label.Text = "任意09";
            this.CustomText09Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText09TextBox
            // 
            this.CustomText09TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText09TextBox.MaxLength = 20;
            this.CustomText09TextBox.Name = "CustomText09TextBox";
            this.CustomText09TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText09TextBox.TabIndex = 1;
            // 
            // CustomText06FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText06FlowLayoutPanel, 2);
            this.CustomText06FlowLayoutPanel.Controls.Add(this.CustomText06Label);
            this.CustomText06FlowLayoutPanel.Controls.Add(this.CustomText06TextBox);
            this.CustomText06FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText06FlowLayoutPanel.Location = new System.Drawing.Point(394, 0);
            this.CustomText06FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText06FlowLayoutPanel.Name = "CustomText06FlowLayoutPanel";
            this.CustomText06FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText06FlowLayoutPanel.TabIndex = 6;
            // 
            // CustomText06Label
            // 
            this.CustomText06Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText06Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText06Label.Name = "CustomText06Label";
            this.CustomText06Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText06Label.TabIndex = 0;
            this.CustomText06Label.Text = "任意06";
            this.CustomText06Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText06TextBox
            // 
            this.CustomText06TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText06TextBox.MaxLength = 20;
            this.CustomText06TextBox.Name = "CustomText06TextBox";
            this.CustomText06TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText06TextBox.TabIndex = 1;
            // 
            // CustomText07FlowLayoutPanel
            // 
            this.CustomText2TableLayoutPanel.SetColumnSpan(this.CustomText07FlowLayoutPanel, 2);
            this.CustomText07FlowLayoutPanel.Controls.Add(this.CustomText07Label);
            this.CustomText07FlowLayoutPanel.Controls.Add(this.CustomText07TextBox);
            this.CustomText07FlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomText07FlowLayoutPanel.Location = new System.Drawing.Point(0, 30);
            this.CustomText07FlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.CustomText07FlowLayoutPanel.Name = "CustomText07FlowLayoutPanel";
            this.CustomText07FlowLayoutPanel.Size = new System.Drawing.Size(394, 30);
            this.CustomText07FlowLayoutPanel.TabIndex = 7;
            // 
            // CustomText07Label
            // 
            this.CustomText07Label.Location = new System.Drawing.Point(3, 3);
            this.CustomText07Label.Margin = new System.Windows.Forms.Padding(3);
            this.CustomText07Label.Name = "CustomText07Label";
            this.CustomText07Label.Size = new System.Drawing.Size(60, 24);
            this.CustomText07Label.TabIndex = 0;
            this.CustomText07Label.Text = "任意07";
            this.CustomText07Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CustomText07TextBox
            // 
            this.CustomText07TextBox.Location = new System.Drawing.Point(69, 3);
            this.CustomText07TextBox.MaxLength = 20;
            this.CustomText07TextBox.Name = "CustomText07TextBox";
            this.CustomText07TextBox.Size = new System.Drawing.Size(320, 23);
            this.CustomText07TextBox.TabIndex = 1;
            // 
            // DisplaySettingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DisplaySettingFlowLayoutPanel);
            this.Controls.Add(this.DescriptionPanel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DisplaySettingControl";
            this.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.Size = new System.Drawing.Size(800, 300);
            this.DisplayItemsTableLayoutPanel.ResumeLayout(false);
            this.DescriptionPanel.ResumeLayout(false);
            this.DescriptionPanel.PerformLayout();
            this.DisplaySettingFlowLayoutPanel.ResumeLayout(false);
            this.CustomText1TableLayoutPanel.ResumeLayout(false);
            this.CustomText01FlowLayoutPanel.ResumeLayout(false);
            this.CustomText01FlowLayoutPanel.PerformLayout();
            this.CustomText02FlowLayoutPanel.ResumeLayout(false);
            this.CustomText02FlowLayoutPanel.PerformLayout();
            this.CustomText04FlowLayoutPanel.ResumeLayout(false);
            this.CustomText04FlowLayoutPanel.PerformLayout();
            this.CustomText03FlowLayoutPanel.ResumeLayout(false);
            this.CustomText03FlowLayoutPanel.PerformLayout();
            this.CustomText2TableLayoutPanel.ResumeLayout(false);
            this.CustomText10FlowLayoutPanel.ResumeLayout(false);
            this.CustomText10FlowLayoutPanel.PerformLayout();
            this.CustomText05FlowLayoutPanel.ResumeLayout(false);
            this.CustomText05FlowLayoutPanel.PerformLayout();
            this.CustomText08FlowLayoutPanel.ResumeLayout(false);
            this.CustomText08FlowLayoutPanel.PerformLayout();
            this.CustomText09FlowLayoutPanel.ResumeLayout(false);
            this.CustomText09FlowLayoutPanel.PerformLayout();
            this.CustomText06FlowLayoutPanel.ResumeLayout(false);
            this.CustomText06FlowLayoutPanel.PerformLayout();
            this.CustomText07FlowLayoutPanel.ResumeLayout(false);
            this.CustomText07FlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DescriptionPanel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.TableLayoutPanel DisplayItemsTableLayoutPanel;
        private System.Windows.Forms.CheckBox DisplayItem12CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem13CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem11CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem10CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem09CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem08CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem07CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem06CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem05CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem03CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem02CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem01CheckBox;
        private System.Windows.Forms.CheckBox DisplayItem04CheckBox;
        private System.Windows.Forms.FlowLayoutPanel DisplaySettingFlowLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel CustomText1TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel CustomText03FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText03Label;
        private System.Windows.Forms.TextBox CustomText03TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText04FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText04Label;
        private System.Windows.Forms.TextBox CustomText04TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText01FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText01Label;
        private System.Windows.Forms.TextBox CustomText01TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText02FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText02Label;
        private System.Windows.Forms.TextBox CustomText02TextBox;
        private System.Windows.Forms.TableLayoutPanel CustomText2TableLayoutPanel;
        private System.Windows.Forms.FlowLayoutPanel CustomText09FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText09Label;
        private System.Windows.Forms.TextBox CustomText09TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText10FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText10Label;
        private System.Windows.Forms.TextBox CustomText10TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText07FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText07Label;
        private System.Windows.Forms.TextBox CustomText07TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText08FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText08Label;
        private System.Windows.Forms.TextBox CustomText08TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText05FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText05Label;
        private System.Windows.Forms.TextBox CustomText05TextBox;
        private System.Windows.Forms.FlowLayoutPanel CustomText06FlowLayoutPanel;
        private System.Windows.Forms.Label CustomText06Label;
        private System.Windows.Forms.TextBox CustomText06TextBox;
    }
}
