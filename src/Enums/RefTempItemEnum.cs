namespace ReportTool.Enums
{
  /// <summary>
  /// 各温度タグ列を判別するための列挙
  /// </summary>
  public enum RefTempItemEnum
  {
    /// <summary>
    /// 庫内温度
    /// </summary>
    InsideTemp,
    
    /// <summary>
    /// 外気温度
    /// </summary>
    OutsideTemp,
    
    /// <summary>
    /// オプションセンサ
    /// </summary>
    OptionSensor,

    /// <summary>
    /// 庫内湿度
    /// </summary>
    InsideHumidity,
  }
}
