namespace ReportTool.Enums
{
  /// <summary>
  /// 機器データ取得項目用の列挙
  /// </summary>
  public enum EquipDataItemEnum
  {
    /// <summary>
    /// Low Pressure
    /// </summary>
    LowPressure = 0x00000001,

    /// <summary>
    /// High Pressure
    /// </summary>
    HighPressure = 0x00000002,

    /// <summary>
    /// High Pressure Saturation Temp
    /// </summary>
    HighPressureSaturationTemp = 0x00000004,

    /// <summary>
    /// Liquid Pipe Temp
    /// </summary>
    LiquidPipeTemp = 0x00000008,

    /// <summary>
    /// Discharge Temp
    /// </summary>
    DischargeTemp = 0x00000010,

    /// <summary>
    /// Suction Temp
    /// </summary>
    SuctionTemp = 0x00000020,

    /// <summary>
    /// Outdoor Temp
    /// </summary>
    OutdoorTemp = 0x00000040,

    /// <summary>
    /// Target Evaporating Temp
    /// </summary>
    TargetEvaporatingTemp = 0x00000080,

    /// <summary>
    /// Target Condensing Temp
    /// </summary>
    TargetCondensingTemp = 0x00000100,

    /// <summary>
    /// Compressor Operating Freq
    /// </summary>
    CompressorOperatingFreq = 0x00000200,

    /// <summary>
    /// Error Level
    /// </summary>
    ErrorLevel = 0x00000400,

    /// <summary>
    /// Pre-Alarm (Lack of refrigerant)
    /// </summary>
    PreAlarmLackOfRefrigerant = 0x00000800,

    /// <summary>
    /// Pre-Alarm (Other)
    /// </summary>
    PreAlarmOther = 0x00001000,
  }
}
