/*
 * Base for background jobs that count progress as Value out of Maximum and keep an expected,
 * user-facing ErrorMessage apart from a caught Exception. The constructor turns on progress
 * reports and cancellation, which ReportProgress and CancelAsync need. Subclasses set Maximum and
 * then call PerformProgress.
 */
using System;
using System.ComponentModel;

namespace ReportTool.Workers
{
    /// <summary>
    /// 進捗とキャンセルに対応したワーカーの基底クラス
    /// </summary>
    public abstract class AbstractWorker : BackgroundWorker
    {
        /// <summary>
        /// エラーメッセージ（利用者に表示する想定内のエラー）
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// エラーメッセージの有無
        /// </summary>
        public bool HasError => !string.IsNullOrEmpty(ErrorMessage);

        /// <summary>
        /// 捕捉した例外
        /// </summary>
        public Exception Exception { get; set; }

        /// <summary>
        /// 進捗の現在値
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 進捗の最大値
        /// </summary>
        public int Maximum { get; set; }

        protected AbstractWorker()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }

        /// <summary>
        /// 進捗を1件進める
        /// </summary>
        public void PerformProgress()
        {
            PerformProgress(1);
        }

        /// <summary>
        /// 進捗を指定件数進め、最大値に対する割合(0～100)を通知する
        /// </summary>
        public void PerformProgress(int step)
        {
            Value += step;
            // Long arithmetic keeps Value*100 from overflowing int, and a Maximum of zero or less
            // gives 0 instead of a division by zero; Value 3 of Maximum 8 gives 300/8 = 37.
            var percent = Maximum > 0 ? (int)((long)Value * 100 / Maximum) : 0;
            ReportProgress(Math.Max(0, Math.Min(100, percent)));
        }
    }
}
