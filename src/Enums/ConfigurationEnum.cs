namespace ReportTool.Enums
{
  /// <summary>
  /// システム構成
  /// </summary>
  public enum ConfigurationEnum
  {
    None,

    /// <summary>
    /// 200のみ。
    /// </summary>
    _200_Only,

    /// <summary>
    /// 200 + 50, MNET有効。
    /// </summary>
    _200_With_50_MNET_ON,

    /// <summary>
    /// 200 + 50, MNET無効。
    /// </summary>
    _200_With_50_MNET_OFF,

    /// <summary>
    /// 50のみ。
    /// </summary>
    _50_Only,
  }
}
