namespace ReportTool.Enums
{
  /// <summary>
  /// システムログに出力するメッセージ用の列挙
  /// </summary>
  /// <remarks>
  /// プレフィクス
  /// Q = 質問
  /// I = 操作結果成功
  /// W = 想定内の動作の失敗
  /// E = 予期せぬエラーが発生（システム側）
  /// </remarks>
  public enum MessageEnum
  {
    /// <summary>
    /// 機体登録に失敗
    /// </summary>
    E_CannotRegistUnits,

    /// <summary>
    /// 機器の組み合わせが異常。
    /// </summary>
    E_CombinationWrong,

    /// <summary>
    /// コントローラとの通信に失敗。
    /// </summary>
    E_CommunicationError,

    /// <summary>
    /// 特殊文字が含まれています。
    /// </summary>
    E_ContainsInvalidChars,

    /// <summary>
    /// 管理者ログインに失敗
    /// </summary>
    E_ControllerLoginFailure,

    /// <summary>
    /// コントローラMNET無効
    /// </summary>
    E_ControllerMNETDisabled,

    /// <summary>
    /// コントローラの型式不正（M-NETコントローラ）
    /// </summary>
    E_ControllerModelWrong1,

    /// <summary>
    /// コントローラの型式不正（プロコンレス）
    /// </summary>
    E_ControllerModelWrong2,

    /// <summary>
    /// 製造番号不正
    /// </summary>
    E_ControllerSerialNoWrong,

    /// <summary>
    /// コントローラのバージョンサポート外。
    /// </summary>
    E_ControllerVersionNotSupport,

    /// <summary>
    /// ファイルのコピーに失敗。
    /// </summary>
    E_CopyFailure,

    /// <summary>
    /// CSVファイルが見つかりません。
    /// </summary>
    E_CsvFileNotFound,

    /// <summary>
    /// ドライブの種類は固定ディスクである必要があります。
    /// </summary>
    E_DriveTypeIsNotFixed,

    /// <summary>
    /// Excel未インストールです。
    /// </summary>
    E_ExcelNotInstalled,

    /// <summary>
    /// Excelのバージョンがサポート外です。
    /// </summary>
    E_ExcelVersionNotSupport,

    /// <summary>
    /// 予期せぬエラーが発生しました。
    /// </summary>
    E_ExceptionOccurred,

    /// <summary>
    /// エクスポート対象の機体が未選択です。
    /// </summary>
    E_ExportUnitNotSelected,

    /// <summary>
    /// 入力形式が不正です。
    /// </summary>
    E_InputFormatWrong,

    /// <summary>
    /// 入力内容にミスがあります。
    /// </summary>
    E_InputHasWrong,

    /// <summary>
    /// 入力必須項目が未入力です。
    /// </summary>
    E_InputRequire,

    /// <summary>
    /// 入力値が長すぎます。
    /// </summary>
    E_InputTooLong,

    /// <summary>
    /// 入力値が許容範囲未満です。
    /// </summary>
    E_InputTooShort,

    /// <summary>
    /// 他のプロセスが使用中です。
    /// </summary>
    E_OtherProcessIsUsing,

    /// <summary>
    /// パスが見つかりません。
    /// </summary>
    E_PathNotFound,

    /// <summary>
    /// エラー（選択必須）
    /// </summary>
    E_SelectRequire,

    /// <summary>
    /// 設定が重複しています。
    /// </summary>
    E_SettingDuplicated,

    /// <summary>
    /// 設定ファイルの形式が不正です。
    /// </summary>
    E_SettingFileFormatWrong,

    /// <summary>
    /// 設定の保存に失敗しました。
    /// </summary>
    E_SettingSaveFailure,

    /// <summary>
    /// 設定値の上限を超えています。
    /// </summary>
    E_SettingUpperLimitFailure,

    /// <summary>
    /// テンプレートファイルの内容にミスがあります。
    /// </summary>
    E_TemplateHasWrong,

    /// <summary>
    /// 取込期間が長すぎます（62日以内）。
    /// </summary>
    E_TermTooLong,

    /// <summary>
    /// 選択された機体は未登録です。先に読込/追加を行ってください。
    /// </summary>
    E_UnitNotRegistered,

    /// <summary>
    /// コントローラ接続成功
    /// </summary>
    I_ConnectionSuccess,

    /// <summary>
    /// CSV読込に成功しました。
    /// </summary>
    I_CsvImportSuccess,

    /// <summary>
    /// 選択した行は削除されます。よろしいですか？
    /// </summary>
    Q_RemoveSelectionConfirm,

    /// <summary>
    /// 登録済機体の中に手動で無効化された機体が含まれています。
    /// 登録済機体上の要入力項目の入力有無にかかわらず、
    /// 出力出来ないのでご注意下さい。
    /// </summary>
    W_DisabledUnitExists,

    /// <summary>
    /// テンプレートが脆弱なため、Excelは操作に失敗することがあります。
    /// </summary>
    W_DoNotOperateExcel,
  }
}
