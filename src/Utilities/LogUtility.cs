/*
 * Queues log messages from any thread and writes them, on a BackgroundWorker, to one file per day
 * inside one folder per month under Constants.LogFolderPath. CreateInstance must run before
 * GetInstance returns an object. Write enqueues under a lock on the queue. The worker drains the
 * queue under the same lock about every 250 ms, restarted after each pass by its completion
 * handler. Dispose cancels it and waits until the queue is empty and the worker has cleared
 * itself.
 */
using System;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Linq;

namespace ReportTool.Utilities
{
    public class LogUtility : IDisposable
    {
        public enum LogTypeEnum
        {
            Debug,
            Infomation,
            Warning,
            Error,
        }

        private class LogMessage
        {
            public DateTime TimeStamp { get; private set; }
            public LogTypeEnum LogType { get; private set; }
            public string Message { get; private set; }

            public LogMessage(DateTime timestamp, LogTypeEnum type, string message)
            {
                TimeStamp = timestamp;
                LogType = type;
                Message = message;
            }
            public override string ToString()
            {
                // The fields are tab-separated, and "/" and ":" in the custom format become the
                // current culture's date and time separators.
                return string.Format("{0:yyyy/MM/dd HH:mm:ss}\t[{1}]\t{2}", TimeStamp, LogType, Message);
            }
        }

        private Queue<LogMessage> _LogQueue;
        private BackgroundWorker _LogWriteWorker = null;


        private LogUtility()
        {
            _LogQueue = new Queue<LogMessage>();

            _LogWriteWorker = new BackgroundWorker();
            _LogWriteWorker.WorkerSupportsCancellation = true;
            _LogWriteWorker.DoWork += new DoWorkEventHandler((sender, e) =>
            {
                if (_LogQueue.Count > 0)
                {
                    try
                    {
                        lock (_LogQueue)
                        {
                            // The oldest queued message's month picks the folder, and its day
                            // picks the file name.
                            var timestamp = _LogQueue.Peek().TimeStamp;
                            var folderPath = Path.Combine(Constants.LogFolderPath, timestamp.ToString("yyyyMM"));

                            if (!Directory.Exists(folderPath))
                            {
                                Directory.CreateDirectory(folderPath);

                                // This runs only when a new month folder is created. Six-character
                                // folder names are sorted newest first, and all but the first 12
                                // are deleted; the new folder counts among the 12, so creating a
                                // 13th folder deletes the oldest.
                                Directory.GetDirectories(Constants.LogFolderPath,
                                                            "??????", SearchOption.TopDirectoryOnly).
                                    OrderByDescending(s => s).Skip(12).ToList<string>().
                                    ForEach(x => { Directory.Delete(x, true); });
                            }

                            using (StreamWriter log = new StreamWriter(Path.Combine(folderPath,
                                                                                    string.Format("{0:yyyyMMdd}.log",
                                                                                                  timestamp)),
                                                                       true, Encoding.UTF8))
                            {
                                while (_LogQueue.Count > 0)
                                {
                                    // Writing stops at the first message from another day, which
                                    // the next pass writes to that day's file.
                                    if (timestamp.Date != _LogQueue.Peek().TimeStamp.Date) { break; }
                                    log.WriteLine(_LogQueue.Dequeue().ToString());
                                }
                            }
                        }
                    }
                    catch (IOException) { /* なにもしない */ }
                }

                // Each pass ends here and is restarted by RunWorkerCompleted, so this sleep sets
                // the polling interval.
                Thread.Sleep(250);

                // Cancellation takes effect only once the queue is empty, so pending messages are
                // written before the worker stops.
                if ((_LogWriteWorker.CancellationPending) && (_LogQueue.Count == 0))
                {
                    e.Cancel = true;
                    return;
                }
            });
            _LogWriteWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((sender,e) =>
            {
                // Any other ending restarts the worker, including one with an exception other than
                // IOException from DoWork. Only a cancelled pass disposes it and sets the field to
                // null, which Dispose waits for.
                if (e.Cancelled)
                {
                    _LogWriteWorker.Dispose();
                    _LogWriteWorker = null;
                    return;
                }
                _LogWriteWorker.RunWorkerAsync();
            });
            _LogWriteWorker.RunWorkerAsync();
        }


        private static LogUtility _Instance = null;

        /// <summary>
        /// ログ・ユーティリティのインスタンスを作成する
        /// </summary>
        public static void CreateInstance()
        {
            // A second call keeps the existing instance; GetInstance returns null until this has
            // run.
            if (_Instance == null) { _Instance = new LogUtility(); }
        }

        /// <summary>
        /// ログ・ユーティリティのインスタンスを取得する
        /// </summary>
        public static LogUtility GetInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// 管理するオブジェクトを破棄する
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Loops until the completion handler sets the field to null, repeating CancelAsync
                // while the worker is busy; Yield gives other threads time to run.
                while (_LogWriteWorker != null)
                {
                    if (_LogWriteWorker.IsBusy) { _LogWriteWorker.CancelAsync(); }
                    Thread.Yield();
                }
            }
            catch (Exception) { /* なにもしない */ }
        }

        /// <summary>
        /// ログに出力する
        /// </summary>
        /// <param name="type">ログ種別</param>
        /// <param name="message">ログ本文</param>
        public void Write(LogTypeEnum type, string message)
        {
            lock (_LogQueue)
            {
                // Debug messages are kept only when Constants.IsDebugMode is set, and the
                // timestamp is taken at enqueue time, not write time.
                if ((Constants.IsDebugMode) || (type != LogTypeEnum.Debug))
                {
                    _LogQueue.Enqueue(new LogMessage(DateTime.Now, type, message));
                }
            }
        }

        /// <summary>
        /// ログに出力する
        /// </summary>
        /// <param name="ex">捕捉した例外</param>
        public void Write(Exception ex)
        {
            // ex.ToString() includes the type, message, stack trace and inner exceptions.
            Write(LogTypeEnum.Error, ex.ToString());
        }
    }
}
