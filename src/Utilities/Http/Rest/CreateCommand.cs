/*
 * Builds a CREATE request asking for CSV files for a request ID, data type, unit type and date
 * range, and reads the reply. The constructors fill the request parameters. HoldResponse reads the
 * reply's key,value lines into Result and a map from file type to file ID. ToString writes the
 * same keys back, but only after a 200 status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ReportTool.Enums;

namespace ReportTool.Utilities.Http.Rest {
    /// <summary>
    /// ファイル作成要求に関する情報を提供します。
    /// </summary>
    public class CreateCommand : AbstractHttpRest {

        /// <summary>
        /// データ種別に関する列挙値を表します。
        /// </summary>
        public enum DataTypeEnum {

            /// <summary>
            /// 5分データを示します。
            /// </summary>
            [EnumString("5_MIN")]
            _5Min,

            /// <summary>
            /// 30分データを示します。
            /// </summary>
            [EnumString("30_MIN")]
            _30Min,

            /// <summary>
            /// 日データを示します。
            /// </summary>
            [EnumString("DAY")]
            Day,

            /// <summary>
            /// 月データを示します。
            /// </summary>
            [EnumString("MONTH")]
            Month,

            /// <summary>
            /// 年データを示します。
            /// </summary>
            [EnumString("YEAR")]
            Year
        }

        /// <summary>
        /// ユニット種別に関する列挙値を表します。
        /// </summary>
        public enum UnitTypeEnum {

            /// <summary>
            /// IC及びLTUの両方を示します。
            /// </summary>
            [EnumString("ALL")]
            All,

            /// <summary>
            /// ICのみを示します。
            /// </summary>
            [EnumString("IC")]
            IC,

            /// <summary>
            /// LTUのみを示します。
            /// </summary>
            [EnumString("LTU")]
            LTU
        }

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
            BUSY,

            /// <summary>
            /// 指定のIDは割り当てられていないことを示します。
            /// </summary>
            INVALID_ID,

            /// <summary>
            /// 種別の指定が不正であることを示します。
            /// </summary>
            INVALID_TYPE,

            /// <summary>
            /// 日付の指定が不正であることを示します。
            /// </summary>
            INVALID_DATE
        }

        /// <summary>
        /// 処理結果を取得します。
        /// </summary>
        public ResultEnum Result { get; private set; }
        /// <summary>
        /// ファイル構成及びファイルIDのリストを取得します。
        /// </summary>
        public Dictionary<FileTypeEnum, Int32> FileIdList { get; private set; }
        /// <summary>
        /// <see cref="CreateCommand"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        private CreateCommand() {
            // The public constructor chains here, so Cmd is added before the other parameters, and
            // Result stays None until a reply sets it.
            this.Parameters.Add("Cmd", "CREATE");
            this.Result = ResultEnum.None;
            // Starts empty; HoldResponse adds one entry per recognised file ID line.
            this.FileIdList = new Dictionary<FileTypeEnum, Int32>();
        }

        /// <summary>
        /// リクエストIDを用いてファイル構成及びファイルIDのリストを取得します。
        /// </summary>
        /// <param name="requestId">リクエストID。</param>
        /// <param name="dataType">データ種別。</param>
        /// <param name="unitType">ユニット種別。</param>
        /// <param name="date">CSV化を開始する日付。</param>
        /// <param name="endDate">CSV化を終了する日付。</param>
        public CreateCommand(Int32 requestId, DataTypeEnum dataType, UnitTypeEnum unitType, DateTime date, DateTime endDate) : this() {
            this.Parameters.Add("Id", requestId.ToString());
            // Enum values go out as the text of their EnumString attribute, e.g. _5Min as 5_MIN
            // and UnitTypeEnum.All as ALL.
            this.Parameters.Add("DataType", EnumStringAttribute.GetString(dataType));
            this.Parameters.Add("UnitType", EnumStringAttribute.GetString(unitType));
            // Both dates are sent as eight digits, year then month then day; the time of day is
            // dropped.
            this.Parameters.Add("Date", date.ToString("yyyyMMdd"));
            this.Parameters.Add("EndDate", endDate.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// 指定した値を保持します。
        /// </summary>
        /// <param name="responseText">保持する値。</param>
        protected override void HoldResponse(String responseText) {
            // The reply is read line by line; the Trim calls below remove a trailing carriage
            // return, so CRLF replies parse the same way.
            foreach (String line in responseText.Split('\n')) {
                String[] values = line.Split(',');
                // Only lines with exactly one comma are read; other lines and unknown keys are
                // ignored.
                if (values.Length == 2) {
                    switch (values[0].Trim()) {
                        case "Result":
                            // A value Enum.TryParse cannot map leaves Result unchanged, so a reply
                            // without a valid Result line keeps None.
                            if (Enum.TryParse(values[1].Trim(), out ResultEnum result)) {
                                this.Result = result;
                            }
                            break;
                        case "Ic_5Min_FileId":
                            if (Int32.TryParse(values[1].Trim(), out Int32 icFiveMinFileId)) {
                                // Dictionary.Add throws ArgumentException if the same file key
                                // appears twice in one reply; a non-numeric ID is skipped.
                                this.FileIdList.Add(FileTypeEnum.IC_5MIN, icFiveMinFileId);
                            }
                            break;
                        // Each of the five file keys maps to its own FileTypeEnum value, and a
                        // reply may list any subset of them.
                        case "Hiq_5Min_FileId":
                            if (Int32.TryParse(values[1].Trim(), out Int32 hiqFiveMinFileId)) {
                                this.FileIdList.Add(FileTypeEnum.HIQ_5MIN, hiqFiveMinFileId);
                            }
                            break;
                        case "Cu_30Min_FileId":
                            if (Int32.TryParse(values[1].Trim(), out Int32 cuThirtyMinFileId)) {
                                this.FileIdList.Add(FileTypeEnum.CU_30MIN, cuThirtyMinFileId);
                            }
                            break;
                        case "Cu_Ref_FileId":
                            if (Int32.TryParse(values[1].Trim(), out Int32 cuRefFileId)) {
                                this.FileIdList.Add(FileTypeEnum.CU_REF, cuRefFileId);
                            }
                            break;
                        case "Du_5Min_FileId":
                            if (Int32.TryParse(values[1].Trim(), out Int32 duFiveMinFileId)) {
                                this.FileIdList.Add(FileTypeEnum.DU_5MIN, duFiveMinFileId);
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
            // Parsed values are listed only for status 200; otherwise the right-hand parentheses
            // are empty.
            if (this.StatusCode == 200) {
                builder.Add($"{nameof(this.Result)}={this.Result}");
                // Each entry is written back under the key it was parsed from, e.g. CU_REF with ID
                // 7 gives Cu_Ref_FileId=7.
                foreach (var file in this.FileIdList) {
                    switch (file.Key) {
                        case FileTypeEnum.IC_5MIN:
                            builder.Add($"Ic_5Min_FileId={file.Value}");
                            break;
                        case FileTypeEnum.HIQ_5MIN:
                            builder.Add($"Hiq_5Min_FileId={file.Value}");
                            break;
                        case FileTypeEnum.CU_30MIN:
                            builder.Add($"Cu_30Min_FileId={file.Value}");
                            break;
                        case FileTypeEnum.CU_REF:
                            builder.Add($"Cu_Ref_FileId={file.Value}");
                            break;
                        case FileTypeEnum.DU_5MIN:
                            builder.Add($"Du_5Min_FileId={file.Value}");
                            break;
                    }
                }
            }
            // Gives text such as ( base text ) -> ( Result=OK, Ic_5Min_FileId=3 ).
            return $"( {base.ToString()} ) -> ( {String.Join(", ", builder.ToArray())} )";
        }
    }
}
