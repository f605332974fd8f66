/*
 * Version dialog that hides its cancel button and shows the assembly version when loaded.
 */
using System;
using System.Windows.Forms;

namespace ReportTool.Dialogs
{
	/// <summary>
	/// バージョン情報ダイアログクラス
	/// </summary>
	public partial class AboutDialog : AbstractDialog
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AboutDialog()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ダイアログロード時のイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void AboutDialog_Load(object sender, EventArgs e)
		{
			this.CancelButtonVisible = false;

			Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
			// Minor and build are appended with no separator, so version 2.1.0 shows as Ver.2.10.
			this.Info2Label.Text = string.Format("帳票ツール Ver.{0}.{1:0}{2:0}", version.Major, version.Minor, version.Build);
		}
	}
}
