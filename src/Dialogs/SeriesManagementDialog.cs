/*
 * Edits the shared system list held by ReportToolSetting through a list view. Load fills the view
 * in No order, and each row keeps its SeriesSetting in Tag. Adding, editing, removing and moving
 * rows change only the view. Adding and editing open SeriesSettingDialog, and editing works on a
 * clone. When the dialog accepts, SetResult clears the shared list and rebuilds it from the rows
 * in their on-screen order, renumbering No from zero. Within this file, that is the only place the
 * shared list changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;

namespace ReportTool.Dialogs
{
    public class SeriesManagementDialog : AbstractDialog
    {
        #region 定数

        /// <summary>
        /// Checked only when adding: with 39 rows one more can be added, and at 40 Add shows the
        /// upper-limit message instead of opening the editor.
        /// </summary>
        private const int MAX_SERIES_COUNT = 40;

        #endregion

        #region private 変数

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region コンストラクター・デストラクター

        /// <summary>
        /// コンストラクター
        /// </summary>
        public SeriesManagementDialog()
        {
            this.InitializeComponent();
        }

        #endregion

        #region イベントハンドラー

        /// <summary>
        /// フォームロード
        /// </summary>
        private void SeriesManagementDialog_Load(object sender, EventArgs e)
        {
            // 系統設定を系統No順で一覧に表示
            ReportToolSetting.GetInstance().SeriesList.OrderBy(s => s.No).ToList()
                .ForEach(x => this.SeriesListView.Items.Add(this.ConvertToListViewItem(x)));
        }

        /// <summary>
        /// 一覧ダブルクリック
        /// </summary>
        private void SeriesListView_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the edit handler and its empty-selection check, so double-clicking and the
            // Edit button behave the same.
            this.EditButton.PerformClick();
        }

        /// <summary>
        /// 追加ボタンクリック
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // 上限チェック
            if (this.SeriesListView.Items.Count >= MAX_SERIES_COUNT)
            {
                MessageUtility.Show(MessageEnum.E_SettingUpperLimitFailure);

                return;
            }

            // The new setting reaches the view only on OK, and it joins the shared list only when
            // SetResult rebuilds it.
            var series = new SeriesSetting();
            using (var dlg = new SeriesSettingDialog(series))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // リストに追加
            this.SeriesListView.Items.Add(this.ConvertToListViewItem(series));
        }

        /// <summary>
        /// 編集ボタンクリック
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // 色々とチェック

            if (this.SeriesListView.SelectedItems.Count == 0)
            {
                return;
            }

            var item = this.SeriesListView.SelectedItems[0];
            // Edits a copy, so a cancelled edit leaves the row and its original object untouched.
            // On OK the copy replaces the row's Tag and text.
            var series = (SeriesSetting)(item.Tag as SeriesSetting).Clone();
            using (var dlg = new SeriesSettingDialog(series))
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            this.ConvertToListViewItem(series, item);
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (this.SeriesListView.SelectedItems.Count == 0)
            {
                return;
            }

            // 選択項目を除く
            if (MessageUtility.Show(MessageEnum.Q_RemoveSelectionConfirm, "系統") != DialogResult.Yes)
            {
                return;
            }

            // 選択アイテムを削除
            this.SeriesListView.SelectedItems[0].Remove();
        }

        /// <summary>
        /// 上ボタンクリック
        /// </summary>
        private void UpButton_Click(object sender, EventArgs e)
        {
            if (this.SeriesListView.SelectedItems.Count == 0)
            {
                return;
            }

            // With MultiSelect off this is the single selected row's index.
            var index = this.SeriesListView.SelectedIndices[0];

            // 先頭じゃなければ入れ替える
            if (index > 0)
            {
                this.SwapListViewItem(index, index - 1);
            }
        }

        /// <summary>
        /// 下ボタンクリック
        /// </summary>
        private void DownButton_Click(object sender, EventArgs e)
        {
            if (this.SeriesListView.SelectedItems.Count == 0)
            {
                return;
            }

            var index = this.SeriesListView.SelectedIndices[0];

            // 最後尾じゃなければ入れ替える
            if (index < this.SeriesListView.Items.Count - 1)
            {
                // Skipping the last row keeps index + 1 inside the item count.
                this.SwapListViewItem(index, index + 1);
            }
        }

        #endregion

        #region private メソッド

        /// <summary>
        /// ListViewItemに変換
        /// </summary>
        private ListViewItem ConvertToListViewItem(SeriesSetting series, ListViewItem item = null)
        {
            if (item == null)
            {
                // One empty cell so that SubItems[0], the item's own text, exists to be set.
                item = new ListViewItem(new string[1]);
            }

            item.SubItems[0].Text = series.Name;
            // SetResult reads the setting back from Tag, so every row must carry one.
            item.Tag = series;

            return item;
        }

        /// <summary>
        /// 一覧の配置入替え
        /// </summary>
        /// <param name="index1"></param>
        /// <param name="index2"></param>
        private void SwapListViewItem(int index1, int index2)
        {
            // Removes the row at the lower index and reinserts it at the higher one. For adjacent
            // rows this swaps them. For (2,1), the row at 1 is removed, the former row 2 slides to
            // 1, and the removed row lands at 2, so the selected row moves up and stays selected.
            var item = this.SeriesListView.Items[Math.Min(index1, index2)];
            this.SeriesListView.Items.Remove(item);
            this.SeriesListView.Items.Insert(Math.Max(index1, index2), item);
        }

        #endregion

        #region protected メソッド

        /// <summary>
        /// 入力チェック
        /// </summary>
        protected override bool AcceptValidation()
        {
            // Nothing to check here, because the row cap is enforced when adding.
            return true;
        }

        /// <summary>
        /// OKボタン押下後のレスポンス設定
        /// </summary>
        protected override void SetResult()
        {
            base.SetResult();

            // アイテムリストの順番で系統Noを振りなおしてリストアップ
            var no = 0;
            var seriesList = ReportToolSetting.GetInstance().SeriesList;
            // Clearing first makes removed rows drop out, and every kept row is re-added from its
            // Tag.
            seriesList.Clear();

            foreach (ListViewItem item in this.SeriesListView.Items)
            {
                var series = (SeriesSetting)item.Tag;
                // Numbers follow screen order from zero: rows B, A, C get No 0, 1, 2, whatever No
                // they had before.
                series.No = no++;

                seriesList.Add(series);
            }
        }

        #endregion

        #region System.Windows.Forms.Form 継承メソッド

        /// <summary>
        /// ダイアログ終了
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows フォーム デザイナーで生成されたコード
        private Panel SeriesPanel;
        private ListView SeriesListView;
        private ColumnHeader SeriesNameColumnHeader;
        private FlowLayoutPanel SeriesFlowLayoutPanel;
        private Button AddButton;
        private Button EditButton;
        private Button RemoveButton;
        private Panel panel1;
        private Button DownButton;
        private Button UpButton;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SeriesManagementDialog));
            this.SeriesPanel = new System.Windows.Forms.Panel();
            this.SeriesListView = new System.Windows.Forms.ListView();
            this.SeriesNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DownButton = new System.Windows.Forms.Button();
            this.UpButton = new System.Windows.Forms.Button();
            this.SeriesFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AddButton = new System.Windows.Forms.Button();
            this.EditButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.ContentsPanel.SuspendLayout();
            this.SeriesPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SeriesFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ContentsPanel
            // 
            this.ContentsPanel.Controls.Add(this.SeriesPanel);
            this.ContentsPanel.Controls.Add(this.SeriesFlowLayoutPanel);
            this.ContentsPanel.Padding = new System.Windows.Forms.Padding(12, 10, 6, 10);
            this.ContentsPanel.Size = new System.Drawing.Size(384, 378);
            // 
            // SeriesPanel
            // 
            this.SeriesPanel.Controls.Add(this.SeriesListView);
            this.SeriesPanel.Controls.Add(this.panel1);
            this.SeriesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeriesPanel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SeriesPanel.Location = new System.Drawing.Point(12, 10);
            this.SeriesPanel.Name = "SeriesPanel";
            this.SeriesPanel.Padding = new System.Windows.Forms.Padding(3);
            this.SeriesPanel.Size = new System.Drawing.Size(366, 322);
            this.SeriesPanel.TabIndex = 2;
            // 
            // SeriesListView
            // 
            this.SeriesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SeriesNameColumnHeader});
            this.SeriesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeriesListView.FullRowSelect = true;
            this.SeriesListView.GridLines = true;
            this.SeriesListView.HideSelection = false;
            this.SeriesListView.Location = new System.Drawing.Point(3, 3);
            this.SeriesListView.MultiSelect = false;
            this.SeriesListView.Name = "SeriesListView";
            this.SeriesListView.Size = new System.Drawing.Size(328, 316);
            this.SeriesListView.TabIndex = 1;
            this.SeriesListView.UseCompatibleStateImageBehavior = false;
            this.SeriesListView.View = System.Windows.Forms.View.Details;
            this.SeriesListView.DoubleClick += new System.EventHandler(this.SeriesListView_DoubleClick);
            // 
            // SeriesNameColumnHeader
            // 
            this.SeriesNameColumnHeader.Text = "系統名";
            this.SeriesNameColumnHeader.Width = 300;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DownButton);
            this.panel1.Controls.Add(this.UpButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(331, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(32, 316);
            this.panel1.TabIndex = 2;
            // 
            // DownButton
            // 
            this.DownButton.Image = ((System.Drawing.Image)(resources.GetObject("DownButton.Image")));
            this.DownButton.Location = new System.Drawing.Point(0, 62);
            this.DownButton.Name = "DownButton";
            this.DownButton.Size = new System.Drawing.Size(32, 32);
            this.DownButton.TabIndex = 2;
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // UpButton
            // 
            this.UpButton.Image = ((System.Drawing.Image)(resources.GetObject("UpButton.Image")));
            this.UpButton.Location = new System.Drawing.Point(0, 24);
            this.UpButton.Name = "UpButton";
            this.UpButton.Size = new System.Drawing.Size(32, 32);
            this.UpButton.TabIndex = 1;
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // SeriesFlowLayoutPanel
            // 
            this.SeriesFlowLayoutPanel.Controls.Add(this.AddButton);
            this.SeriesFlowLayoutPanel.Controls.Add(this.EditButton);
            this.SeriesFlowLayoutPanel.Controls.Add(this.RemoveButton);
            this.SeriesFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SeriesFlowLayoutPanel.Location = new System.Drawing.Point(12, 332);
            this.SeriesFlowLayoutPanel.Name = "SeriesFlowLayoutPanel";
            this.SeriesFlowLayoutPanel.Size = new System.Drawing.Size(366, 36);
            this.SeriesFlowLayoutPanel.TabIndex = 3;
            // 
            // AddButton
            // 
            this.AddButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AddButton.Location = new System.Drawing.Point(3, 3);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(90, 30);
            this.AddButton.TabIndex = 1;
            this.AddButton.Text = "追加";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EditButton.Location = new System.Drawing.Point(99, 3);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(90, 30);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = "編集";
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // RemoveButton
            // 
            this.RemoveButton.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RemoveButton.Location = new System.Drawing.Point(195, 3);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(90, 30);
            this.RemoveButton.TabIndex = 3;
            this.RemoveButton.Text = "削除";
            this.RemoveButton.UseVisualStyleBackColor = true;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // SeriesManagementDialog
            // 
            this.AcceptButtonVisible = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(394, 472);
            this.Name = "SeriesManagementDialog";
            this.TitleText = "系統管理";
            this.Load += new System.EventHandler(this.SeriesManagementDialog_Load);
            this.ContentsPanel.ResumeLayout(false);
            this.SeriesPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.SeriesFlowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
