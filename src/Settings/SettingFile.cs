namespace ReportTool.Settings
{
    /// <summary>
    /// 設定ファイル
    /// </summary>
    public static class SettingFile
    {
    }
}
