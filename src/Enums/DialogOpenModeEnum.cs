namespace ReportTool.Enums
{
  /// <summary>
  /// 機体追加編集ダイアログのオープンモード
  /// </summary>
  public enum DialogOpenModeEnum
  {
    /// <summary>
    /// 機体追加
    /// </summary>
    Add,

    /// <summary>
    /// 機体編集
    /// </summary>
    Edit,

    /// <summary>
    /// 機体削除
    /// </summary>
    Remove,
  }
}
