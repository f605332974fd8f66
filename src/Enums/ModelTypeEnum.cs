using FenviliaLibForCSharp;

namespace ReportTool.Enums
{
  /// <summary>
  /// 機種
  /// </summary>
  public enum ModelTypeEnum
  {
    None,

    /// <summary>
    /// 低温機器
    /// </summary>
    [EnumString("低温機器")]
    HiQ,

    /// <summary>
    /// 空調機
    /// </summary>
    [EnumString("空調機")]
    PAC,

    /// <summary>
    /// 冷凍機（ターボ冷凍機）
    /// </summary>
    [EnumString("冷凍機")]
    CU,

    /// <summary>
    /// 除湿機
    /// </summary>
    [EnumString("除湿機")]
    DU,

    /// <summary>
    /// 共通（機種種別に依存しない設定用）
    /// </summary>
    Common,
  }
}
