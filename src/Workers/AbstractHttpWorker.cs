/*
 * Forms the base of workers that talk to controllers over HTTP. Each Send method builds one
 * request object and passes it to the private Send, which polls until a status code or exception
 * arrives. The method then checks the response and, on failure, stores ErrorMessage or Exception
 * and returns false. ConnectionTest runs user authentication, system data and the IS tool check
 * for every controller in parallel tasks and blocks until all of them finish. The requestId from
 * SendStartCommand feeds SendCreateCommand and SendCompleteCommand, and file IDs gathered by
 * SendCreateCommand feed progress and download requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Http;
using ReportTool.Utilities.Http.Rest;
using ReportTool.Utilities.Http.Xml;

namespace ReportTool.Workers
{
    /// <summary>
    /// コントローラとHTTPで通信するワーカーの基底クラス
    /// </summary>
    /// <remarks>
    /// 各送信メソッドは要求を送って応答を待ち、失敗した場合は ErrorMessage か Exception を設定して false を返す。
    /// 機器ごとのタスクから並行して呼ばれる。
    /// </remarks>
    public abstract class AbstractHttpWorker : AbstractWorker
    {
        /// <summary>
        /// 応答待ちの確認間隔（ミリ秒）
        /// </summary>
        private const int WAIT_INTERVAL = 50;

        protected AbstractHttpWorker() : base()
        {
        }

        /// <summary>
        /// 通信確認
        /// </summary>
        /// <param name="e">DoWorkEventArgs</param>
        /// <param name="targetList">対象機器リスト</param>
        /// <param name="getAe">対象機器のAEの種類を返す関数</param>
        protected void ConnectionTest(DoWorkEventArgs e, List<ControllerSetting> targetList, Func<ControllerSetting, AeEnum> getAe)
        {
            // The index is a lambda parameter rather than the loop variable, so each task reads
            // its own target.
            var createTask = new Func<int, Task>(index =>
            {
                // Within one task, the three requests run strictly in order with one-second pauses
                // between them. A failed step ends that task without sending the later requests.
                return Task.Factory.StartNew(() =>
                {
                    // 対象機器
                    var target = targetList[index];

                    // AEの種類
                    var ae = getAe(target);

                    // 対象機器のIPアドレス
                    var ip = IPAddress.Parse(target.IpAddress);

                    try
                    {
                        // 送信情報（ユーザー認証）
                        if (!SendUserAuthXml(e, ip, target))
                        {
                            // 処理を抜ける
                            return;
                        }

                        // 待機（1秒）
                        Thread.Sleep(1000);

                        // 送信情報（システムデータ）
                        if (!SendSystemDataXml(e, ip, target, ae))
                        {
                            // 処理を抜ける
                            return;
                        }

                        // 待機（1秒）
                        Thread.Sleep(1000);

                        // 送信情報（ISツール）
                        if (!SendISToolXml(e, ip))
                        {
                            // 処理を抜ける
                            return;
                        }

                        // 待機（1秒）
                        Thread.Sleep(1000);
                    }
                    catch (Exception ex)
                    {
                        // Exception and ErrorMessage are single fields shared by all tasks. When
                        // several controllers fail, the value left is whichever was written last.
                        Exception = ex;
                    }
                });
            });

            // An empty target list gives an empty array, and the wait that follows ends at once.
            var taskList = new Task[targetList.Count];

            // 対象機器ごとにSendを並列処理
            for (int i = 0; i < targetList.Count; i++)
            {
                // After every task is started, the method waits in 250 ms slices until all have
                // ended.
                taskList[i] = createTask(i);
            }

            // タスク終了まで待機
            while (!Task.WaitAll(taskList, 250))
            {
            }
        }
        /// <summary>
        /// 要求を送信し、応答を待つ
        /// </summary>
        /// <param name="cancellable">キャンセル要求で応答待ちを中止するか（取込完了はキャンセル後も送り切る）</param>
        /// <returns>HTTPステータス200の応答を受け取った場合 true</returns>
        private bool Send(DoWorkEventArgs e, IPAddress ip, AbstractHttp http, bool cancellable = true)
        {
            // SendRequest only starts the request. Completion is detected by polling StatusCode,
            // which stays 0 until a response arrives, and Exception.
            http.SendRequest(ip);

            while (http.StatusCode == 0 && http.Exception == null)
            {
                // On cancellation, the request is aborted and e.Cancel is set. False is returned
                // without touching ErrorMessage or Exception.
                if (cancellable && CancellationPending)
                {
                    http.Cancel();
                    e.Cancel = true;
                    return false;
                }
                // The loop checks every 50 ms. For example, a reply after 120 ms is seen on about
                // the third check.
                Thread.Sleep(WAIT_INTERVAL);
            }

            // A transport exception takes precedence over any status code.
            if (http.Exception != null)
            {
                Exception = http.Exception;
                return false;
            }
            // Every status other than 200, including redirects and client errors, is reported as
            // E_CommunicationError.
            if (http.StatusCode != (int)HttpStatusCode.OK)
            {
                ErrorMessage = MessageEnum.E_CommunicationError.GetMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 送信情報（ユーザー認証）
        /// </summary>
        protected bool SendUserAuthXml(DoWorkEventArgs e, IPAddress ip, ControllerSetting controller)
        {
            var xml = new UserAuthXml(controller.UserName, controller.Password);
            if (!Send(e, ip, xml))
            {
                return false;
            }
            // A successful login is still rejected unless the account category is Administrator or
            // Maintenance.
            if (xml.UserCategory != UserAuthXml.UserCategoryEnum.Administrator && xml.UserCategory != UserAuthXml.UserCategoryEnum.Maintenance)
            {
                ErrorMessage = MessageEnum.E_ControllerLoginFailure.GetMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 送信情報（システムデータ）
        /// </summary>
        protected bool SendSystemDataXml(DoWorkEventArgs e, IPAddress ip, ControllerSetting controller, AeEnum ae)
        {
            var xml = new SystemDataXml();
            if (!Send(e, ip, xml))
            {
                return false;
            }
            // The serial number must match exactly as "H-L". For example, SerialNoH "123" and
            // SerialNoL "456" require Number "123-456".
            if (xml.Number != $"{controller.SerialNoH}-{controller.SerialNoL}")
            {
                ErrorMessage = MessageEnum.E_ControllerSerialNoWrong.GetMessage();
                return false;
            }
            // A missing model is treated as empty, so every prefix check fails instead of
            // throwing.
            var model = xml.Model ?? string.Empty;
            var isMnetModel = model.StartsWith("AE-200") || model.StartsWith("AE-50") || model.StartsWith("EW-50");
            switch (ae)
            {
                // For NOT_M_NET, the model must not start with any of the three controller
                // prefixes.
                case AeEnum.NOT_M_NET:
                    if (isMnetModel)
                    {
                        ErrorMessage = MessageEnum.E_ControllerModelWrong2.GetMessage();
                        return false;
                    }
                    break;

                default:
                    // AE_200 expects "AE-200" and EW_50 expects "EW-50". Any other AeEnum value
                    // reaching here expects "AE-50".
                    var expected = ae == AeEnum.AE_200 ? "AE-200" : ae == AeEnum.EW_50 ? "EW-50" : "AE-50";
                    if (!model.StartsWith(expected))
                    {
                        ErrorMessage = MessageEnum.E_ControllerModelWrong1.GetMessage();
                        return false;
                    }
                    // 拡張コントローラとEW-50はM-NET経由でユニットを扱う
                    if (ae != AeEnum.AE_200 && xml.UseMnet != SystemDataXml.UseMnetEnum.USE)
                    {
                        ErrorMessage = MessageEnum.E_ControllerMNETDisabled.GetMessage();
                        return false;
                    }
                    break;
            }
            // Only parseability is checked, and the version is not compared with any minimum. For
            // example, "7.31" passes, while "7" fails because System.Version needs at least
            // major.minor.
            if (!System.Version.TryParse(xml.Version, out _))
            {
                ErrorMessage = MessageEnum.E_ControllerVersionNotSupport.GetMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 送信情報（ISツール）
        /// </summary>
        protected bool SendISToolXml(DoWorkEventArgs e, IPAddress ip)
        {
            var xml = new ISToolXml();
            if (!Send(e, ip, xml))
            {
                return false;
            }
            // RToolVersion gets the same check: major.minor or more must parse.
            if (!System.Version.TryParse(xml.RToolVersion, out _))
            {
                ErrorMessage = MessageEnum.E_ControllerVersionNotSupport.GetMessage();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 送信情報（取込開始）
        /// </summary>
        protected bool SendStartCommand(DoWorkEventArgs e, IPAddress ip, out int requestId)
        {
            var command = new StartCommand();
            // requestId stays 0 whenever this method returns false.
            requestId = 0;
            if (!Send(e, ip, command))
            {
                return false;
            }
            if (command.Result != StartCommand.ResultEnum.OK)
            {
                // A BUSY result means another process holds the controller. Every other non-OK
                // result is a communication error.
                ErrorMessage = (command.Result == StartCommand.ResultEnum.BUSY ? MessageEnum.E_OtherProcessIsUsing : MessageEnum.E_CommunicationError).GetMessage();
                return false;
            }
            requestId = command.RequestId;
            return true;
        }

        /// <summary>
        /// 送信情報（ファイル作成）
        /// </summary>
        protected bool SendCreateCommand(DoWorkEventArgs e, IPAddress ip, int requestId, CreateCommand.DataTypeEnum dataType, CreateCommand.UnitTypeEnum unitType, DateTime date, DateTime endDate, Dictionary<FileTypeEnum, int> fileIdList)
        {
            var command = new CreateCommand(requestId, dataType, unitType, date, endDate);
            if (!Send(e, ip, command))
            {
                return false;
            }
            // An OK result with no file IDs also fails, and it is reported as a communication
            // error.
            if (command.Result != CreateCommand.ResultEnum.OK || command.FileIdList.Count == 0)
            {
                ErrorMessage = (command.Result == CreateCommand.ResultEnum.BUSY ? MessageEnum.E_OtherProcessIsUsing : MessageEnum.E_CommunicationError).GetMessage();
                return false;
            }
            foreach (var file in command.FileIdList)
            {
                // Entries are merged into the caller's dictionary and overwrite existing file
                // types, so several Create calls can accumulate IDs.
                fileIdList[file.Key] = file.Value;
            }
            return true;
        }

        /// <summary>
        /// 送信情報（状態確認）
        /// </summary>
        protected bool SendProgressCommand(DoWorkEventArgs e, IPAddress ip, int fileId, out bool isFinish)
        {
            var command = new ProgressCommand(fileId);
            isFinish = false;
            if (!Send(e, ip, command))
            {
                return false;
            }
            // COMPLETED sets isFinish. PROCESSING returns true with isFinish false so the caller
            // polls again. Any other result is an error.
            switch (command.Result)
            {
                case ProgressCommand.ResultEnum.COMPLETED:
                    isFinish = true;
                    return true;
                case ProgressCommand.ResultEnum.PROCESSING:
                    return true;
            }
            ErrorMessage = MessageEnum.E_CommunicationError.GetMessage();
            return false;
        }

        /// <summary>
        /// 送信情報（ファイルダウンロード）
        /// </summary>
        protected bool SendDownloadCommand(DoWorkEventArgs e, IPAddress ip, int fileId, string filePath)
        {
            // Success here means HTTP 200. The target path is handed to DownloadCommand.
            return Send(e, ip, new DownloadCommand(fileId, filePath));
        }

        /// <summary>
        /// 送信情報（取込完了）
        /// </summary>
        protected bool SendCompleteCommand(DoWorkEventArgs e, IPAddress ip, int requestId)
        {
            var command = new CompleteCommand(requestId);
            // Passing false means a pending cancellation neither ends this wait nor sets e.Cancel.
            if (!Send(e, ip, command, false))
            {
                return false;
            }
            if (command.Result != CompleteCommand.ResultEnum.OK)
            {
                ErrorMessage = MessageEnum.E_CommunicationError.GetMessage();
                return false;
            }
            return true;
        }
    }
}
