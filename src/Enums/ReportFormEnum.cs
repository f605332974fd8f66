namespace ReportTool.Enums
{
  /// <summary>
  /// 様式
  /// </summary>
  public enum ReportFormEnum
  {
    None,

    /// <summary>
    /// 温度記録表
    /// </summary>
    RefTemp,

    /// <summary>
    /// 機器データ
    /// </summary>
    EquipData,
  }
}
