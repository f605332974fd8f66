/*
 * Builds a DOWNLOAD request for one file ID and saves the reply text to the given path.
 * HoldResponse writes the text in Shift-JIS to a temporary file and then moves it over the target,
 * creating the folder first, so the target is replaced only after the whole text is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ReportTool.Utilities.Http.Rest {

    /// <summary>
    /// ダウンロードファイルに関する情報を提供します。
    /// </summary>
    internal class DownloadCommand : AbstractHttpRest {

        /// <summary>
        /// ダウンロードファイルのパスを取得します。
        /// </summary>
        private String FilePath { get; set; }
        /// <summary>
        /// <see cref="DownloadCommand"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        private DownloadCommand() {
            // Cmd is added here, before the Id that the public constructor adds.
            this.Parameters.Add("Cmd", "DOWNLOAD");
        }

        /// <summary>
        /// ファイルIDを用いてダウンロードファイル情報を取得します。
        /// </summary>
        /// <param name="fileId">ファイルID。</param>
        /// <param name="filePath">保存ファイルパス。</param>
        public DownloadCommand(Int32 fileId, String filePath) : this() {
            this.Parameters.Add("Id", fileId.ToString());
            // Kept for HoldResponse and ToString; it is not sent as a parameter.
            this.FilePath = filePath;
        }

        /// <summary>
        /// 指定した値を保持します。
        /// </summary>
        /// <param name="responseText">保持する値。</param>
        protected override void HoldResponse(String responseText) {
            // A null or empty reply writes nothing and leaves any existing file at FilePath
            // untouched.
            if (String.IsNullOrEmpty(responseText)) {
                return;
            }
            // Path.GetTempFileName creates an empty file in the temp folder, which the writer then
            // overwrites.
            var workFilePath = Path.GetTempFileName();
            try {
                using (var writer = new StreamWriter(workFilePath, false, Encoding.GetEncoding("Shift-JIS"))) {
                    writer.Write(responseText);
                }
                var folderPath = Path.GetDirectoryName(this.FilePath);
                if (!Directory.Exists(folderPath)) {
                    Directory.CreateDirectory(folderPath);
                }
                // File.Move fails if the target exists, so the old file is deleted first;
                // File.Delete does not throw when it is absent.
                File.Delete(this.FilePath);
                File.Move(workFilePath, this.FilePath);
            }
            catch (Exception) {
                // On any failure the temporary file is removed and the exception rethrown
                // unchanged.
                File.Delete(workFilePath);
                throw;
            }
        }

        /// <summary>
        /// このインスタンスの文字列表現を返します。
        /// </summary>
        /// <returns>このインスタンスの文字列表現。</returns>
        public override String ToString() {
            var builder = new List<String>();
            // FilePath is shown only for status 200.
            if (this.StatusCode == 200) {
                builder.Add($"{nameof(this.FilePath)}={this.FilePath}");
            }
            return $"( {base.ToString()} ) -> ( {String.Join(", ", builder.ToArray())} )";
        }
    }
}
