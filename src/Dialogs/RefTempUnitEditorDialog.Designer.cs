using ReportTool.Controls;
using ReportTool.CustomControls;

namespace ReportTool.Dialogs
{
    partial class RefTempUnitEditorDialog
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ReportOutsideTempVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.ReportOptionSensorVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.RoomNameFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RoomNameTextBox = new System.Windows.Forms.TextBox();
            this.GroupNameFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GroupNameTextBox = new System.Windows.Forms.TextBox();
            this.RoomIdFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.RoomIdTextBox = new System.Windows.Forms.TextBox();
            this.RoomIdDescriptionLabel = new System.Windows.Forms.Label();
            this.GroupIdFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.GroupIdTextBox = new System.Windows.Forms.TextBox();
            this.GroupIdDescriptionLabel = new System.Windows.Forms.Label();
            this.AeFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AeComboBox = new ReportTool.CustomControls.AeComboBox();
            this.AddressTextBox = new System.Windows.Forms.TextBox();
            this.SeparatorGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
            this.RoomNameLabel = new System.Windows.Forms.Label();
            this.GroupNameLabel = new System.Windows.Forms.Label();
            this.RoomIdLabel = new System.Windows.Forms.Label();
            this.GroupIdLabel = new System.Windows.Forms.Label();
            this.AeLabel = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.AddressFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddressDescriptionLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.GraphRefTempVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.ReportVisibleLabel = new System.Windows.Forms.Label();
            this.GraphVisibleLabel = new System.Windows.Forms.Label();
            this.RefTempLabel = new System.Windows.Forms.Label();
            this.OutsideTempLabel = new System.Windows.Forms.Label();
            this.OptionSensorLabel = new System.Windows.Forms.Label();
            this.VisibleTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.GraphOptionSensorVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.GraphOutsideTempVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.ReportRefTempVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.RefHumiLabel = new System.Windows.Forms.Label();
            this.ReportRefHumiVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.GraphRefHumiVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.ModelTypeFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ModelTypeComboBox = new ReportTool.CustomControls.ModelTypeComboBox();
            this.ModelTypeLabel = new System.Windows.Forms.Label();
            this.groupTitleControl1 = new ReportTool.Controls.GroupTitleControl();
            this.ContentsPanel.SuspendLayout();
            this.RoomNameFlowLayoutPanel.SuspendLayout();
            this.GroupNameFlowLayoutPanel.SuspendLayout();
            this.RoomIdFlowLayoutPanel.SuspendLayout();
            this.GroupIdFlowLayoutPanel.SuspendLayout();
            this.AeFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.AddressFlowLayoutPanel.SuspendLayout();
            this.VisibleTableLayoutPanel.SuspendLayout();
            this.ModelTypeFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.Controls.Add(this.groupTitleControl1);
            this.ContentsPanel.Controls.Add(this.ModelTypeFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.ModelTypeLabel);
            this.ContentsPanel.Controls.Add(this.VisibleTableLayoutPanel);
            this.ContentsPanel.Controls.Add(this.AddressFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.AddressLabel);
            this.ContentsPanel.Controls.Add(this.RoomNameFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.GroupNameFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.RoomIdFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.GroupIdFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.AeFlowLayoutPanel);
            this.ContentsPanel.Controls.Add(this.SeparatorGroupTitleControl);
            this.ContentsPanel.Controls.Add(this.RoomNameLabel);
            this.ContentsPanel.Controls.Add(this.GroupNameLabel);
            this.ContentsPanel.Controls.Add(this.RoomIdLabel);
            this.ContentsPanel.Controls.Add(this.GroupIdLabel);
            this.ContentsPanel.Controls.Add(this.AeLabel);
            this.ContentsPanel.Size = new System.Drawing.Size(704, 298);
            // 
            // ReportOutsideTempVisibleCheckBox
            // 
            this.ReportOutsideTempVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReportOutsideTempVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportOutsideTempVisibleCheckBox.Location = new System.Drawing.Point(203, 33);
            this.ReportOutsideTempVisibleCheckBox.Name = "ReportOutsideTempVisibleCheckBox";
            this.ReportOutsideTempVisibleCheckBox.Size = new System.Drawing.Size(94, 24);
            this.ReportOutsideTempVisibleCheckBox.TabIndex = 2;
            this.ReportOutsideTempVisibleCheckBox.UseVisualStyleBackColor = true;
            this.ReportOutsideTempVisibleCheckBox.CheckedChanged += new System.EventHandler(this.ReportOutsideTempVisibleCheckBox_CheckedChanged);
            // 
            // ReportOptionSensorVisibleCheckBox
            // 
            this.ReportOptionSensorVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReportOptionSensorVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportOptionSensorVisibleCheckBox.Location = new System.Drawing.Point(303, 33);
            this.ReportOptionSensorVisibleCheckBox.Name = "ReportOptionSensorVisibleCheckBox";
            this.ReportOptionSensorVisibleCheckBox.Size = new System.Drawing.Size(114, 24);
            this.ReportOptionSensorVisibleCheckBox.TabIndex = 3;
            this.ReportOptionSensorVisibleCheckBox.UseVisualStyleBackColor = true;
            this.ReportOptionSensorVisibleCheckBox.CheckedChanged += new System.EventHandler(this.ReportOptionSensorVisibleCheckBox_CheckedChanged);
            // 
            // RoomNameFlowLayoutPanel
            // 
            this.RoomNameFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.RoomNameFlowLayoutPanel.Controls.Add(this.RoomNameTextBox);
            this.RoomNameFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RoomNameFlowLayoutPanel.Location = new System.Drawing.Point(440, 100);
            this.RoomNameFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RoomNameFlowLayoutPanel.Name = "RoomNameFlowLayoutPanel";
            this.RoomNameFlowLayoutPanel.Size = new System.Drawing.Size(240, 30);
            this.RoomNameFlowLayoutPanel.TabIndex = 5;
            // 
            // RoomNameTextBox
            // 
            this.RoomNameTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.RoomNameTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.RoomNameTextBox.Location = new System.Drawing.Point(3, 3);
            this.RoomNameTextBox.MaxLength = 20;
            this.RoomNameTextBox.Name = "RoomNameTextBox";
            this.RoomNameTextBox.Size = new System.Drawing.Size(220, 23);
            this.RoomNameTextBox.TabIndex = 1;
            // 
            // GroupNameFlowLayoutPanel
            // 
            this.GroupNameFlowLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupNameFlowLayoutPanel.Controls.Add(this.GroupNameTextBox);
            this.GroupNameFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupNameFlowLayoutPanel.Location = new System.Drawing.Point(440, 130);
            this.GroupNameFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GroupNameFlowLayoutPanel.Name = "GroupNameFlowLayoutPanel";
            this.GroupNameFlowLayoutPanel.Size = new System.Drawing.Size(240, 30);
            this.GroupNameFlowLayoutPanel.TabIndex = 7;
            // 
            // GroupNameTextBox
            // 
            this.GroupNameTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.GroupNameTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.GroupNameTextBox.Location = new System.Drawing.Point(3, 3);
            this.GroupNameTextBox.MaxLength = 20;
            this.GroupNameTextBox.Name = "GroupNameTextBox";
            this.GroupNameTextBox.Size = new System.Drawing.Size(220, 23);
            this.GroupNameTextBox.TabIndex = 1;
            // 
            // RoomIdFlowLayoutPanel
            // 
            this.RoomIdFlowLayoutPanel.Controls.Add(this.RoomIdTextBox);
            this.RoomIdFlowLayoutPanel.Controls.Add(this.RoomIdDescriptionLabel);
            this.RoomIdFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RoomIdFlowLayoutPanel.Location = new System.Drawing.Point(140, 100);
            this.RoomIdFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.RoomIdFlowLayoutPanel.Name = "RoomIdFlowLayoutPanel";
            this.RoomIdFlowLayoutPanel.Size = new System.Drawing.Size(140, 30);
            this.RoomIdFlowLayoutPanel.TabIndex = 4;
            // 
            // RoomIdTextBox
            // 
            this.RoomIdTextBox.Location = new System.Drawing.Point(3, 3);
            this.RoomIdTextBox.MaxLength = 3;
            this.RoomIdTextBox.Name = "RoomIdTextBox";
            this.RoomIdTextBox.Size = new System.Drawing.Size(50, 23);
            this.RoomIdTextBox.TabIndex = 1;
            this.RoomIdTextBox.Validated += new System.EventHandler(this.RoomIdTextBox_Validated);
            // 
            // RoomIdDescriptionLabel
            // 
            this.RoomIdDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RoomIdDescriptionLabel.Location = new System.Drawing.Point(59, 1);
            this.RoomIdDescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.RoomIdDescriptionLabel.Name = "RoomIdDescriptionLabel";
            this.RoomIdDescriptionLabel.Size = new System.Drawing.Size(72, 27);
            this.RoomIdDescriptionLabel.TabIndex = 0;
            this.RoomIdDescriptionLabel.Text = "(1～200)";
            this.RoomIdDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GroupIdFlowLayoutPanel
            // 
            this.GroupIdFlowLayoutPanel.Controls.Add(this.GroupIdTextBox);
            this.GroupIdFlowLayoutPanel.Controls.Add(this.GroupIdDescriptionLabel);
            this.GroupIdFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupIdFlowLayoutPanel.Location = new System.Drawing.Point(140, 130);
            this.GroupIdFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.GroupIdFlowLayoutPanel.Name = "GroupIdFlowLayoutPanel";
            this.GroupIdFlowLayoutPanel.Size = new System.Drawing.Size(140, 30);
            this.GroupIdFlowLayoutPanel.TabIndex = 6;
            // 
            // GroupIdTextBox
            // 
            this.GroupIdTextBox.Location = new System.Drawing.Point(3, 3);
            this.GroupIdTextBox.MaxLength = 3;
            this.GroupIdTextBox.Name = "GroupIdTextBox";
            this.GroupIdTextBox.Size = new System.Drawing.Size(50, 23);
            this.GroupIdTextBox.TabIndex = 1;
            this.GroupIdTextBox.Validated += new System.EventHandler(this.GroupIdTextBox_Validated);
            // 
            // GroupIdDescriptionLabel
            // 
            this.GroupIdDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.GroupIdDescriptionLabel.Location = new System.Drawing.Point(59, 1);
            this.GroupIdDescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.GroupIdDescriptionLabel.Name = "GroupIdDescriptionLabel";
            this.GroupIdDescriptionLabel.Size = new System.Drawing.Size(72, 27);
            this.GroupIdDescriptionLabel.TabIndex = 0;
            this.GroupIdDescriptionLabel.Text = "(1～200)";
            this.GroupIdDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AeFlowLayoutPanel
            // 
            this.AeFlowLayoutPanel.Controls.Add(this.AeComboBox);
            this.AeFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeFlowLayoutPanel.Location = new System.Drawing.Point(140, 70);
            this.AeFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AeFlowLayoutPanel.Name = "AeFlowLayoutPanel";
            this.AeFlowLayoutPanel.Size = new System.Drawing.Size(140, 30);
            this.AeFlowLayoutPanel.TabIndex = 2;
            // 
            // AeComboBox
            // 
            this.AeComboBox.AeList = null;
            this.AeComboBox.DisplayMember = "Key";
            this.AeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AeComboBox.FormattingEnabled = true;
            this.AeComboBox.Location = new System.Drawing.Point(3, 3);
            this.AeComboBox.Name = "AeComboBox";
            this.AeComboBox.SelectedAe = null;
            this.AeComboBox.Size = new System.Drawing.Size(90, 24);
            this.AeComboBox.TabIndex = 1;
            this.AeComboBox.ValueMember = "Value";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Location = new System.Drawing.Point(3, 3);
            this.AddressTextBox.MaxLength = 3;
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(50, 23);
            this.AddressTextBox.TabIndex = 1;
            // 
            // SeparatorGroupTitleControl
            // 
            this.SeparatorGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SeparatorGroupTitleControl.Location = new System.Drawing.Point(20, 175);
            this.SeparatorGroupTitleControl.Name = "SeparatorGroupTitleControl";
            this.SeparatorGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
            this.SeparatorGroupTitleControl.Size = new System.Drawing.Size(660, 3);
            this.SeparatorGroupTitleControl.TabIndex = 0;
            this.SeparatorGroupTitleControl.TabStop = false;
            this.SeparatorGroupTitleControl.TitleText = "";
            // 
            // RoomNameLabel
            // 
            this.RoomNameLabel.AutoSize = true;
            this.RoomNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RoomNameLabel.Location = new System.Drawing.Point(320, 107);
            this.RoomNameLabel.Name = "RoomNameLabel";
            this.RoomNameLabel.Size = new System.Drawing.Size(72, 16);
            this.RoomNameLabel.TabIndex = 0;
            this.RoomNameLabel.Text = "部屋名称";
            // 
            // GroupNameLabel
            // 
            this.GroupNameLabel.AutoSize = true;
            this.GroupNameLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupNameLabel.Location = new System.Drawing.Point(320, 137);
            this.GroupNameLabel.Name = "GroupNameLabel";
            this.GroupNameLabel.Size = new System.Drawing.Size(90, 16);
            this.GroupNameLabel.TabIndex = 0;
            this.GroupNameLabel.Text = "グループ名称";
            // 
            // RoomIdLabel
            // 
            this.RoomIdLabel.AutoSize = true;
            this.RoomIdLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RoomIdLabel.Location = new System.Drawing.Point(20, 107);
            this.RoomIdLabel.Name = "RoomIdLabel";
            this.RoomIdLabel.Size = new System.Drawing.Size(54, 16);
            this.RoomIdLabel.TabIndex = 0;
            this.RoomIdLabel.Text = "部屋ID";
            // 
            // GroupIdLabel
            // 
            this.GroupIdLabel.AutoSize = true;
            this.GroupIdLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GroupIdLabel.Location = new System.Drawing.Point(20, 137);
            this.GroupIdLabel.Name = "GroupIdLabel";
            this.GroupIdLabel.Size = new System.Drawing.Size(72, 16);
            this.GroupIdLabel.TabIndex = 0;
            this.GroupIdLabel.Text = "グループID";
            // 
            // AeLabel
            // 
            this.AeLabel.AutoSize = true;
            this.AeLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AeLabel.Location = new System.Drawing.Point(20, 77);
            this.AeLabel.Name = "AeLabel";
            this.AeLabel.Size = new System.Drawing.Size(56, 16);
            this.AeLabel.TabIndex = 0;
            this.AeLabel.Text = "接続先";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // AddressFlowLayoutPanel
            // 
            this.AddressFlowLayoutPanel.Controls.Add(this.AddressTextBox);
            this.AddressFlowLayoutPanel.Controls.Add(this.AddressDescriptionLabel);
            this.AddressFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AddressFlowLayoutPanel.Location = new System.Drawing.Point(440, 70);
            this.AddressFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AddressFlowLayoutPanel.Name = "AddressFlowLayoutPanel";
            this.AddressFlowLayoutPanel.Size = new System.Drawing.Size(240, 30);
            this.AddressFlowLayoutPanel.TabIndex = 3;
            // 
            // AddressDescriptionLabel
            // 
            this.AddressDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.AddressDescriptionLabel.Location = new System.Drawing.Point(59, 1);
            this.AddressDescriptionLabel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.AddressDescriptionLabel.Name = "AddressDescriptionLabel";
            this.AddressDescriptionLabel.Size = new System.Drawing.Size(72, 27);
            this.AddressDescriptionLabel.TabIndex = 0;
            this.AddressDescriptionLabel.Text = "(1～50)";
            this.AddressDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AddressLabel.Location = new System.Drawing.Point(320, 77);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(104, 16);
            this.AddressLabel.TabIndex = 0;
            this.AddressLabel.Text = "M-NETアドレス";
            // 
            // GraphRefTempVisibleCheckBox
            // 
            this.GraphRefTempVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GraphRefTempVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphRefTempVisibleCheckBox.Location = new System.Drawing.Point(103, 63);
            this.GraphRefTempVisibleCheckBox.Name = "GraphRefTempVisibleCheckBox";
            this.GraphRefTempVisibleCheckBox.Size = new System.Drawing.Size(94, 24);
            this.GraphRefTempVisibleCheckBox.TabIndex = 5;
            this.GraphRefTempVisibleCheckBox.UseVisualStyleBackColor = true;
            this.GraphRefTempVisibleCheckBox.CheckedChanged += new System.EventHandler(this.GraphRefTempVisibleCheckBox_CheckedChanged);
            // 
            // ReportVisibleLabel
            // 
            this.ReportVisibleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportVisibleLabel.Location = new System.Drawing.Point(3, 33);
            this.ReportVisibleLabel.Margin = new System.Windows.Forms.Padding(3);
            this.ReportVisibleLabel.Name = "ReportVisibleLabel";
            this.ReportVisibleLabel.Size = new System.Drawing.Size(94, 24);
            this.ReportVisibleLabel.TabIndex = 0;
            this.ReportVisibleLabel.Text = "帳票表示";
            this.ReportVisibleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GraphVisibleLabel
            // 
            this.GraphVisibleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphVisibleLabel.Location = new System.Drawing.Point(3, 63);
            this.GraphVisibleLabel.Margin = new System.Windows.Forms.Padding(3);
            this.GraphVisibleLabel.Name = "GraphVisibleLabel";
            this.GraphVisibleLabel.Size = new System.Drawing.Size(94, 24);
            this.GraphVisibleLabel.TabIndex = 0;
            this.GraphVisibleLabel.Text = "グラフ表示";
            this.GraphVisibleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RefTempLabel
            // 
            this.RefTempLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefTempLabel.Location = new System.Drawing.Point(103, 3);
            this.RefTempLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RefTempLabel.Name = "RefTempLabel";
            this.RefTempLabel.Size = new System.Drawing.Size(94, 24);
            this.RefTempLabel.TabIndex = 0;
            this.RefTempLabel.Text = "庫内温度";
            this.RefTempLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OutsideTempLabel
            // 
            this.OutsideTempLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutsideTempLabel.Location = new System.Drawing.Point(203, 3);
            this.OutsideTempLabel.Margin = new System.Windows.Forms.Padding(3);
            this.OutsideTempLabel.Name = "OutsideTempLabel";
            this.OutsideTempLabel.Size = new System.Drawing.Size(94, 24);
            this.OutsideTempLabel.TabIndex = 0;
            this.OutsideTempLabel.Text = "外気温度";
            this.OutsideTempLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OptionSensorLabel
            // 
            this.OptionSensorLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OptionSensorLabel.Location = new System.Drawing.Point(303, 3);
            this.OptionSensorLabel.Margin = new System.Windows.Forms.Padding(3);
            this.OptionSensorLabel.Name = "OptionSensorLabel";
            this.OptionSensorLabel.Size = new System.Drawing.Size(114, 24);
            this.OptionSensorLabel.TabIndex = 0;
            this.OptionSensorLabel.Text = "オプションセンサ";
            this.OptionSensorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VisibleTableLayoutPanel
            // 
            this.VisibleTableLayoutPanel.ColumnCount = 5;
            this.VisibleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.VisibleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.VisibleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.VisibleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.VisibleTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VisibleTableLayoutPanel.Controls.Add(this.GraphOptionSensorVisibleCheckBox, 3, 2);
            this.VisibleTableLayoutPanel.Controls.Add(this.GraphOutsideTempVisibleCheckBox, 2, 2);
            this.VisibleTableLayoutPanel.Controls.Add(this.ReportRefTempVisibleCheckBox, 1, 1);
            this.VisibleTableLayoutPanel.Controls.Add(this.RefTempLabel, 1, 0);
            this.VisibleTableLayoutPanel.Controls.Add(this.ReportOptionSensorVisibleCheckBox, 3, 1);
            this.VisibleTableLayoutPanel.Controls.Add(this.OutsideTempLabel, 2, 0);
            this.VisibleTableLayoutPanel.Controls.Add(this.ReportOutsideTempVisibleCheckBox, 2, 1);
            this.VisibleTableLayoutPanel.Controls.Add(this.OptionSensorLabel, 3, 0);
            this.VisibleTableLayoutPanel.Controls.Add(this.GraphRefTempVisibleCheckBox, 1, 2);
            this.VisibleTableLayoutPanel.Controls.Add(this.GraphVisibleLabel, 0, 2);
            this.VisibleTableLayoutPanel.Controls.Add(this.ReportVisibleLabel, 0, 1);
            this.VisibleTableLayoutPanel.Controls.Add(this.RefHumiLabel, 4, 0);
            this.VisibleTableLayoutPanel.Controls.Add(this.ReportRefHumiVisibleCheckBox, 4, 1);
            this.VisibleTableLayoutPanel.Controls.Add(this.GraphRefHumiVisibleCheckBox, 4, 2);
            this.VisibleTableLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.VisibleTableLayoutPanel.Location = new System.Drawing.Point(20, 195);
            this.VisibleTableLayoutPanel.Name = "VisibleTableLayoutPanel";
            this.VisibleTableLayoutPanel.RowCount = 4;
            this.VisibleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.VisibleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.VisibleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.VisibleTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.VisibleTableLayoutPanel.Size = new System.Drawing.Size(532, 90);
            this.VisibleTableLayoutPanel.TabIndex = 8;
            // 
            // GraphOptionSensorVisibleCheckBox
            // 
            this.GraphOptionSensorVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GraphOptionSensorVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphOptionSensorVisibleCheckBox.Location = new System.Drawing.Point(303, 63);
            this.GraphOptionSensorVisibleCheckBox.Name = "GraphOptionSensorVisibleCheckBox";
            this.GraphOptionSensorVisibleCheckBox.Size = new System.Drawing.Size(114, 24);
            this.GraphOptionSensorVisibleCheckBox.TabIndex = 7;
            this.GraphOptionSensorVisibleCheckBox.UseVisualStyleBackColor = true;
            this.GraphOptionSensorVisibleCheckBox.CheckedChanged += new System.EventHandler(this.GraphOptionSensorVisibleCheckBox_CheckedChanged);
            // 
            // GraphOutsideTempVisibleCheckBox
            // 
            this.GraphOutsideTempVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GraphOutsideTempVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphOutsideTempVisibleCheckBox.Location = new System.Drawing.Point(203, 63);
            this.GraphOutsideTempVisibleCheckBox.Name = "GraphOutsideTempVisibleCheckBox";
            this.GraphOutsideTempVisibleCheckBox.Size = new System.Drawing.Size(94, 24);
            this.GraphOutsideTempVisibleCheckBox.TabIndex = 6;
            this.GraphOutsideTempVisibleCheckBox.UseVisualStyleBackColor = true;
            this.GraphOutsideTempVisibleCheckBox.CheckedChanged += new System.EventHandler(this.GraphOutsideTempVisibleCheckBox_CheckedChanged);
            // 
            // ReportRefTempVisibleCheckBox
            // 
            this.ReportRefTempVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReportRefTempVisibleCheckBox.Checked = true;
            this.ReportRefTempVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReportRefTempVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportRefTempVisibleCheckBox.Enabled = false;
            this.ReportRefTempVisibleCheckBox.Location = new System.Drawing.Point(103, 33);
            this.ReportRefTempVisibleCheckBox.Name = "ReportRefTempVisibleCheckBox";
            this.ReportRefTempVisibleCheckBox.Size = new System.Drawing.Size(94, 24);
            this.ReportRefTempVisibleCheckBox.TabIndex = 1;
            this.ReportRefTempVisibleCheckBox.UseVisualStyleBackColor = true;
            this.ReportRefTempVisibleCheckBox.CheckedChanged += new System.EventHandler(this.ReportRefTempVisibleCheckBox_CheckedChanged);
            // 
            // RefHumiLabel
            // 
            this.RefHumiLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefHumiLabel.Location = new System.Drawing.Point(423, 3);
            this.RefHumiLabel.Margin = new System.Windows.Forms.Padding(3);
            this.RefHumiLabel.Name = "RefHumiLabel";
            this.RefHumiLabel.Size = new System.Drawing.Size(106, 24);
            this.RefHumiLabel.TabIndex = 0;
            this.RefHumiLabel.Text = "庫内湿度";
            this.RefHumiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ReportRefHumiVisibleCheckBox
            // 
            this.ReportRefHumiVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ReportRefHumiVisibleCheckBox.Checked = true;
            this.ReportRefHumiVisibleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ReportRefHumiVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportRefHumiVisibleCheckBox.Enabled = false;
            this.ReportRefHumiVisibleCheckBox.Location = new System.Drawing.Point(423, 33);
            this.ReportRefHumiVisibleCheckBox.Name = "ReportRefHumiVisibleCheckBox";
            this.ReportRefHumiVisibleCheckBox.Size = new System.Drawing.Size(106, 24);
            this.ReportRefHumiVisibleCheckBox.TabIndex = 4;
            this.ReportRefHumiVisibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // GraphRefHumiVisibleCheckBox
            // 
            this.GraphRefHumiVisibleCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.GraphRefHumiVisibleCheckBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GraphRefHumiVisibleCheckBox.Location = new System.Drawing.Point(423, 63);
            this.GraphRefHumiVisibleCheckBox.Name = "GraphRefHumiVisibleCheckBox";
            this.GraphRefHumiVisibleCheckBox.Size = new System.Drawing.Size(106, 24);
            this.GraphRefHumiVisibleCheckBox.TabIndex = 8;
            this.GraphRefHumiVisibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // ModelTypeFlowLayoutPanel
            // 
            this.ModelTypeFlowLayoutPanel.Controls.Add(this.ModelTypeComboBox);
            this.ModelTypeFlowLayoutPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ModelTypeFlowLayoutPanel.Location = new System.Drawing.Point(140, 10);
            this.ModelTypeFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ModelTypeFlowLayoutPanel.Name = "ModelTypeFlowLayoutPanel";
            this.ModelTypeFlowLayoutPanel.Size = new System.Drawing.Size(140, 30);
            this.ModelTypeFlowLayoutPanel.TabIndex = 1;
            // 
            // ModelTypeComboBox
            // 
            this.ModelTypeComboBox.DisplayMember = "Key";
            this.ModelTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ModelTypeComboBox.FormattingEnabled = true;
            this.ModelTypeComboBox.Location = new System.Drawing.Point(3, 3);
            this.ModelTypeComboBox.ModelTypeList = null;
            this.ModelTypeComboBox.Name = "ModelTypeComboBox";
            this.ModelTypeComboBox.SelectedModelType = null;
            this.ModelTypeComboBox.Size = new System.Drawing.Size(90, 24);
            this.ModelTypeComboBox.TabIndex = 1;
            this.ModelTypeComboBox.ValueMember = "Value";
            this.ModelTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ModelTypeComboBox_SelectedIndexChanged);
            // 
            // ModelTypeLabel
            // 
            this.ModelTypeLabel.AutoSize = true;
            this.ModelTypeLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ModelTypeLabel.Location = new System.Drawing.Point(20, 17);
            this.ModelTypeLabel.Name = "ModelTypeLabel";
            this.ModelTypeLabel.Size = new System.Drawing.Size(53, 16);
            this.ModelTypeLabel.TabIndex = 0;
            this.ModelTypeLabel.Text = "ユニット";
            // 
            // groupTitleControl1
            // 
            this.groupTitleControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTitleControl1.Location = new System.Drawing.Point(20, 55);
            this.groupTitleControl1.Name = "groupTitleControl1";
            this.groupTitleControl1.Padding = new System.Windows.Forms.Padding(1);
            this.groupTitleControl1.Size = new System.Drawing.Size(660, 3);
            this.groupTitleControl1.TabIndex = 10;
            this.groupTitleControl1.TabStop = false;
            this.groupTitleControl1.TitleText = "";
            // 
            // RefTempUnitEditorDialog
            // 
            this.AcceptButtonVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(714, 392);
            this.Name = "RefTempUnitEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TitleText = "ユニット情報の追加/編集";
            this.Load += new System.EventHandler(this.RefTempUnitEditorDialog_Load);
            this.ContentsPanel.ResumeLayout(false);
            this.ContentsPanel.PerformLayout();
            this.RoomNameFlowLayoutPanel.ResumeLayout(false);
            this.RoomNameFlowLayoutPanel.PerformLayout();
            this.GroupNameFlowLayoutPanel.ResumeLayout(false);
            this.GroupNameFlowLayoutPanel.PerformLayout();
            this.RoomIdFlowLayoutPanel.ResumeLayout(false);
            this.RoomIdFlowLayoutPanel.PerformLayout();
            this.GroupIdFlowLayoutPanel.ResumeLayout(false);
            this.GroupIdFlowLayoutPanel.PerformLayout();
            this.AeFlowLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.AddressFlowLayoutPanel.ResumeLayout(false);
            this.AddressFlowLayoutPanel.PerformLayout();
            this.VisibleTableLayoutPanel.ResumeLayout(false);
            this.ModelTypeFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GroupTitleControl SeparatorGroupTitleControl;

        private System.Windows.Forms.Label RoomNameLabel;

        private System.Windows.Forms.Label GroupNameLabel;

        private System.Windows.Forms.Label RoomIdLabel;

        private System.Windows.Forms.Label GroupIdLabel;

        private System.Windows.Forms.Label AeLabel;

        private System.Windows.Forms.ErrorProvider errorProvider1;

        private System.Windows.Forms.FlowLayoutPanel AddressFlowLayoutPanel;

        private System.Windows.Forms.Label AddressLabel;

        private System.Windows.Forms.CheckBox ReportOutsideTempVisibleCheckBox;

        private System.Windows.Forms.FlowLayoutPanel RoomNameFlowLayoutPanel;

        private System.Windows.Forms.TextBox RoomNameTextBox;

        private System.Windows.Forms.FlowLayoutPanel GroupNameFlowLayoutPanel;

        private System.Windows.Forms.TextBox GroupNameTextBox;

        private System.Windows.Forms.FlowLayoutPanel RoomIdFlowLayoutPanel;

        private System.Windows.Forms.TextBox RoomIdTextBox;

        private System.Windows.Forms.FlowLayoutPanel GroupIdFlowLayoutPanel;

        private System.Windows.Forms.TextBox GroupIdTextBox;

        private System.Windows.Forms.FlowLayoutPanel AeFlowLayoutPanel;

        private AeComboBox AeComboBox;

        private System.Windows.Forms.TextBox AddressTextBox;

        private System.Windows.Forms.CheckBox GraphRefTempVisibleCheckBox;

        private System.Windows.Forms.Label GraphVisibleLabel;

        private System.Windows.Forms.Label ReportVisibleLabel;

        private System.Windows.Forms.TableLayoutPanel VisibleTableLayoutPanel;

        private System.Windows.Forms.Label RefTempLabel;

        private System.Windows.Forms.Label OutsideTempLabel;

        private System.Windows.Forms.Label OptionSensorLabel;

        private System.Windows.Forms.CheckBox GraphOptionSensorVisibleCheckBox;

        private System.Windows.Forms.CheckBox GraphOutsideTempVisibleCheckBox;

        private System.Windows.Forms.CheckBox ReportRefTempVisibleCheckBox;

        private System.Windows.Forms.Label RoomIdDescriptionLabel;

        private System.Windows.Forms.Label GroupIdDescriptionLabel;

        private System.Windows.Forms.Label AddressDescriptionLabel;
        private ModelTypeComboBox ModelTypeComboBox;
        private System.Windows.Forms.Label ModelTypeLabel;
        private System.Windows.Forms.FlowLayoutPanel ModelTypeFlowLayoutPanel;
        private GroupTitleControl groupTitleControl1;
        private System.Windows.Forms.Label RefHumiLabel;
        private System.Windows.Forms.CheckBox ReportRefHumiVisibleCheckBox;
        private System.Windows.Forms.CheckBox ReportOptionSensorVisibleCheckBox;
        private System.Windows.Forms.CheckBox GraphRefHumiVisibleCheckBox;
    }
}
