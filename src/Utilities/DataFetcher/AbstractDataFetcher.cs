using System;
using System.Collections.Generic;
using ReportTool.Enums;
using ReportTool.Settings;
using ReportTool.Utilities.Csv;

namespace ReportTool.Utilities.DataFetcher {

	/// <summary>
	/// データ取得クラスの提供機能を定義します。
	/// </summary>
	public abstract class AbstractDataFetcher {

        /// <summary>
        /// 帳票タイプを取得及び設定します。
        /// </summary>
        public ReportTypeEnum ReportType { get; set; }
		/// <summary>
		/// コンフィグレーションを取得及び設定します。
		/// </summary>
		public ConfigurationEnum Configuration { get; set; }
		/// <summary>
		/// コントローラー設定一覧を取得及び設定します。
		/// </summary>
		public ControllerSetting[] Controllers { get; set; }
		/// <summary>
		/// エクスポート設定を取得及び設定します。
		/// </summary>
		public ExportSetting Export { get; set; }
		/// <summary>
		/// 帳票設定を取得及び設定します。
		/// </summary>
		public ReportSetting Report { get; set; }
        /// <summary>
        /// CSV情報の一覧を取得及び設定します。
        /// </summary>
		public List<AbstractCsvUtility> CsvList { get; set; }
		/// <summary>
		/// データを取得します。
		/// </summary>
		/// <param name="unit">ユニット設定。</param>
		public abstract String[] FetchData(UnitSetting unit);
	}
}
