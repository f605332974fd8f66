namespace ReportTool.Enums
{
  /// <summary>
  /// 設定画面の一覧で選択している行のシート種別
  /// </summary>
  public enum SheetTypeEnum
  {
    /// <summary>
    /// 選択なし。
    /// </summary>
    None,

    /// <summary>
    /// データシート。
    /// </summary>
    Data,

    /// <summary>
    /// 点検票シート。
    /// </summary>
    Inspection,
  }
}
