namespace ReportTool.Enums {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MessageResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageResource() {
        }
        
        /// <summary>
        ///   このクラスで使われているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ReportTool.Enums.MessageResource", typeof(MessageResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string E_CannotRegistUnits {
            get {
                return ResourceManager.GetString("E_CannotRegistUnits", resourceCulture);
            }
        }
        
        internal static string E_CombinationWrong {
            get {
                return ResourceManager.GetString("E_CombinationWrong", resourceCulture);
            }
        }
        
        internal static string E_CommunicationError {
            get {
                return ResourceManager.GetString("E_CommunicationError", resourceCulture);
            }
        }
        
        internal static string E_ContainsInvalidChars {
            get {
                return ResourceManager.GetString("E_ContainsInvalidChars", resourceCulture);
            }
        }
        
        internal static string E_ControllerLoginFailure {
            get {
                return ResourceManager.GetString("E_ControllerLoginFailure", resourceCulture);
            }
        }
        
        internal static string E_ControllerMNETDisabled {
            get {
                return ResourceManager.GetString("E_ControllerMNETDisabled", resourceCulture);
            }
        }
        
        internal static string E_ControllerModelWrong1 {
            get {
                return ResourceManager.GetString("E_ControllerModelWrong1", resourceCulture);
            }
        }
        
        internal static string E_ControllerModelWrong2 {
            get {
                return ResourceManager.GetString("E_ControllerModelWrong2", resourceCulture);
            }
        }
        
        internal static string E_ControllerSerialNoWrong {
            get {
                return ResourceManager.GetString("E_ControllerSerialNoWrong", resourceCulture);
            }
        }
        
        internal static string E_ControllerVersionNotSupport {
            get {
                return ResourceManager.GetString("E_ControllerVersionNotSupport", resourceCulture);
            }
        }
        
        internal static string E_CopyFailure {
            get {
                return ResourceManager.GetString("E_CopyFailure", resourceCulture);
            }
        }
        
        internal static string E_CsvFileNotFound {
            get {
                return ResourceManager.GetString("E_CsvFileNotFound", resourceCulture);
            }
        }
        
        internal static string E_DriveTypeIsNotFixed {
            get {
                return ResourceManager.GetString("E_DriveTypeIsNotFixed", resourceCulture);
            }
        }
        
        internal static string E_ExcelNotInstalled {
            get {
                return ResourceManager.GetString("E_ExcelNotInstalled", resourceCulture);
            }
        }
        
        internal static string E_ExcelVersionNotSupport {
            get {
                return ResourceManager.GetString("E_ExcelVersionNotSupport", resourceCulture);
            }
        }
        
        internal static string E_ExceptionOccurred {
            get {
                return ResourceManager.GetString("E_ExceptionOccurred", resourceCulture);
            }
        }
        
        internal static string E_ExportUnitNotSelected {
            get {
                return ResourceManager.GetString("E_ExportUnitNotSelected", resourceCulture);
            }
        }
        
        internal static string E_InputFormatWrong {
            get {
                return ResourceManager.GetString("E_InputFormatWrong", resourceCulture);
            }
        }
        
        internal static string E_InputHasWrong {
            get {
                return ResourceManager.GetString("E_InputHasWrong", resourceCulture);
            }
        }
        
        internal static string E_InputRequire {
            get {
                return ResourceManager.GetString("E_InputRequire", resourceCulture);
            }
        }
        
        internal static string E_InputTooLong {
            get {
                return ResourceManager.GetString("E_InputTooLong", resourceCulture);
            }
        }
        
        internal static string E_InputTooShort {
            get {
                return ResourceManager.GetString("E_InputTooShort", resourceCulture);
            }
        }
        
        internal static string E_OtherProcessIsUsing {
            get {
                return ResourceManager.GetString("E_OtherProcessIsUsing", resourceCulture);
            }
        }
        
        internal static string E_PathNotFound {
            get {
                return ResourceManager.GetString("E_PathNotFound", resourceCulture);
            }
        }
        
        internal static string E_SelectRequire {
            get {
                return ResourceManager.GetString("E_SelectRequire", resourceCulture);
            }
        }
        
        internal static string E_SettingDuplicated {
            get {
                return ResourceManager.GetString("E_SettingDuplicated", resourceCulture);
            }
        }
        
        internal static string E_SettingFileFormatWrong {
            get {
                return ResourceManager.GetString("E_SettingFileFormatWrong", resourceCulture);
            }
        }
        
        internal static string E_SettingSaveFailure {
            get {
                return ResourceManager.GetString("E_SettingSaveFailure", resourceCulture);
            }
        }
        
        internal static string E_SettingUpperLimitFailure {
            get {
                return ResourceManager.GetString("E_SettingUpperLimitFailure", resourceCulture);
            }
        }
        
        internal static string E_TemplateHasWrong {
            get {
                return ResourceManager.GetString("E_TemplateHasWrong", resourceCulture);
            }
        }
        
        internal static string E_TermTooLong {
            get {
                return ResourceManager.GetString("E_TermTooLong", resourceCulture);
            }
        }
        
        internal static string E_UnitNotRegistered {
            get {
                return ResourceManager.GetString("E_UnitNotRegistered", resourceCulture);
            }
        }
        
        internal static string I_ConnectionSuccess {
            get {
                return ResourceManager.GetString("I_ConnectionSuccess", resourceCulture);
            }
        }
        
        internal static string I_CsvImportSuccess {
            get {
                return ResourceManager.GetString("I_CsvImportSuccess", resourceCulture);
            }
        }
        
        internal static string Q_RemoveSelectionConfirm {
            get {
                return ResourceManager.GetString("Q_RemoveSelectionConfirm", resourceCulture);
            }
        }
        
        internal static string W_DisabledUnitExists {
            get {
                return ResourceManager.GetString("W_DisabledUnitExists", resourceCulture);
            }
        }
        
        internal static string W_DoNotOperateExcel {
            get {
                return ResourceManager.GetString("W_DoNotOperateExcel", resourceCulture);
            }
        }
    }
}
