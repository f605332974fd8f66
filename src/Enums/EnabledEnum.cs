namespace ReportTool.Enums
{
  /// <summary>
  /// 有効・無効
  /// </summary>
  public enum EnabledEnum
  {
    None,

    /// <summary>
    /// 無効。
    /// </summary>
    Disabled,

    /// <summary>
    /// 有効。
    /// </summary>
    Enabled,
  }
}
