/*
 * Background job that tests the connection to one controller through the inherited ConnectionTest,
 * with the given AE type, and counts a single progress step. A cancellation seen after the test
 * sets e.Cancel and skips the step. An exception from the test is stored in Exception instead of
 * escaping, so RunWorkerCompleted sees no Error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ReportTool.Enums;
using ReportTool.Settings;

namespace ReportTool.Workers
{
    /// <summary>
    /// 接続テストワーカークラス
    /// </summary>
    public class ConnectionTestWorker : AbstractHttpWorker
    {
        /// <summary>
        /// 対象機器
        /// </summary>
        private readonly ControllerSetting _Controller;

        /// <summary>
        /// AEの種類
        /// </summary>
        private readonly AeEnum _Ae;

        public ConnectionTestWorker(ControllerSetting controller, AeEnum ae) : base()
        {
            _Controller = controller;
            _Ae = ae;
        }

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);

            try
            {
                Value = 0;
                Maximum = 1;

                // The selector ignores its argument, because the list holds only _Controller.
                ConnectionTest(e, new List<ControllerSetting> { _Controller }, _ => _Ae);

                if (CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                PerformProgress();
            }
            catch (Exception ex)
            {
                Exception = ex;
            }
        }
    }
}
