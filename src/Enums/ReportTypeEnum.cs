namespace ReportTool.Enums
{
  /// <summary>
  /// レポートタイプ
  /// Excel出力用の列挙
  /// </summary>
  public enum ReportTypeEnum
  {
    None,

    /// <summary>
    /// 年間
    /// </summary>
    Yearly,

    /// <summary>
    /// 月間
    /// </summary>
    Monthly,

    /// <summary>
    /// 日間
    /// </summary>
    Daily,

    /// <summary>
    /// 時間
    /// </summary>
    Hourly,
  }
}
