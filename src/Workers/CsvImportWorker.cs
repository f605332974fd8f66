/*
 * Imports measurement CSV files into a local tree under Environment.CsvRootPath, either by copying
 * them from a USB drive or by downloading them from controllers over HTTP. OnDoWork picks the
 * route from the series' import source. The USB route matches every CSV under each controller's
 * serial folder against per-file-type regular expressions, maps each match to a destination path,
 * then copies the files with progress. The LAN route runs a connection test, opens one import
 * request per controller, requests, polls and downloads 5-minute and 30-minute files day by day,
 * and always closes the requests in a finally block. Failures are recorded in the shared Exception
 * and ErrorMessage properties rather than thrown, and cancellation sets e.Cancel.
 */
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Http.Rest;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportTool.Workers
{
    /// <summary>
    /// CSV取込ワーカークラス
    /// </summary>
    public class CsvImportWorker : AbstractHttpWorker
    {
        /// <summary>
        /// システム環境設定情報
        /// </summary>
        public EnvironmentSetting Environment { get; set; }

        /// <summary>
        /// 予定情報
        /// </summary>
        public SeriesSetting Series { get; set; }

        /// <summary>
        /// 取込元
        /// </summary>
        private ImportSourceEnum ImportSource => Series.Import.ImportSource;

        /// <summary>
        /// ドライブ
        /// </summary>
        private string SourceDrive => Series.Import.SourceDrive;

        /// <summary>
        /// 開始日
        /// </summary>
        private DateTime ImportFrom => Series.Import.ImportFromDate;

        /// <summary>
        /// 終了日
        /// </summary>
        private DateTime ImportTo => Series.Import.ImportToDate;

        /// <summary>
        /// 現在日時
        /// </summary>
        private DateTime Now;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private CsvImportWorker() : base()
        {
            // 現在日時
            Now = System.DateTime.Now;
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="environment">システム環境設定情報</param>
        /// <param name="series">予定情報</param>
        public CsvImportWorker(EnvironmentSetting environment, SeriesSetting series) : this()
        {
            // Chaining through this() sets Now at construction, so every LAN download of this
            // worker lands in the date folder of when it was created, not when the work runs.
            Environment = environment;
            Series = series;
        }
        /// <summary>
        /// DoWorkに対応する処理を行います
        /// </summary>
        /// <param name="e">DoWorkEventArgs</param>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);

            // Any exception, including one from creating folders or copying, is stored in
            // Exception instead of leaving the worker; files copied before the failure stay in
            // place.
            try
            {
                // CSVルートパスが存在しない場合
                if (!Directory.Exists(Environment.CsvRootPath))
                {
                    // CSVルートパスを作成
                    Directory.CreateDirectory(Environment.CsvRootPath);
                }

                // An import source other than USB or LAN does nothing and sets no error message.
                switch (ImportSource)
                {
                    case ImportSourceEnum.USB:
                        // USB取込
                        ImportFromUSB(e);
                        break;

                    case ImportSourceEnum.LAN:
                        // LAN取込
                        ImportFromLAN(e);
                        break;
                }
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
        }

        #region メソッド（USB取込）

        /// <summary>
        /// USB取込
        /// </summary>
        private void ImportFromUSB(DoWorkEventArgs e)
        {
            // Only controllers with a USB serial number are scanned; each one names a folder
            // directly under SourceDrive.
            var targetList = Series.Controllers.Where(s => !string.IsNullOrEmpty(s.UsbImportSerialNo)).ToList();

            // Each entry is a pair of source path and destination path, collected before copying
            // so Maximum can be set to the exact count.
            var copyList = new List<string[]>();

            // シリアルNoごとに処理
            foreach (var target in targetList)
            {
                var sourceDir = Path.Combine(SourceDrive, target.UsbImportSerialNo);

                // A serial folder that does not exist is skipped without an error.
                if (Directory.Exists(sourceDir))
                {
                    // The search is recursive, and the regular expressions decide which files are
                    // kept, because they check the whole path layout and not only the file name.
                    var sources = Directory.GetFiles(sourceDir, "*.csv", SearchOption.AllDirectories);

                    // The AE kind decides both which patterns are built and how GetCsvPath picks
                    // the serial for the destination.
                    var ae = target.GetAeEnum(Series.Configuration);

                    // 今回処理対象のファイルを抽出する正規表現リスト
                    var regexList = CreateRegexList(ae);

                    // ファイルタイプの種類ごとに処理
                    foreach (var reg in regexList)
                    {
                        // 取得した全ファイルごとに処理
                        foreach (var source in sources)
                        {
                            // The expressions are written for Windows paths: elsewhere the path relative to the drive is matched, with its separators as they expect.
                            var m = reg.Value.Match(Path.DirectorySeparatorChar == '\\' ? source : source.Substring(SourceDrive.TrimEnd('/').Length).Replace('/', '\\'));
                            // A path such as
                            // E:\12345-ABC\OperationalData\EnergyManagement2\AE2\<export
                            // date>\EnergyManagement_5MIN_<from>_<to>.csv matches the IC pattern
                            // with SerialNo 12345-ABC and AeNo 2; a path outside this layout is
                            // ignored.
                            if (m.Success)
                            {
                                // CSV格納先パスを取得
                                var destPath = GetCsvPath(ae, reg.Key, m, Path.GetFileName(source));
                                // A null destination means GetCsvPath rejected the file, which is
                                // then skipped without a message.
                                if (destPath != null)
                                {
                                    // コピーリストに追加
                                    copyList.Add(new string[]{ source, destPath });
                                }
                            }
                        }
                 
                    }
                }
            }

            // コピー対象ファイルが1件も存在しない場合
            if (copyList.Count == 0)
            {
                // エラーメッセージを格納
                ErrorMessage = MessageEnum.E_CopyFailure.GetMessage();

                // Finding nothing to copy, including a drive with no matching serial folders, ends
                // the USB import with E_CopyFailure and copies nothing.
                return;
            }

            // Progress counts one step per file; each copy overwrites any file already at the
            // destination path.
            Value = 0;
            Maximum = copyList.Count;

            // ファイルのコピー
            foreach (var copy in copyList)
            {
                // 格納先フォルダが存在しない場合
                if (!Directory.Exists(Path.GetDirectoryName(copy[1])))
                {
                    // 格納先フォルダを作成
                    Directory.CreateDirectory(Path.GetDirectoryName(copy[1]));
                }

                // ファイルのコピー
                File.Copy(copy[0], copy[1], true);

                // キャンセル処理
                if (CancellationPending)
                {
                    // Cancellation is checked only after a copy finishes, so the current file is
                    // completed and earlier copies are kept.
                    e.Cancel = true;

                    return;
                }

                // プログレスバー更新
                PerformProgress();
            }
        }
        /// <summary>
        /// 正規表現リストを作る
        /// </summary>
        /// <returns>正規表現リスト</returns>
        private Dictionary<FileTypeEnum, Regex> CreateRegexList(AeEnum ae)
        {
            // Keyed by file type: IC_5MIN is always present, and the four reference patterns are
            // added only for AE_200.
            var regList = new Dictionary<FileTypeEnum, Regex>();

            // 5分の正規表現（IC）
            regList.Add(
                key: FileTypeEnum.IC_5MIN,
                value: new Regex(@"^(?<Drive>([A-Z]:)?)\\(?<SerialNo>([0-9A-Za-z]{5}\-[0-9A-Za-z]{3})?)\\OperationalData\\(?<CsvType>(EnergyManagement2)?)\\AE(?<AeNo>([1-4]{0,1})?)\\(?<ExportDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\\EnergyManagement_5MIN_(?<FromDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)_(?<ToDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\.csv$")
            );

            // The IC pattern expects the EnergyManagement2 folder and an AE folder with an
            // optional digit 1 to 4, while the reference patterns expect EnergyManagementRef and a
            // plain AE folder.
            if (ae == AeEnum.AE_200)
            {
                // 5分の正規表現（リファレンスHiQ）
                regList.Add(
                    key: FileTypeEnum.HIQ_5MIN,
                    value: new Regex(@"^(?<Drive>([A-Z]:)?)\\(?<SerialNo>([0-9A-Za-z]{5}\-[0-9A-Za-z]{3})?)\\OperationalData\\(?<CsvType>(EnergyManagementRef)?)\\AE\\(?<ExportDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\\HiQ_EnergyManagement_5MIN_(?<FromDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)_(?<ToDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\.csv$")
                );
                // 30分の正規表現（リファレンスCU）
                regList.Add(
                    key: FileTypeEnum.CU_30MIN,
                    value: new Regex(@"^(?<Drive>([A-Z]:)?)\\(?<SerialNo>([0-9A-Za-z]{5}\-[0-9A-Za-z]{3})?)\\OperationalData\\(?<CsvType>(EnergyManagementRef)?)\\AE\\(?<ExportDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\\CU_EnergyManagement_30MIN_(?<FromDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)_(?<ToDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\.csv$")
                );
                // 微小漏洩用ファイルの正規表現（リファレンスCU）
                regList.Add(
                    key: FileTypeEnum.CU_REF,
                    value: new Regex(@"^(?<Drive>([A-Z]:)?)\\(?<SerialNo>([0-9A-Za-z]{5}\-[0-9A-Za-z]{3})?)\\OperationalData\\(?<CsvType>(EnergyManagementRef)?)\\AE\\(?<ExportDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\\CU_RefrigerantCharge\.csv$")
                );
                // 5分の正規表現（リファレンスDU）
                regList.Add(
                    key: FileTypeEnum.DU_5MIN,
                    value: new Regex(@"^(?<Drive>([A-Z]:)?)\\(?<SerialNo>([0-9A-Za-z]{5}\-[0-9A-Za-z]{3})?)\\OperationalData\\(?<CsvType>(EnergyManagementRef)?)\\AE\\(?<ExportDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\\DU_EnergyManagement_5MIN_(?<FromDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)_(?<ToDate>([0-9]{4}\-[0-9]{2}\-[0-9]{2})?)\.csv$")
                );
            }

            return regList;
        }
        /* MEMO: 正規表現のパーツと置換ルールは下記を参考に設定
         *       Drive: ドライブ
         *       SerialNo: シリアルNo
         *       AeNo: AE機器番号
         *       ExportDate: 出力日
         *       FromDate: 計測日開始
         *       ToDate: 計測日終了
         */

        /// <summary>
        /// CSV格納先パスを取得します
        /// </summary>
        /// <param name="ae">AEの種類</param>
        /// <param name="fileType">ファイルの種類</param>
        /// <param name="match">正規表現に一致したファイル情報</param>
        /// <param name="fileName">ファイル名</param>
        /// <returns>CSV格納先パス</returns>
        private string GetCsvPath(AeEnum ae, FileTypeEnum fileType, Match match, string fileName)
        {
            // シリアルNoにファイル名のシリアルNo取得
            var serialNo = match.Groups["SerialNo"].Value;

            // The destination keeps the source's CSV type, export date folder and file name; only
            // the serial folder can differ from the source path.
            switch (ae)
            {
                // For AE_200, an IC file from a numbered AE folder uses AeNo directly as an index
                // into Series.Controllers, and that controller's SerialNoH-SerialNoL replaces the
                // serial read from the path.
                case AeEnum.AE_200:
                    // リファレンスのシリアルNo取得
                    if (fileType == FileTypeEnum.IC_5MIN && !string.IsNullOrEmpty(match.Groups["AeNo"].Value))
                    {
                        // ファイル名からの特定不可
                        var target = Series.Controllers[int.Parse(match.Groups["AeNo"].Value)];
                        // Without both serial halves no destination folder can be named, so the
                        // file is skipped.
                        if (target == null || string.IsNullOrEmpty(target.SerialNoH) || string.IsNullOrEmpty(target.SerialNoL))
                        {
                            return null;
                        }

                        // ファイル名代わりのシリアルNo取得
                        serialNo = $"{target.SerialNoH}-{target.SerialNoL}";
                    }
                    break;

                // For other AE kinds, IC files from numbered AE folders are dropped, and only the
                // file from the plain AE folder is kept.
                default:
                    // ロータリは関係ないファイルタイプ
                    if (fileType == FileTypeEnum.IC_5MIN && !string.IsNullOrEmpty(match.Groups["AeNo"].Value))
                    {
                        return null;
                    }
                    break;
            }

            return Path.Combine(
                Environment.CsvRootPath,
                "Data",
                serialNo,
                "OperationalData",
                match.Groups["CsvType"].Value,
                "AE",
                match.Groups["ExportDate"].Value,
                fileName);
        }

        #endregion

        #region メソッド（LAN取込）

        /// <summary>
        /// バックグラウンド処理
        /// </summary>
        private void ImportFromLAN(DoWorkEventArgs e)
        {
            // LAN import needs an IP address, user name, password and both serial halves; a
            // controller missing any of them is left out without a message.
            var targetList = Series.Controllers.Where(c =>
            {
                return !string.IsNullOrEmpty(c.IpAddress)
                    && !string.IsNullOrEmpty(c.UserName)
                    && !string.IsNullOrEmpty(c.Password)
                    && !string.IsNullOrEmpty(c.SerialNoH)
                    && !string.IsNullOrEmpty(c.SerialNoL);
            }).ToList();

            
            // 対象機器が存在しない場合
            if (targetList.Count == 0)
            {
                // 通信エラーメッセージを格納
                ErrorMessage = MessageEnum.E_CommunicationError.GetMessage();

                // With no usable controller the import stops with a communication error before any
                // request is sent.
                return;
            }

            // The day count includes both ends: from the 1st to the 3rd gives 2 + 1 = 3. When
            // ImportTo comes before ImportFrom the count is zero or less and no day is fetched.
            var dateCount = (ImportTo - ImportFrom).Days + 1;

            // 予定件数を算出
            Value = 0;
            // Each day advances progress by 3 after the 5-minute request and 3 after the 30-minute
            // request, the 6 per day counted here; for 3 days Maximum is 2 + 18 + 1 = 21.
            Maximum = 2 + (dateCount * 6) + 1; //  予定件数 = 通信確認と情報取得（2件） + (「取込開始（1件） + ファイル作成（1件） + 進捗確認（最大1件） + 取込」のループ（上記の件数 × 日数 × ユニットタイプ（5分ファイルの場合は2機器種類））) + 「取込完了」（1件）

            // システム情報XMLを送信（通信確認～情報取得）
            ConnectionTest(e, targetList, c => c.GetAeEnum(Series.Configuration));
            
            // キャンセル処理
            if (CancellationPending)
            {
                // Cancelling here skips the completion requests, because no import request has
                // been opened yet.
                e.Cancel = true;
                return;
            }
            // エラー状態の場合
            if (!string.IsNullOrEmpty(ErrorMessage) || Exception != null)
            {
                // 処理を抜ける
                return;
            }

            // プログレスバー更新
            PerformProgress(1);

            // 取込開始リクエストごとのID
            var requestId = new int[targetList.Count];

            // Once StartImport has run, the finally block closes the requests on every exit:
            // completion, cancellation, an error return or an exception, which then reaches
            // OnDoWork's catch.
            try
            {
                // 取込開始
                StartImport(e, targetList, requestId);

                // キャンセル処理
                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // エラー状態の場合
                if (!string.IsNullOrEmpty(ErrorMessage) || Exception != null)
                {
                    // 処理を抜ける
                    return;
                }

                // プログレスバー更新
                PerformProgress(1);

                // 期間分の取込（5分と30分）
                for (int i = 0; i < dateCount; i++)
                {
                    // The last-day flag lets ImportFile fetch the undated CU_REF file only once,
                    // on the final day of the range.
                    var isLastDay = (i == dateCount - 1);
                    // Each day is requested as a one-day range, with the same date as start and
                    // end.
                    var date = ImportFrom.AddDays(i);

                    // 5分ファイルの取込
                    ImportFile(e, targetList, requestId, CreateCommand.DataTypeEnum._5Min, CreateCommand.UnitTypeEnum.All, date, date, isLastDay);

                    // キャンセル処理
                    if (CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // エラー状態の場合
                    if (!string.IsNullOrEmpty(ErrorMessage) || Exception != null)
                    {
                        // 処理を抜ける
                        return;
                    }

                    // プログレスバー更新
                    PerformProgress(3);

                    // 30分ファイルの取込
                    ImportFile(e, targetList, requestId, CreateCommand.DataTypeEnum._30Min, CreateCommand.UnitTypeEnum.LTU, date, date, isLastDay);

                    // キャンセル処理
                    if (CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    // エラー状態の場合
                    if (!string.IsNullOrEmpty(ErrorMessage) || Exception != null)
                    {
                        // 処理を抜ける
                        return;
                    }

                    // プログレスバー更新
                    PerformProgress(3);
                }
            }
            finally
            {
                // 取込完了
                CompleteImport(e, targetList, requestId);

                // プログレスバー更新
                PerformProgress(1);
            }
        }
        /// <summary>
        /// 取込開始
        /// </summary>
        /// <param name="e">DoWorkEventArgs</param>
        /// <param name="targetList">対象機器リスト</param>
        /// <param name="requestId">取込開始リクエストごとのID</param>
        private void StartImport(DoWorkEventArgs e, List<ControllerSetting> targetList, int[] requestId)
        {
            // One task per controller sends the start command; each task writes only its own
            // requestId slot, so results do not collide, while failures go to the shared
            // Exception, where the last writer wins.
            var createTask = new Func<int, Task>(index =>
            {
                // IPAddress.Parse runs outside the try, so a malformed address faults the task,
                // and Task.WaitAll rethrows it as an AggregateException instead of storing it in
                // Exception.
                return Task.Factory.StartNew(() =>
                {
                    // 対象機器のIPアドレス
                    var ip = IPAddress.Parse(targetList[index].IpAddress);

                    try
                    {
                        // 送信情報（リクエスト）
                        SendStartCommand(e, ip, out requestId[index]);
                    }
                    catch (Exception ex)
                    {
                        Exception = ex;
                    }

                    return;
                });
            });

            // Waiting is done in 250 ms slices, and the loop ends only when every task has
            // completed; cancellation is not checked while waiting.
            var taskList = new Task[targetList.Count];

            // 対象機器ごとにSendを並列処理
            for (int i = 0; i < targetList.Count; i++)
            {
                taskList[i] = createTask(i);
            }

            // タスク終了まで待機
            while (!Task.WaitAll(taskList, 250))
            {
            }
        }
        /// <summary>
        /// ファイルの取込
        /// </summary>
        /// <param name="e">DoWorkEventArgs</param>
        /// <param name="targetList">対象機器リスト</param>
        /// <param name="requestId">取込開始リクエストごとのID</param>
        /// <param name="dataType">計測間隔</param>
        /// <param name="unitType">ユニットタイプ</param>
        /// <param name="date">開始日</param>
        /// <param name="endDate">終了日</param>
        /// <param name="isLastDay">取込対象期間の最終日フラグ</param>
        private void ImportFile(DoWorkEventArgs e, List<ControllerSetting> targetList, int[] requestId, CreateCommand.DataTypeEnum dataType, CreateCommand.UnitTypeEnum unitType, DateTime date, DateTime endDate, bool isLastDay)
        {
            // The data type and unit type are parameters, so one task body serves both the
            // caller's request and the forced 5-minute IC request below.
            var createTask = new Func<int, CreateCommand.DataTypeEnum, CreateCommand.UnitTypeEnum, Task>((index, _dataType, _unitType) =>
            {
                return Task.Factory.StartNew(() =>
                {
                    // 対象機器
                    var controller = targetList[index];

                    // 対象機器のIPアドレス
                    var ip = IPAddress.Parse(controller.IpAddress);

                    // A false result from any send call ends this controller's request without
                    // downloading, while the other controllers' tasks carry on.
                    try
                    {
                        // ファイルIDリスト
                        var fileIdList = new Dictionary<FileTypeEnum, int>();

                        // 送信情報（ファイル作成）
                        if (!SendCreateCommand(e, ip, requestId[index], _dataType, _unitType, date, endDate, fileIdList))
                        {
                            // 処理を抜ける
                            return;
                        }

                        // The file ID map is filled by the create command; progress is polled
                        // every 200 ms using only the first entry's ID, and an empty map makes
                        // First throw, which the catch stores.
                        var isFinish = false;

                        // The loop has no limit of its own: it ends when the device reports the
                        // files finished or a progress call returns false.
                        while (!isFinish)
                        {
                            // 待機（0.2秒）
                            Thread.Sleep(200);

                            // 送信情報（状態確認）
                            if (!SendProgressCommand(e, ip, fileIdList.First().Value, out isFinish))
                            {
                                // 処理を抜ける
                                return;
                            }
                        }

                        // ファイルのタイプごとに処理
                        foreach (var file in fileIdList)
                        {
                            // 微小漏洩用（REF）は取込対象期間の最終日のみ取込み
                            if (file.Key == FileTypeEnum.CU_REF && !isLastDay)
                            {
                                // 何もしないで次のループへ
                                continue;
                            }

                            // CSV格納先パスを取得
                            var csvPath = GetCsvPath(controller, file.Key, date);

                            // 送信情報（ファイルダウンロード）
                            if (!SendDownloadCommand(e, ip, file.Value, csvPath))
                            {
                                // 処理を抜ける
                                return;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Storing the exception does not stop other tasks; the caller's error
                        // check after ImportFile then skips the remaining days.
                        Exception = ex;
                    }
                });
            });

            // Forwards the caller's dataType and unitType unchanged.
            var createAe30minTask = new Func<int, Task>(index => createTask.Invoke(index, dataType, unitType));
            // Always requests 5-minute IC files, whatever the caller asked for.
            var createRef5minTask = new Func<int, Task>(index => createTask.Invoke(index, CreateCommand.DataTypeEnum._5Min, CreateCommand.UnitTypeEnum.IC));

            var taskList = new List<Task>();

            // 対象機器ごとにSendを並列処理
            for (int i = 0; i < targetList.Count; i++)
            {
                var target = targetList[i];

                // AE_200 controllers get both daily requests as given (5-minute All and 30-minute
                // LTU). Other kinds get only a 5-minute IC request during the 5-minute call and no
                // task during the 30-minute call. With one controller of each kind, the 5-minute
                // call starts 2 tasks and the 30-minute call starts 1.
                switch (target.GetAeEnum(Series.Configuration))
                {
                    case AeEnum.AE_200:
                        // リファレンス
                        taskList.Add(createAe30minTask.Invoke(i));
                        break;

                    default:
                        if (dataType == CreateCommand.DataTypeEnum._5Min && unitType == CreateCommand.UnitTypeEnum.All)
                        {
                            // ロータリの場合、5分ファイルのICのみ送信（リファレンスと同じ条件）
                            taskList.Add(createRef5minTask.Invoke(i));
                        }
                        break;
                }
            }

            // When no controller needs a task the array is empty, and Task.WaitAll returns at
            // once.
            var targetTaskList = taskList.ToArray();

            // タスク終了まで待機
            while (!Task.WaitAll(targetTaskList, 250))
            {
            }
        }
        /// <summary>
        /// 取込完了
        /// </summary>
        /// <param name="e">DoWorkEventArgs</param>
        /// <param name="targetList">対象機器リスト</param>
        /// <param name="requestId">取込開始リクエストごとのID</param>
        private void CompleteImport(DoWorkEventArgs e, List<ControllerSetting> targetList, int[] requestId)
        {
            // Sends the completion command to each controller in parallel, with the same waiting
            // and exception handling as StartImport.
            var createTask = new Func<int, Task>(index =>
            {
                return Task.Factory.StartNew(() =>
                {
                    // 対象機器のIPアドレス
                    var ip = IPAddress.Parse(targetList[index].IpAddress);

                    try
                    {
                        // Only positive IDs are closed, so slots left at their default 0, because
                        // a start failed or never ran, get no completion command.
                        if (requestId[index] > 0)
                        {
                            // 終了リクエスト
                            SendCompleteCommand(e, ip, requestId[index]);
                        }
                    }
                    catch (Exception ex)
                    {
                        Exception = ex;
                    }

                    return;
                });
            });

            var taskList = new Task[targetList.Count];

            // 対象機器ごとにSendを並列処理
            for (int i = 0; i < targetList.Count; i++)
            {
                taskList[i] = createTask(i);
            }

            // タスク終了まで待機
            while (!Task.WaitAll(taskList, 250))
            {
            }
        }
        /// <summary>
        /// CSV格納先パスを取得します
        /// </summary>
        /// <param name="controller">対象機器</param>
        /// <param name="fileType">ファイルの種類</param>
        /// <param name="date">日付</param>
        /// <returns>CSV格納先パス</returns>
        private string GetCsvPath(ControllerSetting controller, FileTypeEnum fileType, DateTime date)
        {
            // csvタイプを取得
            var csvType = string.Empty;

            // ファイル名を取得
            var fileName = string.Empty;

            // Rebuilds the same layout and file names that the USB patterns accept, so both import
            // routes fill one tree; dates use yyyy-MM-dd for both the start and the end part of
            // the name.
            switch (fileType)
            {
                // IC
                case FileTypeEnum.IC_5MIN:
                    // csvタイプを取得
                    csvType = "EnergyManagement2";

                    // ファイル名を取得
                    fileName = $"EnergyManagement_5MIN_{date:yyyy-MM-dd}_{date:yyyy-MM-dd}.csv";
                    break;
                // リファレンスHiQ
                case FileTypeEnum.HIQ_5MIN:
                    // csvタイプを取得
                    csvType = "EnergyManagementRef";

                    // ファイル名を取得
                    fileName = $"HiQ_EnergyManagement_5MIN_{date:yyyy-MM-dd}_{date:yyyy-MM-dd}.csv";
                    break;
                // リファレンスDU
                case FileTypeEnum.DU_5MIN:
                    // csvタイプを取得
                    csvType = "EnergyManagementRef";

                    // ファイル名を取得
                    fileName = $"DU_EnergyManagement_5MIN_{date:yyyy-MM-dd}_{date:yyyy-MM-dd}.csv";
                    break;
                // リファレンスCU（30分）
                case FileTypeEnum.CU_30MIN:
                    // csvタイプを取得
                    csvType = "EnergyManagementRef";

                    // ファイル名を取得
                    fileName = $"CU_EnergyManagement_30MIN_{date:yyyy-MM-dd}_{date:yyyy-MM-dd}.csv";
                    break;
                // リファレンスCU（微小漏洩）
                case FileTypeEnum.CU_REF:
                    // csvタイプを取得
                    csvType = "EnergyManagementRef";

                    // ファイル名を取得
                    fileName = "CU_RefrigerantCharge.csv";
                    // CU_REF has no date in its name, so one file per export date folder is kept
                    // for each controller.
                    break;
            }

            // The export date folder comes from Now, not from the measured date; for example,
            // DU_5MIN for controller 12345/ABC goes to
            // Data\12345-ABC\OperationalData\EnergyManagementRef\AE\<construction
            // date>\DU_EnergyManagement_5MIN_<d>_<d>.csv.
            return Path.Combine(
                Environment.CsvRootPath,
                "Data",
                $"{controller.SerialNoH}-{controller.SerialNoL}",
                "OperationalData",
                csvType,
                "AE",
                Now.ToString("yyyy-MM-dd"),
                fileName);
        }
        #endregion
    }
}
