/*
 * Starts the Windows Forms application. It raises the thread pool's minimum worker threads from
 * settings, creates the log before any form, and runs MainMenuDialog until it closes. It then
 * disposes the log.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ReportTool.Dialogs;
using ReportTool.Utilities;

namespace ReportTool
{
    internal static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイント
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // CSV取込はコントローラごとに1タスクで並行して通信する
            ThreadPool.GetMinThreads(out _, out int completionPortThreads);
            // Only the worker minimum changes. The completion port minimum is passed back
            // unchanged.
            ThreadPool.SetMinThreads(Properties.Settings.Default.MinWorkerThreads, completionPortThreads);

            // フォームやコントロールより先にログを用意する
            LogUtility.CreateInstance();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainMenuDialog());

            LogUtility.GetInstance().Dispose();
        }
    }
}
