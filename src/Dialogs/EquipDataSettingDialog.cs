/*
 * Edits the equipment-data report settings of one SeriesSetting for the CU model type through two
 * levels of tab pages. On Load the report, data-sheet and inspection-sheet controls receive the
 * live series, while the unit control receives a clone. AcceptValidation checks every sub-tab and
 * marks each failing one and its parent tab. SetResult writes the three controls back and then
 * merges the clone's units into the live series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Controls.Templates;
using ReportTool.CustomControls;
using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Dialogs
{
    public class EquipDataSettingDialog : AbstractDialog
    {
        /// <summary>
        /// Set only by the public constructor. Load dereferences it, so it must not be null by the
        /// time the dialog loads.
        /// </summary>
        private SeriesSetting _Series = null;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl ModelTypeTabControl;
        private System.Windows.Forms.TabPage CUTabPage;
        private System.Windows.Forms.Panel EquipDataSettingTab1Panel;
        private System.Windows.Forms.Panel DescriptionPanel;
        private System.Windows.Forms.Label Description1Label;
        private System.Windows.Forms.TabControl CUSettingTabControl;
        private System.Windows.Forms.TabPage CUReportSettingTabPage;
        private System.Windows.Forms.Panel EquipDataReportSettingPanel;
        private ReportTool.Controls.Templates.ReportSettingControl CUReportSettingControl;
        private System.Windows.Forms.TabPage CUUnitSettingTabPage;
        private System.Windows.Forms.Panel EquipDataUnitSettingPanel;
        private ReportTool.Controls.Templates.EquipDataUnitSettingControl CUUnitSettingControl;
        private System.Windows.Forms.TabPage CUDataSheetSettingTabPage;
        private System.Windows.Forms.Panel EquipDataSettingTab1DisplaySettingPanel;
        private System.Windows.Forms.Panel DataSheetDisplaySettingPanel;
        private ReportTool.Controls.Templates.DisplaySettingControl CUDataSheetDisplaySettingControl;
        private System.Windows.Forms.TabPage CUInspectionSheetSettingTabPage;
        private System.Windows.Forms.Panel InspectionSheetDisplaySettingPanel;
        private ReportTool.Controls.Templates.DisplaySettingControl CUInspectionSheetDisplaySettingControl;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private ReportTool.CustomControls.TabErrorProvider ModelTypeTabErrorProvider;
        private ReportTool.CustomControls.TabErrorProvider CUSettingTabErrorProvider;

        /// <summary>
        /// Builds the control tree. The public constructor chains here, so all controls exist
        /// before _Series is stored.
        /// </summary>
        private EquipDataSettingDialog() => InitializeComponent();

        public EquipDataSettingDialog(SeriesSetting series) : this() { this._Series = series; }

        private void EquipDataSettingDialog_Load(object sender, EventArgs e)
        {
            var series = this._Series;
            this.CUReportSettingControl.Series = series;
            this.CUDataSheetDisplaySettingControl.Series = series;
            this.CUInspectionSheetDisplaySettingControl.Series = series;

            // The unit control works on a copy, so its edits reach _Series only when SetResult
            // copies the matching units back.
            var clone = (SeriesSetting)series.Clone();
            this.CUUnitSettingControl.Series = clone;
        }

        /// <summary>
        /// The unit control's Updated event is routed back to the same control so it redraws its
        /// own list.
        /// </summary>
        private void UnitSettingControl_Updated(object sender, EventArgs e)
        {
            this.CUUnitSettingControl.RefreshListViewItems();
        }

        protected override bool AcceptValidation()
        {
            bool ret = true;
            // All three providers are cleared first so that marks from an earlier failed attempt
            // do not remain on tabs that now pass.
            this.errorProvider1.Clear();
            this.ModelTypeTabErrorProvider.Clear();
            this.CUSettingTabErrorProvider.Clear();

            // Only CUTabPage has checks. Any other top-level page keeps result true and is never
            // marked.
            for (int idx = 0; idx < this.ModelTypeTabControl.TabCount; ++idx)
            {
                bool result = true;
                var tabPage = this.ModelTypeTabControl.TabPages[idx];
                if (tabPage == this.CUTabPage)
                {
                    // Every sub-tab is visited instead of stopping at the first failure, so each
                    // bad one is marked. Example: if the unit (index 1) and data-sheet (index 2)
                    // pages fail, both get marks, the CU tab is marked and false is returned.
                    for (int subIdx = 0; subIdx < this.CUSettingTabControl.TabCount; ++subIdx)
                    {
                        bool subResult = true;
                        var subTabPage = this.CUSettingTabControl.TabPages[subIdx];
                        if (subTabPage == this.CUReportSettingTabPage)
                        {
                            subResult &= this.CUReportSettingControl.Validate();
                        }
                        else if (subTabPage == this.CUUnitSettingTabPage)
                        {
                            subResult &= this.CUUnitSettingControl.Validate();
                        }
                        else if (subTabPage == this.CUDataSheetSettingTabPage)
                        {
                            subResult &= this.CUDataSheetDisplaySettingControl.Validate();
                        }
                        else if (subTabPage == this.CUInspectionSheetSettingTabPage)
                        {
                            subResult &= this.CUInspectionSheetDisplaySettingControl.Validate();
                        }
                        if (!subResult)
                        {
                            // Marks are keyed by tab index, which follows the order the pages were
                            // added: report 0, unit 1, data sheet 2, inspection 3.
                            this.CUSettingTabErrorProvider.SetError(subIdx, Enums.MessageEnum.E_InputHasWrong.GetMessage());
                        }
                        result &= subResult;
                    }
                }
                if (!result)
                {
                    // The parent tab is marked whenever any of its sub-tabs failed.
                    this.ModelTypeTabErrorProvider.SetError(idx, Enums.MessageEnum.E_InputHasWrong.GetMessage());
                }
                ret &= result;
            }
            return ret;
        }

        protected override void SetResult()
        {
            // The base result is set before the child controls write their own results.
            base.SetResult();

            this.CUReportSettingControl.SetResult();
            this.CUDataSheetDisplaySettingControl.SetResult();
            this.CUInspectionSheetDisplaySettingControl.SetResult();
            var units = this._Series.Units;
            units.RemoveAll(e => e.ReportForm == Enums.ReportFormEnum.EquipData);
            // The added units are taken from the clone that CUUnitSettingControl edited.
            units.AddRange(this.CUUnitSettingControl.Series.Units.Where(e => e.ReportForm == Enums.ReportFormEnum.EquipData && e.ModelType == Enums.ModelTypeEnum.CU));
        }

        protected override void Dispose(bool disposing)
        {
            // components holds errorProvider1, so disposing the container releases it along with
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the nested tab pages inside the base class's ContentsPanel and binds the two
        /// tab error providers to their tab controls. It also wires the Load and Updated handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipDataSettingDialog));
            this.ModelTypeTabControl = new System.Windows.Forms.TabControl();
            this.CUTabPage = new System.Windows.Forms.TabPage();
            this.EquipDataSettingTab1Panel = new System.Windows.Forms.Panel();
            this.CUSettingTabControl = new System.Windows.Forms.TabControl();
            this.CUReportSettingTabPage = new System.Windows.Forms.TabPage();
            this.EquipDataReportSettingPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CUReportSettingControl = new ReportTool.Controls.Templates.ReportSettingControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.CUUnitSettingTabPage = new System.Windows.Forms.TabPage();
            this.EquipDataUnitSettingPanel = new System.Windows.Forms.Panel();
            this.CUUnitSettingControl = new ReportTool.Controls.Templates.EquipDataUnitSettingControl();
            this.CUDataSheetSettingTabPage = new System.Windows.Forms.TabPage();
            this.EquipDataSettingTab1DisplaySettingPanel = new System.Windows.Forms.Panel();
            this.DataSheetDisplaySettingPanel = new System.Windows.Forms.Panel();
            this.CUDataSheetDisplaySettingControl = new ReportTool.Controls.Templates.DisplaySettingControl();
            this.CUInspectionSheetSettingTabPage = new System.Windows.Forms.TabPage();
            this.InspectionSheetDisplaySettingPanel = new System.Windows.Forms.Panel();
            this.CUInspectionSheetDisplaySettingControl = new ReportTool.Controls.Templates.DisplaySettingControl();
            this.DescriptionPanel = new System.Windows.Forms.Panel();
            this.Description1Label = new System.Windows.Forms.Label();
            this.ModelTypeTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
            this.CUSettingTabErrorProvider = new ReportTool.CustomControls.TabErrorProvider();
            this.ContentsPanel.SuspendLayout();
            this.ModelTypeTabControl.SuspendLayout();
            this.CUTabPage.SuspendLayout();
            this.EquipDataSettingTab1Panel.SuspendLayout();
            this.CUSettingTabControl.SuspendLayout();
            this.CUReportSettingTabPage.SuspendLayout();
            this.EquipDataReportSettingPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.CUUnitSettingTabPage.SuspendLayout();
            this.EquipDataUnitSettingPanel.SuspendLayout();
            this.CUDataSheetSettingTabPage.SuspendLayout();
            this.EquipDataSettingTab1DisplaySettingPanel.SuspendLayout();
            this.DataSheetDisplaySettingPanel.SuspendLayout();
            this.CUInspectionSheetSettingTabPage.SuspendLayout();
            this.InspectionSheetDisplaySettingPanel.SuspendLayout();
            this.DescriptionPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.Controls.Add(this.DescriptionPanel);
            this.ContentsPanel.Controls.Add(this.ModelTypeTabControl);
            this.ContentsPanel.Size = new System.Drawing.Size(914, 558);
            // 
            // ModelTypeTabControl
            // 
            this.ModelTypeTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.ModelTypeTabControl.Controls.Add(this.CUTabPage);
            this.ModelTypeTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.ModelTypeTabControl.ItemSize = new System.Drawing.Size(150, 25);
            this.ModelTypeTabControl.Location = new System.Drawing.Point(10, 50);
            this.ModelTypeTabControl.Name = "ModelTypeTabControl";
            this.ModelTypeTabControl.SelectedIndex = 0;
            this.ModelTypeTabControl.Size = new System.Drawing.Size(890, 500);
            this.ModelTypeTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.ModelTypeTabControl.TabIndex = 14;
            // 
            // CUTabPage
            // 
            this.CUTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CUTabPage.Controls.Add(this.EquipDataSettingTab1Panel);
            this.CUTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CUTabPage.Location = new System.Drawing.Point(4, 29);
            this.CUTabPage.Name = "CUTabPage";
            this.CUTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CUTabPage.Size = new System.Drawing.Size(882, 467);
            this.CUTabPage.TabIndex = 0;
            this.CUTabPage.Text = "冷凍機";
            this.CUTabPage.UseVisualStyleBackColor = true;
            // 
            // EquipDataSettingTab1Panel
            // 
            this.EquipDataSettingTab1Panel.Controls.Add(this.CUSettingTabControl);
            this.EquipDataSettingTab1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipDataSettingTab1Panel.Location = new System.Drawing.Point(3, 3);
            this.EquipDataSettingTab1Panel.Name = "EquipDataSettingTab1Panel";
            this.EquipDataSettingTab1Panel.Size = new System.Drawing.Size(874, 459);
            this.EquipDataSettingTab1Panel.TabIndex = 0;
            // 
            // CUSettingTabControl
            // 
            this.CUSettingTabControl.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.CUSettingTabControl.Controls.Add(this.CUReportSettingTabPage);
            this.CUSettingTabControl.Controls.Add(this.CUUnitSettingTabPage);
            this.CUSettingTabControl.Controls.Add(this.CUDataSheetSettingTabPage);
            this.CUSettingTabControl.Controls.Add(this.CUInspectionSheetSettingTabPage);
            this.CUSettingTabControl.Font = new System.Drawing.Font("MS UI Gothic", 12F);
            this.CUSettingTabControl.ItemSize = new System.Drawing.Size(150, 25);
            this.CUSettingTabControl.Location = new System.Drawing.Point(20, 20);
            this.CUSettingTabControl.Name = "CUSettingTabControl";
            this.CUSettingTabControl.SelectedIndex = 0;
            this.CUSettingTabControl.Size = new System.Drawing.Size(834, 420);
            this.CUSettingTabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.CUSettingTabControl.TabIndex = 15;
            // 
            // CUReportSettingTabPage
            // 
            this.CUReportSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CUReportSettingTabPage.Controls.Add(this.EquipDataReportSettingPanel);
            this.CUReportSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CUReportSettingTabPage.Location = new System.Drawing.Point(4, 29);
            this.CUReportSettingTabPage.Name = "CUReportSettingTabPage";
            this.CUReportSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CUReportSettingTabPage.Size = new System.Drawing.Size(826, 387);
            this.CUReportSettingTabPage.TabIndex = 0;
            this.CUReportSettingTabPage.Text = "帳票設定";
            this.CUReportSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // EquipDataReportSettingPanel
            // 
            this.EquipDataReportSettingPanel.Controls.Add(this.flowLayoutPanel1);
            this.EquipDataReportSettingPanel.Controls.Add(this.CUReportSettingControl);
            this.EquipDataReportSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipDataReportSettingPanel.Location = new System.Drawing.Point(3, 3);
            this.EquipDataReportSettingPanel.Name = "EquipDataReportSettingPanel";
            this.EquipDataReportSettingPanel.Size = new System.Drawing.Size(818, 379);
            this.EquipDataReportSettingPanel.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 349);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(818, 30);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(20, 3);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(49, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(621, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "停止時のデータを「集計する」に設定した場合、停止状態や異常停止、低圧カット時の運転データを帳票出力します。";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CUReportSettingControl
            // 
            this.CUReportSettingControl.Description = "機器データ帳票の設定をしてください。";
            this.CUReportSettingControl.ErrorProvider = this.errorProvider1;
            this.CUReportSettingControl.Location = new System.Drawing.Point(10, 10);
            this.CUReportSettingControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CUReportSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
            this.CUReportSettingControl.Name = "CUReportSettingControl";
            this.CUReportSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CUReportSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
            this.CUReportSettingControl.Size = new System.Drawing.Size(800, 330);
            this.CUReportSettingControl.TabIndex = 0;
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // CUUnitSettingTabPage
            // 
            this.CUUnitSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CUUnitSettingTabPage.Controls.Add(this.EquipDataUnitSettingPanel);
            this.CUUnitSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CUUnitSettingTabPage.Location = new System.Drawing.Point(4, 29);
            this.CUUnitSettingTabPage.Name = "CUUnitSettingTabPage";
            this.CUUnitSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CUUnitSettingTabPage.Size = new System.Drawing.Size(826, 387);
            this.CUUnitSettingTabPage.TabIndex = 2;
            this.CUUnitSettingTabPage.Text = "ユニット設定";
            this.CUUnitSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // EquipDataUnitSettingPanel
            // 
            this.EquipDataUnitSettingPanel.Controls.Add(this.CUUnitSettingControl);
            this.EquipDataUnitSettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipDataUnitSettingPanel.Location = new System.Drawing.Point(3, 3);
            this.EquipDataUnitSettingPanel.Name = "EquipDataUnitSettingPanel";
            this.EquipDataUnitSettingPanel.Size = new System.Drawing.Size(818, 379);
            this.EquipDataUnitSettingPanel.TabIndex = 1;
            // 
            // CUUnitSettingControl
            // 
            this.CUUnitSettingControl.Description = "機器データ帳票に表示するユニットを登録してください。";
            this.CUUnitSettingControl.Location = new System.Drawing.Point(10, 10);
            this.CUUnitSettingControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CUUnitSettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
            this.CUUnitSettingControl.Name = "CUUnitSettingControl";
            this.CUUnitSettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CUUnitSettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
            this.CUUnitSettingControl.Series = null;
            this.CUUnitSettingControl.Size = new System.Drawing.Size(800, 360);
            this.CUUnitSettingControl.TabIndex = 0;
            this.CUUnitSettingControl.Updated += new System.EventHandler(this.UnitSettingControl_Updated);
            // 
            // CUDataSheetSettingTabPage
            // 
            this.CUDataSheetSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CUDataSheetSettingTabPage.Controls.Add(this.EquipDataSettingTab1DisplaySettingPanel);
            this.CUDataSheetSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.CUDataSheetSettingTabPage.Location = new System.Drawing.Point(4, 29);
            this.CUDataSheetSettingTabPage.Name = "CUDataSheetSettingTabPage";
            this.CUDataSheetSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CUDataSheetSettingTabPage.Size = new System.Drawing.Size(826, 387);
            this.CUDataSheetSettingTabPage.TabIndex = 1;
            this.CUDataSheetSettingTabPage.Text = "データシート設定";
            this.CUDataSheetSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // EquipDataSettingTab1DisplaySettingPanel
            // 
            this.EquipDataSettingTab1DisplaySettingPanel.Controls.Add(this.DataSheetDisplaySettingPanel);
            this.EquipDataSettingTab1DisplaySettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EquipDataSettingTab1DisplaySettingPanel.Location = new System.Drawing.Point(3, 3);
            this.EquipDataSettingTab1DisplaySettingPanel.Name = "EquipDataSettingTab1DisplaySettingPanel";
            this.EquipDataSettingTab1DisplaySettingPanel.Size = new System.Drawing.Size(818, 379);
            this.EquipDataSettingTab1DisplaySettingPanel.TabIndex = 0;
            // 
            // DataSheetDisplaySettingPanel
            // 
            this.DataSheetDisplaySettingPanel.Controls.Add(this.CUDataSheetDisplaySettingControl);
            this.DataSheetDisplaySettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataSheetDisplaySettingPanel.Location = new System.Drawing.Point(0, 0);
            this.DataSheetDisplaySettingPanel.Name = "DataSheetDisplaySettingPanel";
            this.DataSheetDisplaySettingPanel.Size = new System.Drawing.Size(818, 379);
            this.DataSheetDisplaySettingPanel.TabIndex = 0;
            // 
            // CUDataSheetDisplaySettingControl
            // 
            this.CUDataSheetDisplaySettingControl.Description = "データシートに表示する項目にチェックを入れてください。";
            this.CUDataSheetDisplaySettingControl.ErrorProvider = this.errorProvider1;
            this.CUDataSheetDisplaySettingControl.Location = new System.Drawing.Point(10, 10);
            this.CUDataSheetDisplaySettingControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CUDataSheetDisplaySettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
            this.CUDataSheetDisplaySettingControl.Name = "CUDataSheetDisplaySettingControl";
            this.CUDataSheetDisplaySettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CUDataSheetDisplaySettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
            this.CUDataSheetDisplaySettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Data;
            this.CUDataSheetDisplaySettingControl.Size = new System.Drawing.Size(800, 360);
            this.CUDataSheetDisplaySettingControl.TabIndex = 0;
            // 
            // CUInspectionSheetSettingTabPage
            // 
            this.CUInspectionSheetSettingTabPage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CUInspectionSheetSettingTabPage.Controls.Add(this.InspectionSheetDisplaySettingPanel);
            this.CUInspectionSheetSettingTabPage.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CUInspectionSheetSettingTabPage.Location = new System.Drawing.Point(4, 29);
            this.CUInspectionSheetSettingTabPage.Name = "CUInspectionSheetSettingTabPage";
            this.CUInspectionSheetSettingTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.CUInspectionSheetSettingTabPage.Size = new System.Drawing.Size(826, 387);
            this.CUInspectionSheetSettingTabPage.TabIndex = 3;
            this.CUInspectionSheetSettingTabPage.Text = "点検シート設定";
            this.CUInspectionSheetSettingTabPage.UseVisualStyleBackColor = true;
            // 
            // InspectionSheetDisplaySettingPanel
            // 
            this.InspectionSheetDisplaySettingPanel.Controls.Add(this.CUInspectionSheetDisplaySettingControl);
            this.InspectionSheetDisplaySettingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InspectionSheetDisplaySettingPanel.Location = new System.Drawing.Point(3, 3);
            this.InspectionSheetDisplaySettingPanel.Name = "InspectionSheetDisplaySettingPanel";
            this.InspectionSheetDisplaySettingPanel.Size = new System.Drawing.Size(818, 379);
            this.InspectionSheetDisplaySettingPanel.TabIndex = 0;
            // 
            // CUInspectionSheetDisplaySettingControl
            // 
            this.CUInspectionSheetDisplaySettingControl.Description = "点検シートに表示する項目を入力してください。";
            this.CUInspectionSheetDisplaySettingControl.ErrorProvider = this.errorProvider1;
            this.CUInspectionSheetDisplaySettingControl.Location = new System.Drawing.Point(10, 10);
            this.CUInspectionSheetDisplaySettingControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CUInspectionSheetDisplaySettingControl.ModelType = ReportTool.Enums.ModelTypeEnum.CU;
            this.CUInspectionSheetDisplaySettingControl.Name = "CUInspectionSheetDisplaySettingControl";
            this.CUInspectionSheetDisplaySettingControl.Padding = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.CUInspectionSheetDisplaySettingControl.ReportForm = ReportTool.Enums.ReportFormEnum.EquipData;
            this.CUInspectionSheetDisplaySettingControl.SheetType = ReportTool.Enums.SheetTypeEnum.Inspection;
            this.CUInspectionSheetDisplaySettingControl.Size = new System.Drawing.Size(800, 360);
            this.CUInspectionSheetDisplaySettingControl.TabIndex = 1;
            // 
            // DescriptionPanel
            // 
            this.DescriptionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionPanel.Controls.Add(this.Description1Label);
            this.DescriptionPanel.Location = new System.Drawing.Point(10, 10);
            this.DescriptionPanel.Name = "DescriptionPanel";
            this.DescriptionPanel.Size = new System.Drawing.Size(886, 20);
            this.DescriptionPanel.TabIndex = 15;
            // 
            // Description1Label
            // 
            this.Description1Label.AutoSize = true;
            this.Description1Label.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Description1Label.Location = new System.Drawing.Point(5, 5);
            this.Description1Label.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.Description1Label.Name = "Description1Label";
            this.Description1Label.Size = new System.Drawing.Size(228, 13);
            this.Description1Label.TabIndex = 0;
            this.Description1Label.Text = "機器データ帳票の帳票設定をしてください。";
            // 
            // ModelTypeTabErrorProvider
            // 
            this.ModelTypeTabErrorProvider.BlinkRate = 250;
            this.ModelTypeTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.ModelTypeTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ModelTypeTabErrorProvider.Icon")));
            this.ModelTypeTabErrorProvider.TargetControl = this.ModelTypeTabControl;
            // 
            // CUSettingTabErrorProvider
            // 
            this.CUSettingTabErrorProvider.BlinkRate = 250;
            this.CUSettingTabErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.CUSettingTabErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("CUSettingTabErrorProvider.Icon")));
            this.CUSettingTabErrorProvider.TargetControl = this.CUSettingTabControl;
            // 
            // EquipDataSettingDialog
            // 
            this.AcceptButtonVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(924, 652);
            this.Name = "EquipDataSettingDialog";
            this.TitleText = "機器データ 帳票設定";
            this.Load += new System.EventHandler(this.EquipDataSettingDialog_Load);
            this.ContentsPanel.ResumeLayout(false);
            this.ModelTypeTabControl.ResumeLayout(false);
            this.CUTabPage.ResumeLayout(false);
            this.EquipDataSettingTab1Panel.ResumeLayout(false);
            this.CUSettingTabControl.ResumeLayout(false);
            this.CUReportSettingTabPage.ResumeLayout(false);
            this.EquipDataReportSettingPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.CUUnitSettingTabPage.ResumeLayout(false);
            this.EquipDataUnitSettingPanel.ResumeLayout(false);
            this.CUDataSheetSettingTabPage.ResumeLayout(false);
            this.EquipDataSettingTab1DisplaySettingPanel.ResumeLayout(false);
            this.DataSheetDisplaySettingPanel.ResumeLayout(false);
            this.CUInspectionSheetSettingTabPage.ResumeLayout(false);
            this.InspectionSheetDisplaySettingPanel.ResumeLayout(false);
            this.DescriptionPanel.ResumeLayout(false);
            this.DescriptionPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
