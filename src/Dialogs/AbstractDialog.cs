/*
 * Base of the tool's dialogs: a title header, the ContentsPanel that each dialog fills, and a
 * footer with OK and Cancel, laid out like MainMenuDialog. OK closes with DialogResult.OK only
 * after AcceptValidation passes and SetResult has run; Cancel closes with DialogResult.Cancel
 * when CancelValidation passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportTool.Dialogs
{
    /// <summary>
    /// ダイアログの基底クラス
    /// </summary>
    public class AbstractDialog : Form
    {
        /// <summary>
        /// These controls make up the fixed layout: a header holding the title and a footer holding
        /// the two buttons in a right-to-left flow.
        /// </summary>
        private Panel HeaderPanel;
        private Label TitleLabel;
        private Panel FooterPanel;
        private FlowLayoutPanel ButtonFlowLayoutPanel;
        private Button AcceptDialogButton;
        private Button CancelDialogButton;

        /// <summary>
        /// 各ダイアログの内容を配置するパネル
        /// </summary>
        protected Panel ContentsPanel;

        /// <summary>
        /// タイトル（空の場合はヘッダーを表示しない）
        /// </summary>
        public string TitleText
        {
            // The header is shown only for a non-empty title, and the window caption follows only
            // non-empty titles. Clearing the title therefore keeps the previous caption.
            get { return TitleLabel.Text; }
            set
            {
                TitleLabel.Text = value;
                HeaderPanel.Visible = !string.IsNullOrEmpty(value);
                if (!string.IsNullOrEmpty(value))
                {
                    Text = value;
                }
            }
        }

        /// <summary>
        /// OKボタンの表示
        /// </summary>
        public bool AcceptButtonVisible
        {
            get { return AcceptDialogButton.Visible; }
            set { AcceptDialogButton.Visible = value; }
        }

        /// <summary>
        /// キャンセルボタンの表示
        /// </summary>
        public bool CancelButtonVisible
        {
            get { return CancelDialogButton.Visible; }
            set { CancelDialogButton.Visible = value; }
        }

        /// <summary>
        /// キャンセルボタンの有効
        /// </summary>
        public bool CancelButtonEnabled
        {
            get { return CancelDialogButton.Enabled; }
            set { CancelDialogButton.Enabled = value; }
        }

        public AbstractDialog()
        {
            HeaderPanel = new Panel();
            TitleLabel = new Label();
            ContentsPanel = new Panel();
            FooterPanel = new Panel();
            ButtonFlowLayoutPanel = new FlowLayoutPanel();
            AcceptDialogButton = new Button();
            CancelDialogButton = new Button();
            // Layout is suspended while the controls are configured. ResumeLayout(false) then
            // resumes it without forcing an immediate pass.
            SuspendLayout();

            TitleLabel.Dock = DockStyle.Fill;
            // This font is also used as the base for AutoScaleMode.Font scaling.
            TitleLabel.Font = new Font("MS UI Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 128);
            TitleLabel.ForeColor = Color.Navy;
            TitleLabel.Name = "TitleLabel";
            TitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            HeaderPanel.Controls.Add(TitleLabel);
            HeaderPanel.Dock = DockStyle.Top;
            HeaderPanel.Name = "HeaderPanel";
            HeaderPanel.Size = new Size(100, 38);

            ContentsPanel.Dock = DockStyle.Fill;
            ContentsPanel.Name = "ContentsPanel";

            // Cancel is added first to the right-to-left flow, so it sits at the far right with OK
            // to its left. Both buttons get the same font, size and margin.
            foreach (var button in new[] { CancelDialogButton, AcceptDialogButton })
            {
                button.Font = new Font("MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
                button.Size = new Size(120, 34);
                button.Margin = new Padding(5, 6, 5, 6);
                button.UseVisualStyleBackColor = true;
                ButtonFlowLayoutPanel.Controls.Add(button);
            }
            AcceptDialogButton.Name = "AcceptDialogButton";
            AcceptDialogButton.Text = "OK";
            AcceptDialogButton.Click += AcceptDialogButton_Click;
            CancelDialogButton.Name = "CancelDialogButton";
            CancelDialogButton.Text = "キャンセル";
            CancelDialogButton.Click += CancelDialogButtonClick;
            ButtonFlowLayoutPanel.Dock = DockStyle.Fill;
            ButtonFlowLayoutPanel.FlowDirection = FlowDirection.RightToLeft;
            ButtonFlowLayoutPanel.Name = "ButtonFlowLayoutPanel";
            FooterPanel.Controls.Add(ButtonFlowLayoutPanel);
            FooterPanel.Dock = DockStyle.Bottom;
            FooterPanel.Name = "FooterPanel";
            FooterPanel.Size = new Size(100, 46);

            AutoScaleMode = AutoScaleMode.Font;
            // The fill-docked ContentsPanel is added before the header and footer, so those take
            // their top and bottom space first and the contents fill the rest.
            Controls.Add(ContentsPanel);
            Controls.Add(HeaderPanel);
            Controls.Add(FooterPanel);
            // A fixed border with no maximize or minimize box keeps the dialog at its designed
            // size.
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Padding = new Padding(5, 10, 5, 0);
            StartPosition = FormStartPosition.CenterParent;
            // Pressing Enter goes through AcceptDialogButton_Click, so validation and SetResult
            // run for keyboard input as well.
            AcceptButton = AcceptDialogButton;
            ResumeLayout(false);
        }

        private void AcceptDialogButton_Click(object sender, EventArgs e)
        {
            // Returning false keeps the dialog open with nothing written.
            if (!AcceptValidation())
            {
                return;
            }
            // SetResult runs before DialogResult is set. A caller that sees OK from ShowDialog can
            // rely on the results already being stored.
            SetResult();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelDialogButtonClick(object sender, EventArgs e)
        {
            // Returning false keeps the dialog open.
            if (!CancelValidation())
            {
                return;
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// OKボタン押下時の入力値検証
        /// </summary>
        /// <returns>検証結果（問題がなければ true）</returns>
        protected virtual bool AcceptValidation()
        {
            // By default, OK always closes the dialog.
            return true;
        }

        /// <summary>
        /// キャンセルボタン押下時の検証
        /// </summary>
        /// <returns>閉じてよければ true</returns>
        protected virtual bool CancelValidation()
        {
            // By default, Cancel always closes the dialog.
            return true;
        }

        /// <summary>
        /// 入力結果を設定する
        /// </summary>
        protected virtual void SetResult()
        {
        }
    }
}
