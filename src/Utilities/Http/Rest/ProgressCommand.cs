/*
 * Builds a PROGRESS request asking how file creation for one file ID is going, and reads the
 * reply's Result line, such as COMPLETED, PROCESSING, FAILED or INVALID_ID, into Result. The
 * constructors set the Cmd and Id parameters, HoldResponse parses the reply, and ToString reports
 * the result only after a 200 status.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ReportTool.Utilities.Http.Rest {
    /// <summary>
    /// ファイル作成処理の進捗に関する情報を提供します。
    /// </summary>
    internal class ProgressCommand : AbstractHttpRest {

        /// <summary>
        /// 処理結果を表す列挙値です。
        /// </summary>
        public enum ResultEnum {

            /// <summary>
            /// 未取得を示します。
            /// </summary>
            None,

            /// <summary>
            /// 処理が完了したことを示します。
            /// </summary>
            COMPLETED,

            /// <summary>
            /// 指定のファイルIDに対する処理は実行中であることを示します。
            /// </summary>
            PROCESSING,

            /// <summary>
            /// 指定のファイルIDに対する処理が失敗したことを示します。
            /// </summary>
            FAILED,

            /// <summary>
            /// 指定のファイルIDは割り当てられていないことを示します。
            /// </summary>
            INVALID_ID
        }

        /// <summary>
        /// 処理結果を取得します。
        /// </summary>
        public ResultEnum Result { get; private set; }
        /// <summary>
        /// <see cref="ProgressCommand"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        private ProgressCommand() {
            // The public constructor chains here, so Cmd is added before Id, and Result stays None
            // until a reply is parsed.
            this.Parameters.Add("Cmd", "PROGRESS");
            this.Result = ResultEnum.None;
        }

        /// <summary>
        /// ファイルIDを用いて処理の進捗情報を取得します。
        /// </summary>
        /// <param name="fileId">ファイルID。</param>
        public ProgressCommand(Int32 fileId) : this() {
            // The file ID is sent as decimal text.
            this.Parameters.Add("Id", fileId.ToString());
        }

        /// <summary>
        /// 指定した値を保持します。
        /// </summary>
        /// <param name="responseText">保持する値。</param>
        protected override void HoldResponse(String responseText) {
            // Splits on newline; the Trim calls below drop any carriage return, so CRLF replies
            // parse the same way.
            foreach (String line in responseText.Split('\n')) {
                String[] values = line.Split(',');
                // Only two-field key,value lines with the Result key are read; text Enum.TryParse
                // cannot map leaves Result at its last value.
                if (values.Length == 2) {
                    switch (values[0].Trim()) {
                        case "Result":
                            if (Enum.TryParse(values[1].Trim(), out ResultEnum result)) {
                                this.Result = result;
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
            // Result is listed only for status 200, giving ( base text ) -> ( Result=COMPLETED ),
            // or else empty right-hand parentheses.
            if (this.StatusCode == 200) {
                builder.Add($"{nameof(this.Result)}={this.Result}");
            }
            return $"( {base.ToString()} ) -> ( {String.Join(", ", builder.ToArray())} )";
        }
    }
}
