using System;
using System.Windows.Forms;
using ReportTool.Utilities;
using ReportTool.Workers;

namespace ReportTool.Dialogs
{
	public class ProgressDialog : AbstractDialog
	{
		private AbstractWorker _Worker;
		private System.ComponentModel.IContainer components;
		private Label WorkerProgressLabel;
		private ProgressBar WorkerProgressBar;
		private Label WarningMessageLabel;
		private PictureBox WarningPictureBox;
		private FlowLayoutPanel WarningFlowLayoutPanel;

		public bool WarningVisible
		{
			get { return WarningFlowLayoutPanel.Visible; }
			set { WarningFlowLayoutPanel.Visible = value; }
		}
		
		public String WarningMessage
		{
			get { return WarningMessageLabel.Text; }
			set { WarningMessageLabel.Text = value; }
		}

		private ProgressDialog()
		{
			InitializeComponent();
		}

		/// <param name = "worker" >実行するワーカー</param>
		public ProgressDialog(AbstractWorker worker) : this()
		{
			_Worker = worker;
			WarningVisible = false;
			WarningMessage = null;
		}

		private void ProgressDialog_Load(object sender, System.EventArgs e)
		{
			AcceptButtonVisible = false;
		}

		private void ProgressDialog_Shown(object sender, System.EventArgs e)
		{
			if (_Worker == null)
			{
				this.DialogResult = DialogResult.Abort;
				Close();
				return;
			}
			// キャンセルボタンを初期化
			CancelButtonEnabled = _Worker.WorkerSupportsCancellation;

			//プログレスイベントハンドラを登録
			_Worker.ProgressChanged += (obj, args) =>
			{
				//100%の時は増減後
				WorkerProgressBar.Maximum++;
				WorkerProgressBar.Value = WorkerProgressBar.Maximum;
				WorkerProgressBar.Value = args.ProgressPercentage;
				WorkerProgressBar.Maximum--;
				WorkerProgressLabel.Text = string.Format("{0:#0}%", args.ProgressPercentage);

				// ステータスなども更新されるため、強制的に再表示させる
				Refresh();
			};

			//ワーカー完了イベントハンドラを登録
			_Worker.RunWorkerCompleted += (obj, args) =>
			{
				if (args.Cancelled)
				{
					DialogResult = DialogResult.Cancel;
				}
				else if (_Worker.HasError)
				{
					MessageUtility.ShowError(_Worker.ErrorMessage);
					DialogResult = DialogResult.Abort;
				}
				else if (_Worker.Exception != null)
				{
					MessageUtility.ShowError(_Worker.Exception);
					DialogResult = DialogResult.Abort;
				}
				else
				{
					WorkerProgressBar.Value = WorkerProgressBar.Maximum;
					WorkerProgressLabel.Text = string.Format("{0:#0}%", 100);
					//メッセージ吸い上げ...
					Application.DoEvents();	//一応、Windowsイベント回す。
					System.Threading.Thread.Sleep(200);//0.2秒表示
					DialogResult = DialogResult.OK;
				}
				Close();
			};
			_Worker.RunWorkerAsync();
		}

		private void ProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			//実行中の場合のみ無効
			if (_Worker != null && _Worker.IsBusy)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		///   キャンセル
		/// </summary>
		/// <returns>常にfalse（ワーカー完了時に閉じる）</returns>
		protected override bool CancelValidation()
		{
			if (_Worker.IsBusy)
			{
				_Worker.CancelAsync();
				CancelButtonEnabled = false;
			}
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressDialog));
			this.WorkerProgressBar = new System.Windows.Forms.ProgressBar();
			this.WorkerProgressLabel = new System.Windows.Forms.Label();
			this.WarningMessageLabel = new System.Windows.Forms.Label();
			this.WarningPictureBox = new System.Windows.Forms.PictureBox();
			this.WarningFlowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ContentsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.WarningPictureBox)).BeginInit();
			this.WarningFlowLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ContentsPanel
			// 
			this.ContentsPanel.Controls.Add(this.WarningFlowLayoutPanel);
			this.ContentsPanel.Controls.Add(this.WorkerProgressLabel);
			this.ContentsPanel.Controls.Add(this.WorkerProgressBar);
			this.ContentsPanel.Size = new System.Drawing.Size(454, 59);
			// 
			// WorkerProgressBar
			// 
			this.WorkerProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkerProgressBar.Location = new System.Drawing.Point(12, 6);
			this.WorkerProgressBar.Name = "WorkerProgressBar";
			this.WorkerProgressBar.Size = new System.Drawing.Size(430, 23);
			this.WorkerProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.WorkerProgressBar.TabIndex = 0;
			// 
			// WorkerProgressLabel
			// 
			this.WorkerProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.WorkerProgressLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WorkerProgressLabel.Location = new System.Drawing.Point(394, 32);
			this.WorkerProgressLabel.Name = "WorkerProgressLabel";
			this.WorkerProgressLabel.Size = new System.Drawing.Size(48, 24);
			this.WorkerProgressLabel.TabIndex = 1;
			this.WorkerProgressLabel.Text = "0%";
			this.WorkerProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// WarningMessageLabel
			// 
			this.WarningMessageLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.WarningMessageLabel.Location = new System.Drawing.Point(27, 1);
			this.WarningMessageLabel.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.WarningMessageLabel.Name = "WarningMessageLabel";
			this.WarningMessageLabel.Size = new System.Drawing.Size(345, 24);
			this.WarningMessageLabel.TabIndex = 2;
			this.WarningMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WarningPictureBox
			// 
			this.WarningPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("WarningPictureBox.Image")));
			this.WarningPictureBox.Location = new System.Drawing.Point(0, 0);
			this.WarningPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.WarningPictureBox.Name = "WarningPictureBox";
			this.WarningPictureBox.Size = new System.Drawing.Size(24, 24);
			this.WarningPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.WarningPictureBox.TabIndex = 3;
			this.WarningPictureBox.TabStop = false;
			// 
			// WarningFlowLayoutPanel
			// 
			this.WarningFlowLayoutPanel.Controls.Add(this.WarningPictureBox);
			this.WarningFlowLayoutPanel.Controls.Add(this.WarningMessageLabel);
			this.WarningFlowLayoutPanel.Location = new System.Drawing.Point(12, 31);
			this.WarningFlowLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.WarningFlowLayoutPanel.Name = "WarningFlowLayoutPanel";
			this.WarningFlowLayoutPanel.Size = new System.Drawing.Size(376, 26);
			this.WarningFlowLayoutPanel.TabIndex = 4;
			this.WarningFlowLayoutPanel.Visible = false;
			// 
			// ProgressDialog
			// 
			this.AcceptButtonVisible = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButtonVisible = true;
			this.ClientSize = new System.Drawing.Size(464, 153);
			this.ControlBox = false;
			this.Name = "ProgressDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.TitleText = "処理中...";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressDialog_FormClosing);
			this.Load += new System.EventHandler(this.ProgressDialog_Load);
			this.Shown += new System.EventHandler(this.ProgressDialog_Shown);
			this.ContentsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.WarningPictureBox)).EndInit();
			this.WarningFlowLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
