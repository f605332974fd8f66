using System.Windows.Forms;

namespace ReportTool.Controls
{
    /// <summary>
    /// ユーザーコントロールの基底クラス
    /// </summary>
    public class AbstractControl : UserControl
    {
    }
}
