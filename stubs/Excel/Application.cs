// Stand-in for Microsoft Excel, for running ReportTool where Excel is not installed (Linux, Mono).
// It is not Excel: it has exactly the members ReportTool's ExcelWrapper invokes by late binding, and
// hands the workbook work to ClosedXML. Charts are not drawn: a chart keeps the series and axes of the
// template's chart, and deleting series, moving them to the second axis and scaling axes act on those.
using System.Runtime.InteropServices;

namespace ExcelStub
{
    [ProgId("Excel.Application")]
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }

        public string Version => "16.0";

        public bool DisplayAlerts { get; set; }

        public bool Visible { get; set; }

        public bool ScreenUpdating { get; set; }

        public Worksheet ActiveSheet { get; internal set; }

        /// <summary>The range last copied, for PasteSpecial.</summary>
        internal Range Clipboard { get; set; }

        public void Quit()
        {
        }
    }
}
