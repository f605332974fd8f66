namespace ReportTool.Utilities
{
    /// <summary>
    /// コントロールのユーティリティ
    /// </summary>
    public static class ControlUtility
    {
    }
}
