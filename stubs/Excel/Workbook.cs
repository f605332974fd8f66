using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace ExcelStub
{
    public class Workbooks
    {
        private readonly Application _Application;

        internal Workbooks(Application application)
        {
            _Application = application;
        }

        /// <summary>Opens a workbook; a template (.xltx) opens as a new workbook made from it, as in Excel.</summary>
        public Workbook Open(object Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
                             object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
                             object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null,
                             object CorruptLoad = null)
        {
            // All arguments except Filename are ignored, ReadOnly and Password among them.
            var path = (string)Filename;
            var book = path.EndsWith(".xltx", StringComparison.OrdinalIgnoreCase) ? XLWorkbook.OpenFromTemplate(path) : new XLWorkbook(path);
            return new Workbook(_Application, book, Chart.Load(path));
        }
    }

    public class Workbook
    {
        internal Workbook(Application application, XLWorkbook book, ILookup<string, Chart> charts)
        {
            Application = application;
            Book = book;
            Charts = charts;
        }

        internal Application Application { get; }

        internal XLWorkbook Book { get; }

        /// <summary>The template's charts by the name of the sheet they stand on.</summary>
        internal ILookup<string, Chart> Charts { get; }

        public Sheets Worksheets => new Sheets(this);

        public void SaveCopyAs(object Filename)
        {
            Book.SaveAs((string)Filename);
        }

        /// <summary>Writes the workbook as PDF by converting a saved copy with LibreOffice.</summary>
        public void ExportAsFixedFormat(object Type, object Filename, object Quality = null, object IncludeDocProperties = null,
                                        object IgnorePrintAreas = null, object From = null, object To = null, object OpenAfterPublish = null,
                                        object FixedFormatExtClassPtr = null)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                var copy = Path.Combine(folder, "book.xlsx");
                Book.SaveAs(copy);
                // Type, Quality, From, To and IgnorePrintAreas are ignored: the output is always a
                // PDF converted by soffice, which must be found on the path.
                using (var process = Process.Start(new ProcessStartInfo("soffice", $"--headless --convert-to pdf --outdir \"{folder}\" \"{copy}\"") { UseShellExecute = false }))
                {
                    process.WaitForExit();
                }
                File.Copy(Path.Combine(folder, "book.pdf"), (string)Filename, true);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }

    public class Sheets
    {
        private readonly Workbook _Workbook;

        internal Sheets(Workbook workbook)
        {
            _Workbook = workbook;
        }

        public int Count => _Workbook.Book.Worksheets.Count;

        /// <summary>
        /// Only a number is taken; Excel also accepts a sheet name, which throws FormatException
        /// here.
        /// </summary>
        public Worksheet this[object index] => Worksheet.Of(_Workbook, _Workbook.Book.Worksheet(Convert.ToInt32(index)));
    }
}
