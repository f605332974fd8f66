/*
 * Builds a START request with only the Cmd parameter and reads the reply's Result and RequestId
 * lines. HoldResponse fills the two properties from key,value lines, and ToString lists both only
 * after a 200 status.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportTool.Utilities.Http.Rest {
    /// <summary>
    /// 接続情報の通知に関する情報を提供します。
    /// </summary>
    public class StartCommand : AbstractHttpRest {

        /// <summary>
        /// 処理結果を表す列挙値です。
        /// </summary>
        public enum ResultEnum {

            /// <summary>
            /// 未取得を示します。
            /// </summary>
            None,

            /// <summary>
            /// 正常終了を示します。
            /// </summary>
            OK,

            /// <summary>
            /// 他の処理が実行されているため処理できないことを示します。
            /// </summary>
            BUSY
        }

        /// <summary>
        /// 処理結果を取得します。
        /// </summary>
        public ResultEnum Result { get; private set; }
        /// <summary>
        /// リクエストIDを取得します。
        /// </summary>
        public Int32 RequestId { get; private set; }
        /// <summary>
        /// <see cref="StartCommand"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public StartCommand() {
            // Result starts as None and RequestId as 0 until a reply sets them.
            this.Parameters.Add("Cmd", "START");
            this.Result = ResultEnum.None;
        }

        /// <summary>
        /// 指定した値を保持します。
        /// </summary>
        /// <param name="responseText">保持する値。</param>
        protected override void HoldResponse(String responseText) {
            // Splits on newline; the Trim calls below drop any carriage return, and lines without
            // exactly one comma are skipped.
            foreach (String line in responseText.Split('\n')) {
                String[] values = line.Split(',');
                if (values.Length == 2) {
                    switch (values[0].Trim()) {
                        case "Result":
                            // Text Enum.TryParse cannot map leaves Result unchanged, so None stays
                            // when no valid Result line arrives.
                            if (Enum.TryParse(values[1].Trim(), out ResultEnum result)) {
                                this.Result = result;
                            }
                            break;
                        case "RequestId":
                            // A missing or non-numeric RequestId line leaves RequestId unchanged,
                            // which is 0 on a fresh instance.
                            if (Int32.TryParse(values[1].Trim(), out Int32 requestId)) {
                                this.RequestId = requestId;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// このインスタンスの文字列表現を返します。
        /// </summary>
        /// <returns>このインスタンスの文字列表現。</returns>
        public override String ToString() {
            var builder = new List<String>();
            // Both values are shown only for status 200; RequestId=0 there can mean no ID was
            // parsed.
            if (this.StatusCode == 200) {
                builder.Add($"{nameof(this.Result)}={this.Result}");
                builder.Add($"{nameof(this.RequestId)}={this.RequestId}");
            }
            return $"( {base.ToString()} ) -> ( {String.Join(", ", builder.ToArray())} )";
        }
    }
}
