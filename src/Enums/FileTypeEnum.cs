namespace ReportTool.Enums
{
  /// <summary>
  /// ファイルタイプ
  /// </summary>
  public enum FileTypeEnum
  {
    /// <summary>
    /// 200　5分おき　
    /// </summary>
    IC_5MIN,

    /// <summary>
    /// HIQ 5分おき　
    /// </summary>
    HIQ_5MIN,

    /// <summary>
    /// CU 30分おき　
    /// </summary>
    CU_30MIN,

    /// <summary>
    /// CU 異常　
    /// </summary>
    CU_REF,

    /// <summary>
    /// DU 5分おき　
    /// </summary>
    DU_5MIN,
  }
}
