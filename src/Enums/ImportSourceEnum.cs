namespace ReportTool.Enums
{
  /// <summary>
  /// 読込元
  /// </summary>
  public enum ImportSourceEnum
  {
    None,

    /// <summary>
    /// USB
    /// </summary>
    USB,

    /// <summary>
    /// LAN
    /// </summary>
    LAN,
  }
}
