/*
 * Base of the unit list controls: lists the series' units of this control's report form and adds,
 * edits and removes them through the editor dialog that the derived control supplies, the way
 * SeriesManagementDialog does for series. Every change is made on Series.Units and raises Updated.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Dialogs;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities;

namespace ReportTool.Controls.Templates
{
    /// <summary>
    /// ユニット設定部品の基底クラス
    /// </summary>
    public abstract class AbstractUnitSettingControl : AbstractControl
    {
        /// <summary>
        /// This holds the series whose Units are shown and edited. While it is null, the list stays
        /// empty and Add does nothing.
        /// </summary>
        private SeriesSetting _Series;
        private Label DescriptionLabel;
        private FlowLayoutPanel ButtonFlowLayoutPanel;
        private Button AddButton;
        private Button EditButton;
        private Button RemoveButton;

        /// <summary>
        /// ユニット一覧
        /// </summary>
        protected ListView UnitListView;

        /// <summary>
        /// ユニットが追加・編集・削除された
        /// </summary>
        public event EventHandler Updated;

        /// <summary>
        /// 対象の系統（null可）
        /// </summary>
        public SeriesSetting Series
        {
            get { return _Series; }
            set
            {
                _Series = value;
                // The list is rebuilt right away and filtered by ReportForm. Set ReportForm before
                // Series, or the rows are filtered by the earlier form.
                RefreshListViewItems();
            }
        }

        /// <summary>
        /// 説明文
        /// </summary>
        public string Description
        {
            get { return DescriptionLabel.Text; }
            set { DescriptionLabel.Text = value; }
        }

        /// <summary>
        /// 追加するユニットの機種
        /// </summary>
        public ModelTypeEnum ModelType { get; set; }

        /// <summary>
        /// 帳票種別
        /// </summary>
        public ReportFormEnum ReportForm { get; set; }

        protected AbstractUnitSettingControl()
        {
            // The label's text is exposed through Description.
            DescriptionLabel = new Label { Dock = DockStyle.Top, Height = 24, Name = "DescriptionLabel", TextAlign = ContentAlignment.MiddleLeft };
            UnitListView = new ListView
            {
                Dock = DockStyle.Fill,
                FullRowSelect = true,
                GridLines = true,
                HideSelection = false,
                MultiSelect = false,
                Name = "UnitListView",
                View = View.Details,
            };
            // The panel must exist before CreateButton runs, because each button is added to it.
            ButtonFlowLayoutPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, Name = "ButtonFlowLayoutPanel" };
            AddButton = CreateButton("AddButton", "追加", AddButton_Click);
            EditButton = CreateButton("EditButton", "編集", EditButton_Click);
            RemoveButton = CreateButton("RemoveButton", "削除", RemoveButton_Click);
            // Double-clicking a row goes through the Edit button, so it runs the same selection
            // check and dialog.
            UnitListView.DoubleClick += (sender, e) => EditButton.PerformClick();

            // The fill-docked list is added first so that the top label and bottom buttons are
            // docked before it. The list then takes the space that remains.
            Controls.Add(UnitListView);
            Controls.Add(DescriptionLabel);
            Controls.Add(ButtonFlowLayoutPanel);
        }

        private Button CreateButton(string name, string text, EventHandler click)
        {
            var button = new Button { Name = name, Text = text, Size = new Size(100, 30), UseVisualStyleBackColor = true };
            button.Click += click;
            ButtonFlowLayoutPanel.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// 一覧を系統のユニットで作り直す
        /// </summary>
        public void RefreshListViewItems()
        {
            // BeginUpdate and EndUpdate suppress redrawing while the rows are cleared and
            // refilled.
            UnitListView.BeginUpdate();
            UnitListView.Items.Clear();
            if (_Series != null)
            {
                // Only units of this control's ReportForm are listed. ConvertToListViewItem must
                // put the UnitSetting in Tag, because Edit and Remove cast Tag back to it.
                UnitListView.Items.AddRange(_Series.Units.Where(u => u.ReportForm == ReportForm).Select(u => ConvertToListViewItem(u)).ToArray());
                UnitListView.Sort();
            }
            UnitListView.EndUpdate();
        }

        /// <summary>
        /// ユニット編集ダイアログを取得する
        /// </summary>
        protected abstract AbstractDialog GetEditorDialog(DialogOpenModeEnum mode, UnitSetting unit);

        /// <summary>
        /// ユニットを一覧の行に変換する
        /// </summary>
        protected abstract ListViewItem ConvertToListViewItem(UnitSetting unit, ListViewItem item = null);

        /// <summary>
        /// This handler does not refresh the list itself. A new row appears only if an Updated
        /// subscriber calls RefreshListViewItems.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            if (_Series == null)
            {
                return;
            }

            // OKの場合のみ系統に加える
            var unit = new UnitSetting { ReportForm = ReportForm, ModelType = ModelType };
            // The unit is created with this control's ReportForm and ModelType before the dialog
            // opens. It is discarded unless the dialog returns OK.
            if (GetEditorDialog(DialogOpenModeEnum.Add, unit).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _Series.Units.Add(unit);
            Updated?.Invoke(this, EventArgs.Empty);
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (UnitListView.SelectedItems.Count == 0)
            {
                return;
            }

            // The dialog edits this same UnitSetting object, which is already inside Series.Units.
            var unit = (UnitSetting)UnitListView.SelectedItems[0].Tag;
            if (GetEditorDialog(DialogOpenModeEnum.Edit, unit).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Updated?.Invoke(this, EventArgs.Empty);
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (UnitListView.SelectedItems.Count == 0)
            {
                return;
            }

            // The word "ユニット" is passed in as the argument of the confirmation message.
            if (MessageUtility.Show(MessageEnum.Q_RemoveSelectionConfirm, "ユニット") != DialogResult.Yes)
            {
                return;
            }
            // _Series is not null here: rows exist only after a refresh with a non-null series,
            // and setting Series to null clears them.
            _Series.Units.Remove((UnitSetting)UnitListView.SelectedItems[0].Tag);
            Updated?.Invoke(this, EventArgs.Empty);
        }
    }
}
