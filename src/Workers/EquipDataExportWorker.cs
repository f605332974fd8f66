/*
 * Builds a refrigeration equipment report workbook from an Excel template for the chosen model,
 * sheet type and report period, then saves it as .xlsx or PDF. OnDoWork finds the matching export,
 * report and display settings and the units marked for export, then hands them to the data or
 * inspection export. Both exports write one row per unit into the scratch sheet. Each time a
 * page's worth of rows is filled, they copy the period template into a new numbered sheet and
 * clear the scratch rows. Data export also loads each controller's 30-minute and
 * refrigerant-charge CSV records before fetching row values. Progress counts units plus CSV read
 * steps, and cancellation is checked between units.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReportTool.Enums;
using ReportTool.Properties;
using ReportTool.Settings;
using ReportTool.Utilities;
using ReportTool.Utilities.Csv;
using ReportTool.Utilities.DataFetcher;
using static ReportTool.Utilities.ExcelWrapper;

namespace ReportTool.Workers
{
	public class EquipDataExportWorker : AbstractWorker
	{
		private const string TEMPLATE_FILE_NAME = "機器データ帳票(冷凍機).xltx";
		private const string DATA_TEMPORARY_SHEET_NAME = "データ";
		private const string DATA_DAILY_TEMPLATE_SHEET_NAME = "データテンプレート(日別)";
		private const string DATA_MONTHLY_TEMPLATE_SHEET_NAME = "データテンプレート(月別)";
		private const string DATA_YEARLY_TEMPLATE_SHEET_NAME = "データテンプレート(年別)";
		private const string INSPECTION_DAILY_TEMPLATE_SHEET_NAME = "点検テンプレート(日別)";
		private const string INSPECTION_MONTHLY_TEMPLATE_SHEET_NAME = "点検テンプレート(月別)";
		private const string INSPECTION_YEARLY_TEMPLATE_SHEET_NAME = "点検テンプレート(年別)";
		private const string DATA_SHEET_NAME = "データシート ({0})";
		private const string INSPECTION_SHEET_NAME = "点検シート ({0})";
		/// <summary>
		/// First scratch-sheet row for unit data; unit rows fill 13 up to 13 + unitsPerPage - 1
		/// before a page break.
		/// </summary>
		private const int UNIT_START_ROW = 13;
		private static string HOURLY_REPORT_ITEM_NAME = "時間／各種データ";
		private static string DAILY_REPORT_ITEM_NAME = "日／各種データ";
		private static string MONTHLY_REPORT_ITEM_NAME = "月／各種データ";

		/// <summary>
		/// Hides the base members with the concrete setting types this worker reads.
		/// </summary>
		public new EnvironmentSetting Environment { get; set; }
		public new SeriesSetting Series { get; set; }
		public ModelTypeEnum ModelType { get; set; }
		public SheetTypeEnum SheetType { get; set; }
		public ReportTypeEnum ReportType { get; set; }
		public string ExportFile { get; set; }

		private string TemplateFile
		{
			get { return Path.Combine(Application.StartupPath, "Templates", TEMPLATE_FILE_NAME); }
		}

		/// <summary>
		/// Chosen from SheetType and ReportType together; any other combination yields null, which
		/// is then passed to GetSheet.
		/// </summary>
		private string TemplateSheetName
		{
			get
			{
				switch (this.SheetType)
				{
					case SheetTypeEnum.Data:
						switch (this.ReportType)
						{
							case ReportTypeEnum.Daily:
								return DATA_DAILY_TEMPLATE_SHEET_NAME;
							case ReportTypeEnum.Monthly:
								return DATA_MONTHLY_TEMPLATE_SHEET_NAME;
							case ReportTypeEnum.Yearly:
								return DATA_YEARLY_TEMPLATE_SHEET_NAME;
						}
						break;
					case SheetTypeEnum.Inspection:
						switch (this.ReportType)
						{
							case ReportTypeEnum.Daily:
								return INSPECTION_DAILY_TEMPLATE_SHEET_NAME;
							case ReportTypeEnum.Monthly:
								return INSPECTION_MONTHLY_TEMPLATE_SHEET_NAME;
							case ReportTypeEnum.Yearly:
								return INSPECTION_YEARLY_TEMPLATE_SHEET_NAME;
						}
						break;
				}
				return null;
			}
		}

		protected override void OnDoWork(DoWorkEventArgs e)
		{
			base.OnDoWork(e);

			try
			{
				// Each setting is the first entry matching the form and model. Export also matches
				// sheet and report type, and display also matches sheet type.
				var export = this.Series.Exports.FirstOrDefault(s => s.ReportForm == ReportFormEnum.EquipData && s.ModelType ==
				                                                      this.ModelType && s.SheetType == this.SheetType && s.ReportType == this.ReportType);
				var report = this.Series.Reports.FirstOrDefault(s => s.ReportForm == ReportFormEnum.EquipData && s.ModelType == this.ModelType);
				var display = this.Series.Displays.FirstOrDefault(s => s.ReportForm == ReportFormEnum.EquipData && s.ModelType == this.ModelType && s.SheetType == this.SheetType);
				var modelUnits = this.Series.Units.Where(u => u.ReportForm == ReportFormEnum.EquipData && u.ModelType == ModelType);

				// Two separate errors: no unit registered for this model at all, versus units
				// registered but none flagged for export.
				if (modelUnits.Count() == 0)
				{
					this.ErrorMessage = MessageEnum.E_UnitNotRegistered.GetMessage();
					return;
				}
				// This ordering fixes each unit's row and which numbered page it lands on.
				var units = modelUnits.Where(u => u.IsExport)
                    .OrderBy(u => u.LocationId)
                    .ThenBy(u => u.UnitAddress.Ae)
                    .ThenBy(u => u.UnitAddress.Address).ToList();
                
				if (units.Count == 0)
				{
					this.ErrorMessage = MessageEnum.E_ExportUnitNotSelected.GetMessage();
					return;
				}

				// Any other SheetType writes nothing and sets no error.
				switch (this.SheetType)
				{
					case SheetTypeEnum.Data:
						ExportDataSheet(e, export, report, display, units);
						break;
					case SheetTypeEnum.Inspection:
						ExportInspectionSheet(e, export, report, display, units);
						break;
				}
			}
			catch (Exception ex)
			{
				// Excel and template problems become a message for the user; any other exception
				// is kept whole in Exception.
				if (ex is ExcelWrapper.ExcelNotInstalledException ||
				    ex is ExcelWrapper.ExcelVersionNotSupportException ||
				    ex is TemplateFormatException)
				{
					this.ErrorMessage = ex.Message;
				}
				else
				{
					this.Exception = ex;
				}
			}
			finally
			{
				// Runs on every exit path, including the early returns for missing units.
				GC.Collect();
			}
		}

		private void ExportDataSheet(
			DoWorkEventArgs e,
			ExportSetting export,
			ReportSetting report,
			DisplaySetting display,
			List<UnitSetting> unitList)
		{
			// Maximum starts at the unit count; ReadCsvFiles then adds one step per day per
			// controller.
			this.Value = 0;
			this.Maximum = unitList.Count;
			var csvList = this.ReadCsvFiles(export.ExportDateTime);

			// ReadCsvFiles stops reading on cancellation, so this is checked before a partial CSV
			// list is treated as missing.
			if (this.CancellationPending)
			{
				e.Cancel = true;
				return;
			}
			// Null means no controller yielded any CSV record.
			if (csvList == null)
			{
				this.ErrorMessage = MessageEnum.E_CsvFileNotFound.GetMessage();
				return;
			}
			// May be null when no controller has a readable refrigerant-charge file; it is passed
			// on unchanged.
			var refChargeList = this.ReadRefChargeCsvFiles(export.ExportDateTime);
			var fetcher = EquipDataCUDataFetcher.GetInstance(SheetTypeEnum.Data, this.ReportType, this.Series.Configuration, this.Series.Controllers, export, report, display, csvList, refChargeList, export.ExportDateTime);

			using (var excel = new ExcelWrapper())
			{
				try
				{
					using (var book = excel.Open(this.TemplateFile, false))
					{
						var temp = book.GetSheet(DATA_TEMPORARY_SHEET_NAME);
						var templateSheet = book.GetSheet(this.TemplateSheetName);

						this.SetReportDateTime(temp, export.ExportDateTime);
						this.SetExportDateTime(temp, DateTime.Today);
						this.SetReportItemName(temp);

						// Read from the template itself; a non-numeric cell throws
						// TemplateFormatException, reported as a message.
						int unitsPerPage = this.GetUnitsPerPage(temp, this.ReportType);

						// 表示項目
						this.SetDisplayItems(temp, display.DisplayItems);
						// 自由項目
						this.SetCustomText(temp, display.CustomText.Values.ToArray());

						int pageNo = 1;
						int row = 0;

						// Example with unitsPerPage 5 and 12 units: pages 1 and 2 are cut after
						// units 5 and 10, and the last 2 rows become page 3 after the loop.
						foreach (UnitSetting unit in unitList)
						{
							using (var range = temp.GetRange("A" + (UNIT_START_ROW + row), "BKC" + (UNIT_START_ROW + row)))
							{
								range.SetValue(fetcher.FetchData(unit));
							}
							if (++row >= unitsPerPage)
							{
								this.SheetBreak(excel, book, templateSheet, unitsPerPage, pageNo);
								this.ClearDataSheet(temp, unitsPerPage);
								pageNo++;
								row = 0;
							}
							if (this.CancellationPending)
							{
								e.Cancel = true;
								return;
							}
							this.PerformProgress();
						}
						// Flushes a partial last page; when the unit count is an exact multiple of
						// unitsPerPage, row is already 0 and no empty page is added.
						if (row > 0)
						{
							this.SheetBreak(excel, book, templateSheet, unitsPerPage, pageNo);
							this.ClearDataSheet(temp, unitsPerPage);
						}
						// Removes the scratch sheet and all six templates so that only the
						// numbered output sheets remain.
						foreach (string name in new string[] { DATA_TEMPORARY_SHEET_NAME, DATA_DAILY_TEMPLATE_SHEET_NAME, DATA_MONTHLY_TEMPLATE_SHEET_NAME, DATA_YEARLY_TEMPLATE_SHEET_NAME, INSPECTION_DAILY_TEMPLATE_SHEET_NAME, INSPECTION_MONTHLY_TEMPLATE_SHEET_NAME, INSPECTION_YEARLY_TEMPLATE_SHEET_NAME })
						{
							book.DeleteWorksheet(name);
						}
						book.SelectFirstSheet();

						// Any other extension saves nothing and reports no error.
						if (this.ExportFile.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
						{
							book.SaveCopyAs(this.ExportFile);
						}
						else if (this.ExportFile.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
						{
							book.ExportPdf(this.ExportFile);
						}
					}
				}
				finally
				{
					// The finally also runs on the cancellation return inside the loop, so Excel
					// is quit then too.
					excel.Quit();
				}
			}
		}

		private void ExportInspectionSheet(
			DoWorkEventArgs e,
			ExportSetting export,
			ReportSetting report,
			DisplaySetting display,
			List<UnitSetting> unitList)
		{
			this.Value = 0;
			this.Maximum = unitList.Count;
			// Inspection rows need no display settings and no CSV data, so those arguments are
			// null.
			var fetcher = EquipDataCUDataFetcher.GetInstance(SheetTypeEnum.Inspection, this.ReportType, this.Series.Configuration, this.Series.Controllers, export, report, null, null, null, export.ExportDateTime);

			using (var excel = new ExcelWrapper())
			{
				try
				{
					using (var book = excel.Open(this.TemplateFile, false))
					{
						var temp = book.GetSheet(DATA_TEMPORARY_SHEET_NAME);
						var templateSheet = book.GetSheet(this.TemplateSheetName);

						this.SetReportDateTime(temp, export.ExportDateTime);
						this.SetExportDateTime(temp, DateTime.Today);
						this.SetReportItemName(temp);

						int unitsPerPage = this.GetUnitsPerPage(temp, this.ReportType);

						// 自由項目
						this.SetCustomText(temp, display.CustomText.Values.ToArray());

						int pageNo = 1;
						int row = 0;

						foreach (UnitSetting unit in unitList)
						{
							// Inspection rows span only columns A to I.
							using (var range = temp.GetRange("A" + (UNIT_START_ROW + row), "I" + (UNIT_START_ROW + row)))
							{
								range.SetValue(fetcher.FetchData(unit));
							}
							if (++row >= unitsPerPage)
							{
								this.SheetBreak(excel, book, templateSheet, unitsPerPage, pageNo);
								this.ClearDataSheet(temp, unitsPerPage);
								pageNo++;
								row = 0;
							}
							if (this.CancellationPending)
							{
								e.Cancel = true;
								return;
							}
							this.PerformProgress();
						}
						if (row > 0)
						{
							this.SheetBreak(excel, book, templateSheet, unitsPerPage, pageNo);
							this.ClearDataSheet(temp, unitsPerPage);
						}
						foreach (string name in new string[] { DATA_TEMPORARY_SHEET_NAME, DATA_DAILY_TEMPLATE_SHEET_NAME, DATA_MONTHLY_TEMPLATE_SHEET_NAME, DATA_YEARLY_TEMPLATE_SHEET_NAME, INSPECTION_DAILY_TEMPLATE_SHEET_NAME, INSPECTION_MONTHLY_TEMPLATE_SHEET_NAME, INSPECTION_YEARLY_TEMPLATE_SHEET_NAME })
						{
							book.DeleteWorksheet(name);
						}
						book.SelectFirstSheet();
						if (this.ExportFile.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
						{
							book.SaveCopyAs(this.ExportFile);
						}
						else if (this.ExportFile.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
						{
							book.ExportPdf(this.ExportFile);
						}
					}
				}
				finally
				{
					excel.Quit();
				}
			}
		}

		/// <summary>
		/// Row 3, column 2. The "/" in the format is the current culture's date separator.
		/// </summary>
		private void SetReportDateTime(Worksheet sheet, DateTime date)
		{
			using (var cell = sheet.GetCell(3, 2))
			{
				cell.SetValue(date.ToString("yyyy/MM/dd"));
			}
		}

		private void SetExportDateTime(Worksheet sheet, DateTime date)
		{
			using (var cell = sheet.GetCell(4, 2))
			{
				cell.SetValue(date.ToString("yyyy/MM/dd"));
			}
		}

		/// <summary>
		/// The label is one step finer than the report period: daily reports show hourly data,
		/// monthly show daily, yearly show monthly.
		/// </summary>
		private void SetReportItemName(Worksheet sheet)
		{
			using (var cell = sheet.GetCell(6, 30))
			{
				switch (this.ReportType)
				{
					case ReportTypeEnum.Daily:
						cell.SetValue(HOURLY_REPORT_ITEM_NAME);
						break;
					case ReportTypeEnum.Monthly:
						cell.SetValue(DAILY_REPORT_ITEM_NAME);
						break;
					case ReportTypeEnum.Yearly:
						cell.SetValue(MONTHLY_REPORT_ITEM_NAME);
						break;
				}
			}
		}

		/// <summary>
		/// The count sits in column 2 of row 5, 6 or 7 for Daily, Monthly or Yearly; for example, a
		/// monthly report reads row 6.
		/// </summary>
		private int GetUnitsPerPage(Worksheet sheet, ReportTypeEnum type)
		{
			int row = type == ReportTypeEnum.Daily ? 5 : type == ReportTypeEnum.Monthly ? 6 : type == ReportTypeEnum.Yearly ? 7 : 0;
			int unitsPerPage;

			using (var cell = sheet.GetCell(row, 2))
			{
				if (!int.TryParse(cell.GetValue(), out unitsPerPage))
				{
					throw new TemplateFormatException(null);
				}
			}
			return unitsPerPage;
		}

		/// <summary>
		/// Each bit of items, from bit 0 upward, stands for one of columns 30 to 42 in title row 11
		/// and value row 12; the variable named row steps through these columns. For each cleared
		/// bit, the remaining columns shift one place left and the last one is blanked. offset
		/// counts the columns removed so far, so the current item sits at row - offset. Example: if
		/// only bit 1 is clear, columns 31 to 42 move into 30 to 41.
		/// </summary>
		private void SetDisplayItems(Worksheet sheet, Int32 items)
		{
			Int32 bitPos = 1;
			Int32 offset = 0;

			for (Int32 row = 30; row <= 42; row += 1)
			{
				if ((items & bitPos) == 0)
				{
					if (row < 42)
					{
						for (Int32 index = row - offset; index < 42 - offset; index += 1)
						{
							using (var title = sheet.GetCell(11, index))
							using (var nextTitle = sheet.GetCell(11, index + 1))
							{
								title.SetValue(nextTitle.GetValue());
								nextTitle.SetValue(String.Empty);
							}
							using (var value = sheet.GetCell(12, index))
							using (var nextValue = sheet.GetCell(12, index + 1))
							{
								value.SetValue(nextValue.GetValue());
								nextValue.SetValue(String.Empty);
							}
						}
					}
					else
					{
						using (var title = sheet.GetCell(11, row - offset))
						{
							title.SetValue(String.Empty);
						}
						using (var value = sheet.GetCell(12, row - offset))
						{
							value.SetValue(String.Empty);
						}
					}
					offset += 1;
				}
				bitPos <<= 1;
			}
		}

		/// <summary>
		/// Fills column 6 rows 3 to 7, then column 7 rows 3 to 7, which is at most 10 values. Extra
		/// items are ignored, and unused cells keep their template content.
		/// </summary>
		private void SetCustomText(Worksheet sheet, String[] items)
		{
			Int32 index = 0;

			for (Int32 col = 6; col <= 7; col += 1)
			{
				for (Int32 row = 3; row <= 7; row += 1)
				{
					if (index < items.Length)
					{
						using (Cell cell = sheet.GetCell(row, col))
						{
							cell.SetValue(items[index++]);
						}
					}
				}
			}
		}

		/// <summary>
		/// The new sheet is named by page number, for example "点検シート (2)". Its cells are copied and
		/// pasted back onto themselves while the scratch rows still hold this page's data, before
		/// ClearDataSheet empties them.
		/// </summary>
		private void SheetBreak(ExcelWrapper xls, Workbook book, Worksheet tempSheet, Int32 unitsPerPage, Int32 pageNo)
		{
			String sheetName = (this.SheetType == SheetTypeEnum.Data ? DATA_SHEET_NAME : INSPECTION_SHEET_NAME);
			Worksheet dest = book.CopyWorksheet(xls, tempSheet, String.Format(sheetName, pageNo));

			using (var source = dest.GetCells())
			{
				source.Copy();
				source.PasteContents();
			}
			using (var range = dest.GetCell(1, 1))
			{
				range.Select();
			}
		}

		/// <summary>
		/// For example, with 5 units per page this clears A13:BKC17; the same width also covers
		/// inspection rows.
		/// </summary>
		private void ClearDataSheet(Worksheet dataSheet, Int32 unitsPerPage)
		{
			using (var range = dataSheet.GetRange("A" + UNIT_START_ROW, "BKC" + (UNIT_START_ROW + unitsPerPage - 1)))
			{
				range.SetValue(String.Empty);
			}
		}

		/// <summary>
		/// Days covered: 1 for daily, the length of the export month for monthly, and 337 plus
		/// February's length (365 or 366) for yearly. Files are read from exportDateTime + days - 1
		/// back to exportDateTime.
		/// </summary>
		private List<AbstractCsvUtility> ReadCsvFiles(DateTime exportDateTime)
		{
			var days = 1;
			switch (this.ReportType)
			{
				case ReportTypeEnum.Yearly:
					days = 337 + DateTime.DaysInMonth(exportDateTime.Year, 2);
					break;
				case ReportTypeEnum.Monthly:
					days = DateTime.DaysInMonth(exportDateTime.Year, exportDateTime.Month);
					break;
			}
			// Only controllers with both serial halves set are read.
			var serials = this.Series.Controllers.Where(e => !String.IsNullOrEmpty(e.SerialNoH) && !String.IsNullOrEmpty(e.SerialNoL));

			// Matches the one PerformProgress per day per controller in addCsv.
			this.Maximum += days * serials.Count();

			List<AbstractCsvUtility> csvList = new List<AbstractCsvUtility>();
			Func<AbstractCsvUtility, Boolean> addCsv = (e) =>
			{
				String path = String.Empty;

				for (Int32 idx = days; idx > 0 && !this.CancellationPending; idx--)
				{
					String csvPath = e.GetFilePath(exportDateTime.AddDays(idx - 1));

					// Days that map to the path last read successfully are skipped. After a failed
					// read the path is not recorded, so the same file is tried again for the next
					// day.
					if (csvPath != null && path != csvPath)
					{
						if (e.ReadFile(csvPath) == true)
						{
							path = csvPath;
						}
					}
					this.PerformProgress();
				}
				// A controller whose files gave no records is left out of the list.
				if (e.Records.Count > 0)
				{
					csvList.Add(e);
				}
				return true;
			};

			foreach (var item in serials)
			{
				addCsv(new CuEm30MinCsvUtility() { CsvRootPath = this.Environment.CsvRootPath, SerialNoH = item.SerialNoH, SerialNoL = item.SerialNoL });
				if (this.CancellationPending)
				{
					break;
				}
			}
			return csvList.Count > 0 ? csvList : null;
		}

		/// <summary>
		/// Reads one refrigerant-charge file per controller for exportDateTime. A controller is
		/// skipped when it has no path or its read fails. There are no progress steps or
		/// cancellation checks here, and the result is null when nothing was read.
		/// </summary>
		private List<CuRcCsvUtility> ReadRefChargeCsvFiles(DateTime exportDateTime)
		{
			var serials = this.Series.Controllers.Where(e => !String.IsNullOrEmpty(e.SerialNoH) && !String.IsNullOrEmpty(e.SerialNoL));

			List<CuRcCsvUtility> csvList = new List<CuRcCsvUtility>();
			Func<CuRcCsvUtility, Boolean> addCsv = (e) =>
			{
				String path = e.GetFilePath(exportDateTime);

				if (path == null)
				{
					return false;
				}
				if (e.ReadFile(path) == false)
				{
					return false;
				}
				csvList.Add(e);
				return true;
			};

			foreach (var item in serials)
			{
				addCsv(new CuRcCsvUtility() { CsvRootPath = this.Environment.CsvRootPath, SerialNoH = item.SerialNoH, SerialNoL = item.SerialNoL });
			}
			return csvList.Count > 0 ? csvList : null;
		}
	}
}
