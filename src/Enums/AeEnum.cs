using FenviliaLibForCSharp;

namespace ReportTool.Enums
{
  /// <summary>
  /// AE-200シリーズ機体リスト
  /// </summary>
  public enum AeEnum
  {
    /// <summary>
    /// AE-200
    /// </summary>
    [EnumString("AE-200")]
    AE_200,

    /// <summary>
    /// Exp1
    /// </summary>
    [EnumString("Exp1")]
    EXP1,

    /// <summary>
    /// Exp2
    /// </summary>
    [EnumString("Exp2")]
    EXP2,

    /// <summary>
    /// Exp3
    /// </summary>
    [EnumString("Exp3")]
    EXP3,

    /// <summary>
    /// Exp4
    /// </summary>
    [EnumString("Exp4")]
    EXP4,

    /// <summary>
    /// EW-50
    /// </summary>
    [EnumString("EW-50")]
    EW_50,

    /// <summary>
    /// プロコンレス
    /// </summary>
    [EnumString("（ハイ）クオリティコントローラ")]
    NOT_M_NET = 9,
  }
}
