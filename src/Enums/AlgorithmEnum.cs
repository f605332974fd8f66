namespace ReportTool.Enums
{
  /// <summary>
  /// アルゴリズム
  /// </summary>
  public enum AlgorithmEnum
  {
    None,

    /// <summary>
    /// 瞬時値
    /// </summary>
    INS,

    /// <summary>
    /// 平均値
    /// </summary>
    AVE,

    /// <summary>
    /// 最大値
    /// </summary>
    MAX,

    /// <summary>
    /// 最小値
    /// </summary>
    MIN,
  }
}
