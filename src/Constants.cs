using System;
using System.IO;

namespace ReportTool
{
    /// <summary>
    /// アプリケーション共通の定数
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// アプリケーションデータフォルダ（ユーザーごと）
        /// </summary>
        private static string AppDataFolderPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ReportTool");

        /// <summary>
        /// 設定ファイルのパス
        /// </summary>
        public static string SettingFilePath => Path.Combine(AppDataFolderPath, "ReportTool.xml");

        /// <summary>
        /// ログフォルダのパス（月別フォルダの親、ログ専用）
        /// </summary>
        public static string LogFolderPath => Path.Combine(AppDataFolderPath, "Log");

        /// <summary>
        /// デバッグモード
        /// </summary>
        public static bool IsDebugMode => Properties.Settings.Default.IsDebugMode;

        /// <summary>
        /// コントローラとの通信をHTTPで行うか（falseの場合はHTTPS）
        /// </summary>
        public static bool IsHttp => Properties.Settings.Default.IsHttp;
    }
}
