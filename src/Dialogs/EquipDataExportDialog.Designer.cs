using System;
using ReportTool.Enums;

namespace ReportTool.Dialogs
{
    public class EquipDataExportDialog : AbstractDialog
    {
        // コンポーネント デザイナで使用します。
        private System.ComponentModel.IContainer components = null;

        //### 固有コード ###
        #region プロパティ

        /// <summary>
        /// ユーザーが選択した出力対象ユニットを返します。
        /// </summary>
        public ReportTool.Enums.ModelTypeEnum ModelType
        {
            get { return (ReportTool.Enums.ModelTypeEnum)ModelTypeTabControl.SelectedTab.Tag; }
        }

        /// <summary>
        /// ユーザーが選択した出力対象シートを返します。
        /// </summary>
        public ReportTool.Enums.SheetTypeEnum SheetType
        {
            get
            {
                if (ModelType == ReportTool.Enums.ModelTypeEnum.CU)
                    return (ReportTool.Enums.SheetTypeEnum)CUSheetTypeTabControl.SelectedTab.Tag;

                return ReportTool.Enums.SheetTypeEnum.None;
            }
        }

        /// <summary>
        /// ユーザーが選択した帳票種別を返します。
        /// </summary>
        public ReportTool.Enums.ReportTypeEnum ReportType
        {
            get
            {
                if (ModelType == Enums.ModelTypeEnum.CU)
                {
                    switch (SheetType)
                    {
                        case ReportTool.Enums.SheetTypeEnum.Data:
                            return (ReportTool.Enums.ReportTypeEnum)CUDataReportTypeTabControl.SelectedTab.Tag;
                        case ReportTool.Enums.SheetTypeEnum.Inspection:
                            return (ReportTool.Enums.ReportTypeEnum)CUInspectionReportTypeTabControl.SelectedTab.Tag;
                    }
                } 
                
                return ReportTool.Enums.ReportTypeEnum.None;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EquipDataExportDialog()
        {
            InitializeComponent();

            CUTabPage.Tag = ReportTool.Enums.ModelTypeEnum.CU;

            CUDataTabPage.Tag = ReportTool.Enums.SheetTypeEnum.Data;
            CUInspectionTabPage.Tag = ReportTool.Enums.SheetTypeEnum.Inspection;

            CUDataDailyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Daily;
            CUDataMonthlyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Monthly;
            CUDataYearlyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Yearly;

            CUInspectionDailyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Daily;
            CUInspectionMonthlyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Monthly;
            CUInspectionYearlyTabPage.Tag = ReportTool.Enums.ReportTypeEnum.Yearly;
        }

        /// <summary>
        /// 出力対象系統を指定して、コンストラクタ
        /// </summary>
        /// <param name="series">出力対象系統</param>
        public EquipDataExportDialog(Settings.SeriesSetting series) : this()
        {
            _Series = series;
        }

        /// <summary>
        /// ダイアログ読込時に発生します。
        /// </summary>
        private void EquipDataExportDialog_Load(object sender, EventArgs e)
        {
            // 初期化
            CUDataDailyExportSettingControl.Series = _Series;
            CUDataMonthlyExportSettingControl.Series = _Series;
            CUDataYearlyExportSettingControl.Series = _Series;
            CUInspectionDailyExportSettingControl.Series = _Series;
            CUInspectionMonthlyExportSettingControl.Series = _Series;
            CUInspectionYearlyExportSettingControl.Series = _Series;
        }

        #region オーバーライド関数定義
        /// <summary>
        /// 画面入力値妥当性検証処理（オーバーライドします）
        /// </summary>
        /// <returns>検証結果（問題がなければ true）</returns>
        protected override bool AcceptValidation()
        {
            // - 検証を行います
            bool result = true;

            // エラー情報をクリア
            this.errorProvider1.Clear();
            this.ModelTypeTabErrorProvider.Clear();
            this.CUSheetTypeTabErrorProvider.Clear();
            this.CUDataReportTypeTabErrorProvider.Clear();
            this.CUInspectionReportTypeTabErrorProvider.Clear();

            // 選択された出力対象ユニットの設定を検証
            {
                bool validateModelTypeResult = true;

                // 冷凍機
                if (ModelType == ReportTool.Enums.ModelTypeEnum.CU)
                {
                    bool validateCUSheetTypeResult = true;

                    switch (SheetType)
                    {
                        // データシート
                        case ReportTool.Enums.SheetTypeEnum.Data:
                            bool validateCUDataResult = true;
                            switch (ReportType)
                            {
                                case ReportTool.Enums.ReportTypeEnum.Daily:
                                    validateCUDataResult &= CUDataDailyExportSettingControl.Validate();
                                    break;
                                case ReportTool.Enums.ReportTypeEnum.Monthly:
                                    validateCUDataResult &= CUDataMonthlyExportSettingControl.Validate();
                                    break;
                                case ReportTool.Enums.ReportTypeEnum.Yearly:
                                    validateCUDataResult &= CUDataYearlyExportSettingControl.Validate();
                                    break;
                            }

                            if(!validateCUDataResult)
                                this.CUDataReportTypeTabErrorProvider.SetError(CUDataReportTypeTabControl.SelectedIndex, Enums.MessageEnum.E_InputHasWrong.GetMessage());

                            validateCUSheetTypeResult &= validateCUDataResult;
                            break;

                        // 点検シート
                        case ReportTool.Enums.SheetTypeEnum.Inspection:
                            bool validateInspectionResult = true;
                            switch (ReportType)
                            {
                                case ReportTool.Enums.ReportTypeEnum.Daily:
                                    validateInspectionResult &= CUInspectionDailyExportSettingControl.Validate();
                                    break;
                                case ReportTool.Enums.ReportTypeEnum.Monthly:
                                    validateInspectionResult &= CUInspectionMonthlyExportSettingControl.Validate();
                                    break;
                                case ReportTool.Enums.ReportTypeEnum.Yearly:
                                    validateInspectionResult &= CUInspectionYearlyExportSettingControl.Validate(); 
                                    break;
                            }

                            if (!validateInspectionResult)
                                this.CUInspectionReportTypeTabErrorProvider.SetError(CUInspectionReportTypeTabControl.SelectedIndex, Enums.MessageEnum.E_InputHasWrong.GetMessage());

                            validateCUSheetTypeResult &= validateInspectionResult;
                            break;
                    }

                    if (!validateCUSheetTypeResult)
                        this.CUSheetTypeTabErrorProvider.SetError(CUSheetTypeTabControl.SelectedIndex, Enums.MessageEnum.E_InputHasWrong.GetMessage());

                    validateModelTypeResult &= validateCUSheetTypeResult;
                }

                if (!validateModelTypeResult)
                    this.ModelTypeTabErrorProvider.SetError(ModelTypeTabControl.SelectedIndex, Enums.MessageEnum.E_InputHasWrong.GetMessage());

                result &= validateModelTypeResult;
            }

            // - 伝搬
            return result;
        }
        #endregion

        #region オーバーライド関数定義
        /// <summary>
        /// 入力結果を設定します（オーバーライドします）
        /// </summary>
        protected override void SetResult()
        {
            base.SetResult();

            if (ModelType == ReportTool.Enums.ModelTypeEnum.CU)
            {
                switch (SheetType)
                {
                    // データシート
                    case ReportTool.Enums.SheetTypeEnum.Data:
                        switch (ReportType)
                        {
                            case ReportTool.Enums.ReportTypeEnum.Daily:
                                CUDataDailyExportSettingControl.SetResult();
                                break;
                            case ReportTool.Enums.ReportTypeEnum.Monthly:
                                CUDataMonthlyExportSettingControl.SetResult();
                                break;
                            case ReportTool.Enums.ReportTypeEnum.Yearly:
                                CUDataYearlyExportSettingControl.SetResult();
                                break;
                        }
                        break;

                    // 点検シート
                    case ReportTool.Enums.SheetTypeEnum.Inspection:
                        switch (ReportType)
                        {
                            case ReportTool.Enums.ReportTypeEnum.Daily:
                                CUInspectionDailyExportSettingControl.SetResult();
                                break;
                            case ReportTool.Enums.ReportTypeEnum.Monthly:
                                CUInspectionMonthlyExportSettingControl.SetResult();
                                break;
                            case ReportTool.Enums.ReportTypeEnum.Yearly:
                                CUInspectionYearlyExportSettingControl.SetResult();
                                break;
                        }
                        break;
                }
            }
        }
        #endregion

        #region リソースの後始末
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
					components.Dispose();
				}
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipDataExportDialog));
			this.DescriptionPanel = new System.Windows.Forms.Panel();
			this.Description2Label = new System.Windows.Forms.Label();
			this.Description1Label = new System.Windows.Forms.Label();
			this.ModelTypeTabControl = new System.Windows.Forms.TabControl();
			this.CUTabPage = new System.Windows.Forms.TabPage();
			this.CUPanel = new System.Windows.Forms.Panel();
			this.CUSheetTypeTabControl = new System.Windows.Forms.TabControl();
			this.CUDataTabPage = new System.Windows.Forms.TabPage();
			this.CUDataPanel = new System.Windows.Forms.Panel();
			this.CUDataReportTypeGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
			this.CUDataReportTypeTabControl = new System.Windows.Forms.TabControl();
			this.CUDataDailyTabPage = new System.Windows.Forms.TabPage();
			this.CUDataDailyPanel = new System.Windows.Forms.Panel();
			this.CUDataDailyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.CUDataMonthlyTabPage = new System.Windows.Forms.TabPage();
			this.CUDataMonthlyPanel = new System.Windows.Forms.Panel();
			this.CUDataMonthlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.CUDataYearlyTabPage = new System.Windows.Forms.TabPage();
			this.CUDataYearlyPanel = new System.Windows.Forms.Panel();
			this.CUDataYearlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.CUInspectionTabPage = new System.Windows.Forms.TabPage();
			this.CUInspectionPanel = new System.Windows.Forms.Panel();
			this.CUInspectionReportTypeTabControl = new System.Windows.Forms.TabControl();
			this.CUInspectionDailyTabPage = new System.Windows.Forms.TabPage();
			this.CUInspectionDailyPanel = new System.Windows.Forms.Panel();
			this.CUInspectionDailyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.CUInspectionMonthlyTabPage = new System.Windows.Forms.TabPage();
			this.CUInspectionMonthlyPanel = new System.Windows.Forms.Panel();
			this.CUInspectionMonthlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.CUInspectionYearlyTabPage = new System.Windows.Forms.TabPage();
			this.CUInspectionYearlyPanel = new System.Windows.Forms.Panel();
			this.CUInspectionYearlyExportSettingControl = new ReportTool.Controls.Templates.ExportSettingControl();
			this.CUInspectionReportTypeGroupTitleControl = new ReportTool.Controls.GroupTitleControl();
			this.ModelTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.CUSheetTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.CUDataReportTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.CUInspectionReportTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
			this.ContentsPanel.SuspendLayout();
			this.DescriptionPanel.SuspendLayout();
			this.ModelTypeTabControl.SuspendLayout();
			this.CUTabPage.SuspendLayout();
			this.CUPanel.SuspendLayout();
			this.CUSheetTypeTabControl.SuspendLayout();
			this.CUDataTabPage.SuspendLayout();
			this.CUDataPanel.SuspendLayout();
			this.CUDataReportTypeTabControl.SuspendLayout();
			this.CUDataDailyTabPage.SuspendLayout();
			this.CUDataDailyPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.CUDataMonthlyTabPage.SuspendLayout();
			this.CUDataMonthlyPanel.SuspendLayout();
			this.CUDataYearlyTabPage.SuspendLayout();
			this.CUDataYearlyPanel.SuspendLayout();
			this.CUInspectionTabPage.SuspendLayout();
			this.CUInspectionPanel.SuspendLayout();
			this.CUInspectionReportTypeTabControl.SuspendLayout();
			this.CUInspectionDailyTabPage.SuspendLayout();
			this.CUInspectionDailyPanel.SuspendLayout();
			this.CUInspectionMonthlyTabPage.SuspendLayout();
			this.CUInspectionMonthlyPanel.SuspendLayout();
			this.CUInspectionYearlyTabPage.SuspendLayout();
			this.CUInspectionYearlyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.Controls.Add(this.ModelTypeTabControl);
			this.ContentsPanel.Controls.Add(this.DescriptionPanel);
			this.ContentsPanel.Size = new System.Drawing.Size(564, 318);
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionPanel.Controls.Add(this.Description2Label);
			this.DescriptionPanel.Controls.Add(this.Description1Label);
			this.DescriptionPanel.Location = new System.Drawing.Point(20, 10);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.Size = new System.Drawing.Size(527, 40);
			this.DescriptionPanel.TabIndex = 3;
			// 
			// Description2Label
			// 
			this.Description2Label.AutoSize = true;
			this.Description2Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Description2Label.Location = new System.Drawing.Point(5, 22);
			this.Description2Label.Margin = new System.Windows.Forms.Padding(3);
			this.Description2Label.Name = "Description2Label";
			this.Description2Label.Size = new System.Drawing.Size(436, 13);
			this.Description2Label.TabIndex = 0;
			this.Description2Label.Text = "機器データ帳票を出力するためには、予め機器データ帳票の帳票設定が必要です。";
			// 
			// Description1Label
			// 
			this.Description1Label.AutoSize = true;
			this.Description1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.Description1Label.Location = new System.Drawing.Point(5, 5);
			this.Description1Label.Margin = new System.Windows.Forms.Padding(3);
			this.Description1Label.Name = "Description1Label";
			this.Description1Label.Size = new System.Drawing.Size(445, 13);
			this.Description1Label.TabIndex = 0;
			this.Description1Label.Text = "機器データ帳票の出力対象ユニット、出力対象シート、帳票種別を選択してください。";
			// 
			// ModelTypeTabControl
			// 
			this.ModelTypeTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ModelTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.ModelTypeTabControl.Controls.Add(this.CUTabPage);
			this.ModelTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.ModelTypeTabControl.ItemSize = new System.Drawing.Size(150, 25);
			this.ModelTypeTabControl.Location = new System.Drawing.Point(20, 65);
			this.ModelTypeTabControl.Name = "ModelTypeTabControl";
			this.ModelTypeTabControl.SelectedIndex = 0;
			this.ModelTypeTabControl.Size = new System.Drawing.Size(527, 240);
			this.ModelTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.ModelTypeTabControl.TabIndex = 4;
			// 
			// CUTabPage
			// 
			this.CUTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUTabPage.Controls.Add(this.CUPanel);
			this.CUTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CUTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUTabPage.Name = "CUTabPage";
			this.CUTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CUTabPage.Size = new System.Drawing.Size(519, 207);
			this.CUTabPage.TabIndex = 0;
			this.CUTabPage.Text = "冷凍機";
			this.CUTabPage.UseVisualStyleBackColor = true;
			// 
			// CUPanel
			// 
			this.CUPanel.Controls.Add(this.CUSheetTypeTabControl);
			this.CUPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUPanel.Location = new System.Drawing.Point(3, 3);
			this.CUPanel.Name = "CUPanel";
			this.CUPanel.Size = new System.Drawing.Size(511, 199);
			this.CUPanel.TabIndex = 1;
			// 
			// CUSheetTypeTabControl
			// 
			this.CUSheetTypeTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CUSheetTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.CUSheetTypeTabControl.Controls.Add(this.CUDataTabPage);
			this.CUSheetTypeTabControl.Controls.Add(this.CUInspectionTabPage);
			this.CUSheetTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.CUSheetTypeTabControl.ItemSize = new System.Drawing.Size(150, 25);
			this.CUSheetTypeTabControl.Location = new System.Drawing.Point(10, 10);
			this.CUSheetTypeTabControl.Name = "CUSheetTypeTabControl";
			this.CUSheetTypeTabControl.SelectedIndex = 0;
			this.CUSheetTypeTabControl.Size = new System.Drawing.Size(490, 180);
			this.CUSheetTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.CUSheetTypeTabControl.TabIndex = 16;
			// 
			// CUDataTabPage
			// 
			this.CUDataTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUDataTabPage.Controls.Add(this.CUDataPanel);
			this.CUDataTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUDataTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUDataTabPage.Name = "CUDataTabPage";
			this.CUDataTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CUDataTabPage.Size = new System.Drawing.Size(482, 147);
			this.CUDataTabPage.TabIndex = 1;
			this.CUDataTabPage.Text = "データシート";
			this.CUDataTabPage.UseVisualStyleBackColor = true;
			// 
			// CUDataPanel
			// 
			this.CUDataPanel.Controls.Add(this.CUDataReportTypeGroupTitleControl);
			this.CUDataPanel.Controls.Add(this.CUDataReportTypeTabControl);
			this.CUDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUDataPanel.Location = new System.Drawing.Point(3, 3);
			this.CUDataPanel.Name = "CUDataPanel";
			this.CUDataPanel.Size = new System.Drawing.Size(474, 139);
			this.CUDataPanel.TabIndex = 1;
			// 
			// CUDataReportTypeGroupTitleControl
			// 
			this.CUDataReportTypeGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CUDataReportTypeGroupTitleControl.Location = new System.Drawing.Point(10, 10);
			this.CUDataReportTypeGroupTitleControl.Name = "CUDataReportTypeGroupTitleControl";
			this.CUDataReportTypeGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
			this.CUDataReportTypeGroupTitleControl.Size = new System.Drawing.Size(450, 24);
			this.CUDataReportTypeGroupTitleControl.TabIndex = 4;
			this.CUDataReportTypeGroupTitleControl.TabStop = false;
			this.CUDataReportTypeGroupTitleControl.TitleText = "帳票種別";
			// 
			// CUDataReportTypeTabControl
			// 
			this.CUDataReportTypeTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CUDataReportTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.CUDataReportTypeTabControl.Controls.Add(this.CUDataDailyTabPage);
			this.CUDataReportTypeTabControl.Controls.Add(this.CUDataMonthlyTabPage);
			this.CUDataReportTypeTabControl.Controls.Add(this.CUDataYearlyTabPage);
			this.CUDataReportTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.CUDataReportTypeTabControl.ItemSize = new System.Drawing.Size(75, 25);
			this.CUDataReportTypeTabControl.Location = new System.Drawing.Point(10, 40);
			this.CUDataReportTypeTabControl.Name = "CUDataReportTypeTabControl";
			this.CUDataReportTypeTabControl.SelectedIndex = 0;
			this.CUDataReportTypeTabControl.Size = new System.Drawing.Size(450, 90);
			this.CUDataReportTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.CUDataReportTypeTabControl.TabIndex = 7;
			// 
			// CUDataDailyTabPage
			// 
			this.CUDataDailyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUDataDailyTabPage.Controls.Add(this.CUDataDailyPanel);
			this.CUDataDailyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUDataDailyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUDataDailyTabPage.Name = "CUDataDailyTabPage";
			this.CUDataDailyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUDataDailyTabPage.TabIndex = 1;
			this.CUDataDailyTabPage.Text = " 日別 ";
			this.CUDataDailyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUDataDailyPanel
			// 
			this.CUDataDailyPanel.Controls.Add(this.CUDataDailyExportSettingControl);
			this.CUDataDailyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUDataDailyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUDataDailyPanel.Name = "CUDataDailyPanel";
			this.CUDataDailyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUDataDailyPanel.TabIndex = 4;
			// 
			// CUDataDailyExportSettingControl
			// 
			this.CUDataDailyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUDataDailyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUDataDailyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUDataDailyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUDataDailyExportSettingControl.Name = "CUDataDailyExportSettingControl";
			this.CUDataDailyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUDataDailyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUDataDailyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
			this.CUDataDailyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Data;
			this.CUDataDailyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUDataDailyExportSettingControl.TabIndex = 0;
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider1.ContainerControl = this;
			// 
			// CUDataMonthlyTabPage
			// 
			this.CUDataMonthlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUDataMonthlyTabPage.Controls.Add(this.CUDataMonthlyPanel);
			this.CUDataMonthlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUDataMonthlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUDataMonthlyTabPage.Name = "CUDataMonthlyTabPage";
			this.CUDataMonthlyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUDataMonthlyTabPage.TabIndex = 2;
			this.CUDataMonthlyTabPage.Text = " 月別 ";
			this.CUDataMonthlyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUDataMonthlyPanel
			// 
			this.CUDataMonthlyPanel.Controls.Add(this.CUDataMonthlyExportSettingControl);
			this.CUDataMonthlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUDataMonthlyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUDataMonthlyPanel.Name = "CUDataMonthlyPanel";
			this.CUDataMonthlyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUDataMonthlyPanel.TabIndex = 4;
			// 
			// CUDataMonthlyExportSettingControl
			// 
			this.CUDataMonthlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUDataMonthlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUDataMonthlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUDataMonthlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUDataMonthlyExportSettingControl.Name = "CUDataMonthlyExportSettingControl";
			this.CUDataMonthlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUDataMonthlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUDataMonthlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Monthly;
			this.CUDataMonthlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Data;
			this.CUDataMonthlyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUDataMonthlyExportSettingControl.TabIndex = 1;
			// 
			// CUDataYearlyTabPage
			// 
			this.CUDataYearlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUDataYearlyTabPage.Controls.Add(this.CUDataYearlyPanel);
			this.CUDataYearlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUDataYearlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUDataYearlyTabPage.Name = "CUDataYearlyTabPage";
			this.CUDataYearlyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUDataYearlyTabPage.TabIndex = 3;
			this.CUDataYearlyTabPage.Text = " 年別 ";
			this.CUDataYearlyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUDataYearlyPanel
			// 
			this.CUDataYearlyPanel.Controls.Add(this.CUDataYearlyExportSettingControl);
			this.CUDataYearlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUDataYearlyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUDataYearlyPanel.Name = "CUDataYearlyPanel";
			this.CUDataYearlyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUDataYearlyPanel.TabIndex = 4;
			// 
			// CUDataYearlyExportSettingControl
			// 
			this.CUDataYearlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUDataYearlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUDataYearlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUDataYearlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUDataYearlyExportSettingControl.Name = "CUDataYearlyExportSettingControl";
			this.CUDataYearlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUDataYearlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUDataYearlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Yearly;
			this.CUDataYearlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Data;
			this.CUDataYearlyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUDataYearlyExportSettingControl.TabIndex = 2;
			// 
			// CUInspectionTabPage
			// 
			this.CUInspectionTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUInspectionTabPage.Controls.Add(this.CUInspectionPanel);
			this.CUInspectionTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.CUInspectionTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUInspectionTabPage.Name = "CUInspectionTabPage";
			this.CUInspectionTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.CUInspectionTabPage.Size = new System.Drawing.Size(482, 177);
			this.CUInspectionTabPage.TabIndex = 3;
			this.CUInspectionTabPage.Text = "点検シート";
			this.CUInspectionTabPage.UseVisualStyleBackColor = true;
			// 
			// CUInspectionPanel
			// 
			this.CUInspectionPanel.Controls.Add(this.CUInspectionReportTypeTabControl);
			this.CUInspectionPanel.Controls.Add(this.CUInspectionReportTypeGroupTitleControl);
			this.CUInspectionPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUInspectionPanel.Location = new System.Drawing.Point(3, 3);
			this.CUInspectionPanel.Name = "CUInspectionPanel";
			this.CUInspectionPanel.Size = new System.Drawing.Size(474, 169);
			this.CUInspectionPanel.TabIndex = 1;
			// 
			// CUInspectionReportTypeTabControl
			// 
			this.CUInspectionReportTypeTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CUInspectionReportTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.CUInspectionReportTypeTabControl.Controls.Add(this.CUInspectionDailyTabPage);
			this.CUInspectionReportTypeTabControl.Controls.Add(this.CUInspectionMonthlyTabPage);
			this.CUInspectionReportTypeTabControl.Controls.Add(this.CUInspectionYearlyTabPage);
			this.CUInspectionReportTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
			this.CUInspectionReportTypeTabControl.ItemSize = new System.Drawing.Size(75, 25);
			this.CUInspectionReportTypeTabControl.Location = new System.Drawing.Point(10, 40);
			this.CUInspectionReportTypeTabControl.Name = "CUInspectionReportTypeTabControl";
			this.CUInspectionReportTypeTabControl.SelectedIndex = 0;
			this.CUInspectionReportTypeTabControl.Size = new System.Drawing.Size(450, 90);
			this.CUInspectionReportTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.CUInspectionReportTypeTabControl.TabIndex = 9;
			// 
			// CUInspectionDailyTabPage
			// 
			this.CUInspectionDailyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUInspectionDailyTabPage.Controls.Add(this.CUInspectionDailyPanel);
			this.CUInspectionDailyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUInspectionDailyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUInspectionDailyTabPage.Name = "CUInspectionDailyTabPage";
			this.CUInspectionDailyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUInspectionDailyTabPage.TabIndex = 1;
			this.CUInspectionDailyTabPage.Text = " 日別 ";
			this.CUInspectionDailyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUInspectionDailyPanel
			// 
			this.CUInspectionDailyPanel.Controls.Add(this.CUInspectionDailyExportSettingControl);
			this.CUInspectionDailyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUInspectionDailyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUInspectionDailyPanel.Name = "CUInspectionDailyPanel";
			this.CUInspectionDailyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUInspectionDailyPanel.TabIndex = 4;
			// 
			// CUInspectionDailyExportSettingControl
			// 
			this.CUInspectionDailyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUInspectionDailyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUInspectionDailyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUInspectionDailyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUInspectionDailyExportSettingControl.Name = "CUInspectionDailyExportSettingControl";
			this.CUInspectionDailyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUInspectionDailyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUInspectionDailyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Daily;
			this.CUInspectionDailyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Inspection;
			this.CUInspectionDailyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUInspectionDailyExportSettingControl.TabIndex = 0;
			// 
			// CUInspectionMonthlyTabPage
			// 
			this.CUInspectionMonthlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUInspectionMonthlyTabPage.Controls.Add(this.CUInspectionMonthlyPanel);
			this.CUInspectionMonthlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUInspectionMonthlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUInspectionMonthlyTabPage.Name = "CUInspectionMonthlyTabPage";
			this.CUInspectionMonthlyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUInspectionMonthlyTabPage.TabIndex = 2;
			this.CUInspectionMonthlyTabPage.Text = " 月別 ";
			this.CUInspectionMonthlyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUInspectionMonthlyPanel
			// 
			this.CUInspectionMonthlyPanel.Controls.Add(this.CUInspectionMonthlyExportSettingControl);
			this.CUInspectionMonthlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUInspectionMonthlyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUInspectionMonthlyPanel.Name = "CUInspectionMonthlyPanel";
			this.CUInspectionMonthlyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUInspectionMonthlyPanel.TabIndex = 4;
			// 
			// CUInspectionMonthlyExportSettingControl
			// 
			this.CUInspectionMonthlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUInspectionMonthlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUInspectionMonthlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUInspectionMonthlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUInspectionMonthlyExportSettingControl.Name = "CUInspectionMonthlyExportSettingControl";
			this.CUInspectionMonthlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUInspectionMonthlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUInspectionMonthlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Monthly;
			this.CUInspectionMonthlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Inspection;
			this.CUInspectionMonthlyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUInspectionMonthlyExportSettingControl.TabIndex = 1;
			// 
			// CUInspectionYearlyTabPage
			// 
			this.CUInspectionYearlyTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CUInspectionYearlyTabPage.Controls.Add(this.CUInspectionYearlyPanel);
			this.CUInspectionYearlyTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
			this.CUInspectionYearlyTabPage.Location = new System.Drawing.Point(4, 29);
			this.CUInspectionYearlyTabPage.Name = "CUInspectionYearlyTabPage";
			this.CUInspectionYearlyTabPage.Size = new System.Drawing.Size(442, 57);
			this.CUInspectionYearlyTabPage.TabIndex = 3;
			this.CUInspectionYearlyTabPage.Text = " 年別 ";
			this.CUInspectionYearlyTabPage.UseVisualStyleBackColor = true;
			// 
			// CUInspectionYearlyPanel
			// 
			this.CUInspectionYearlyPanel.Controls.Add(this.CUInspectionYearlyExportSettingControl);
			this.CUInspectionYearlyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CUInspectionYearlyPanel.Location = new System.Drawing.Point(0, 0);
			this.CUInspectionYearlyPanel.Name = "CUInspectionYearlyPanel";
			this.CUInspectionYearlyPanel.Size = new System.Drawing.Size(440, 55);
			this.CUInspectionYearlyPanel.TabIndex = 3;
			// 
			// CUInspectionYearlyExportSettingControl
			// 
			this.CUInspectionYearlyExportSettingControl.ErrorProvider = this.errorProvider1;
			this.CUInspectionYearlyExportSettingControl.Location = new System.Drawing.Point(10, 10);
			this.CUInspectionYearlyExportSettingControl.Margin = new System.Windows.Forms.Padding(4);
			this.CUInspectionYearlyExportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
			this.CUInspectionYearlyExportSettingControl.Name = "CUInspectionYearlyExportSettingControl";
			this.CUInspectionYearlyExportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
			this.CUInspectionYearlyExportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
			this.CUInspectionYearlyExportSettingControl.ReportType = ReportTool.Enums.ReportTypeEnum.Yearly;
			this.CUInspectionYearlyExportSettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Inspection;
			this.CUInspectionYearlyExportSettingControl.Size = new System.Drawing.Size(420, 36);
			this.CUInspectionYearlyExportSettingControl.TabIndex = 2;
			// 
			// CUInspectionReportTypeGroupTitleControl
			// 
			this.CUInspectionReportTypeGroupTitleControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CUInspectionReportTypeGroupTitleControl.Location = new System.Drawing.Point(10, 10);
			this.CUInspectionReportTypeGroupTitleControl.Name = "CUInspectionReportTypeGroupTitleControl";
			this.CUInspectionReportTypeGroupTitleControl.Padding = new System.Windows.Forms.Padding(1);
			this.CUInspectionReportTypeGroupTitleControl.Size = new System.Drawing.Size(450, 24);
			this.CUInspectionReportTypeGroupTitleControl.TabIndex = 8;
			this.CUInspectionReportTypeGroupTitleControl.TabStop = false;
			this.CUInspectionReportTypeGroupTitleControl.TitleText = "帳票種別";
			// 
			// ModelTypeTabErrorProvider
			// 
			this.ModelTypeTabErrorProvider.BlinkRate = 250;
			this.ModelTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.ModelTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ModelTypeTabErrorProvider.Icon")));
			this.ModelTypeTabErrorProvider.TargetControl = this.ModelTypeTabControl;
			// 
			// CUSheetTypeTabErrorProvider
			// 
			this.CUSheetTypeTabErrorProvider.BlinkRate = 250;
			this.CUSheetTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.CUSheetTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("CUSheetTypeTabErrorProvider.Icon")));
			this.CUSheetTypeTabErrorProvider.TargetControl = this.CUSheetTypeTabControl;
			// 
			// CUDataReportTypeTabErrorProvider
			// 
			this.CUDataReportTypeTabErrorProvider.BlinkRate = 250;
			this.CUDataReportTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.CUDataReportTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("CUDataReportTypeTabErrorProvider.Icon")));
			this.CUDataReportTypeTabErrorProvider.TargetControl = this.CUDataReportTypeTabControl;
			// 
			// CUInspectionReportTypeTabErrorProvider
			// 
			this.CUInspectionReportTypeTabErrorProvider.BlinkRate = 250;
			this.CUInspectionReportTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.CUInspectionReportTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("CUInspectionReportTypeTabErrorProvider.Icon")));
			this.CUInspectionReportTypeTabErrorProvider.TargetControl = this.CUInspectionReportTypeTabControl;
			// 
			// EquipDataExportDialog
			// 
			this.AcceptButtonVisible = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButtonVisible = true;
			this.ClientSize = new System.Drawing.Size(574, 412);
			this.Name = "EquipDataExportDialog";
			this.Load += new System.EventHandler(EquipDataExportDialog_Load);
			this.TitleText = "機器データ 帳票出力";
			this.ContentsPanel.ResumeLayout(false);
			this.DescriptionPanel.ResumeLayout(false);
			this.DescriptionPanel.PerformLayout();
			this.ModelTypeTabControl.ResumeLayout(false);
			this.CUTabPage.ResumeLayout(false);
			this.CUPanel.ResumeLayout(false);
			this.CUSheetTypeTabControl.ResumeLayout(false);
			this.CUDataTabPage.ResumeLayout(false);
			this.CUDataPanel.ResumeLayout(false);
			this.CUDataReportTypeTabControl.ResumeLayout(false);
			this.CUDataDailyTabPage.ResumeLayout(false);
			this.CUDataDailyPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.CUDataMonthlyTabPage.ResumeLayout(false);
			this.CUDataMonthlyPanel.ResumeLayout(false);
			this.CUDataYearlyTabPage.ResumeLayout(false);
			this.CUDataYearlyPanel.ResumeLayout(false);
			this.CUInspectionTabPage.ResumeLayout(false);
			this.CUInspectionPanel.ResumeLayout(false);
			this.CUInspectionReportTypeTabControl.ResumeLayout(false);
			this.CUInspectionDailyTabPage.ResumeLayout(false);
			this.CUInspectionDailyPanel.ResumeLayout(false);
			this.CUInspectionMonthlyTabPage.ResumeLayout(false);
			this.CUInspectionMonthlyPanel.ResumeLayout(false);
			this.CUInspectionYearlyTabPage.ResumeLayout(false);
			this.CUInspectionYearlyPanel.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

		private Settings.SeriesSetting _Series;
		private System.Windows.Forms.Label Description2Label;
		private System.Windows.Forms.Label Description1Label;
		private System.Windows.Forms.Panel DescriptionPanel;
		private System.Windows.Forms.TabControl ModelTypeTabControl;
		private System.Windows.Forms.TabPage CUTabPage;
		private System.Windows.Forms.Panel CUPanel;
		private System.Windows.Forms.TabControl CUSheetTypeTabControl;
		private System.Windows.Forms.TabPage CUDataTabPage;
		private System.Windows.Forms.Panel CUDataPanel;
		private Controls.GroupTitleControl CUDataReportTypeGroupTitleControl;
		private System.Windows.Forms.TabControl CUDataReportTypeTabControl;
		private System.Windows.Forms.TabPage CUDataDailyTabPage;
		private Controls.Templates.ExportSettingControl CUDataDailyExportSettingControl;
		private System.Windows.Forms.TabPage CUDataMonthlyTabPage;
		private Controls.Templates.ExportSettingControl CUDataMonthlyExportSettingControl;
		private System.Windows.Forms.TabPage CUDataYearlyTabPage;
		private Controls.Templates.ExportSettingControl CUDataYearlyExportSettingControl;
		private System.Windows.Forms.TabPage CUInspectionTabPage;
		private System.Windows.Forms.Panel CUInspectionPanel;
		private Controls.GroupTitleControl CUInspectionReportTypeGroupTitleControl;
		private System.Windows.Forms.TabControl CUInspectionReportTypeTabControl;
		private System.Windows.Forms.TabPage CUInspectionDailyTabPage;
		private Controls.Templates.ExportSettingControl CUInspectionDailyExportSettingControl;
		private System.Windows.Forms.TabPage CUInspectionMonthlyTabPage;
		private Controls.Templates.ExportSettingControl CUInspectionMonthlyExportSettingControl;
		private System.Windows.Forms.TabPage CUInspectionYearlyTabPage;
		private Controls.Templates.ExportSettingControl CUInspectionYearlyExportSettingControl;
		private System.Windows.Forms.Panel CUDataDailyPanel;
		private System.Windows.Forms.Panel CUDataMonthlyPanel;
		private System.Windows.Forms.Panel CUDataYearlyPanel;
		private System.Windows.Forms.Panel CUInspectionDailyPanel;
		private System.Windows.Forms.Panel CUInspectionMonthlyPanel;
		private System.Windows.Forms.Panel CUInspectionYearlyPanel;
		private CustomControls.TabErrorProvider ModelTypeTabErrorProvider;
		private CustomControls.TabErrorProvider CUSheetTypeTabErrorProvider;
		private CustomControls.TabErrorProvider CUDataReportTypeTabErrorProvider;
		private CustomControls.TabErrorProvider CUInspectionReportTypeTabErrorProvider;
		private System.Windows.Forms.ErrorProvider errorProvider1;
	}
}
