using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using ClosedXML.Excel;

namespace ExcelStub
{
    public class Worksheet
    {
        private static readonly ConditionalWeakTable<IXLWorksheet, Worksheet> Sheets = new ConditionalWeakTable<IXLWorksheet, Worksheet>();

        private readonly Workbook _Workbook;

        private readonly List<Chart> _Charts;

        private Worksheet(Workbook workbook, IXLWorksheet sheet, IEnumerable<Chart> charts)
        {
            _Workbook = workbook;
            Sheet = sheet;
            _Charts = charts.Select(c => c.CopyTo(this)).ToList();
        }

        /// <summary>The one wrapper of a sheet, which carries the sheet's charts.</summary>
        internal static Worksheet Of(Workbook workbook, IXLWorksheet sheet) =>
            Sheets.GetValue(sheet, s => new Worksheet(workbook, s, workbook.Charts[s.Name]));

        internal IXLWorksheet Sheet { get; }

        public string Name
        {
            get => Sheet.Name;
            set => Sheet.Name = value;
        }

        public Range Cells => new Range(_Workbook.Application, Sheet.Range(1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber));

        [IndexerName("Range")]
        public Range this[object Cell1, object Cell2 = null] =>
            new Range(_Workbook.Application, Cell2 == null || Cell2 == Type.Missing ? Sheet.Range((string)Cell1) : Sheet.Range((string)Cell1 + ":" + (string)Cell2));

        /// <summary>
        /// Only a name is matched, and an unknown name throws InvalidOperationException; Excel also
        /// accepts an index.
        /// </summary>
        public ChartObject ChartObjects(object Index) => new ChartObject(_Charts.First(c => c.Name == (string)Index));

        /// <summary>Copies the sheet (with its charts) after the given sheet and makes the copy active; returns nothing, as Excel's Copy.</summary>
        public void Copy(object Before = null, object After = null)
        {
            // Before is ignored and After is required, where Excel, given neither, copies into a
            // new workbook; the copy gets a random name, not Excel's numbered one.
            var after = (Worksheet)After;
            var name = "Copy" + Guid.NewGuid().ToString("N").Substring(0, 20);
            var copy = Sheet.CopyTo(name, after.Sheet.Position + 1);
            var wrapper = Sheets.GetValue(copy, s => new Worksheet(_Workbook, s, _Charts));
            _Workbook.Application.ActiveSheet = wrapper;
        }

        /// <summary>Moves the sheet after the given sheet; returns nothing, as Excel's Move.</summary>
        public void Move(object Before = null, object After = null)
        {
            Sheet.Position = ((Worksheet)After).Sheet.Position + (((Worksheet)After).Sheet.Position > Sheet.Position ? 0 : 1);
        }

        public void Activate()
        {
            foreach (var sheet in _Workbook.Book.Worksheets)
            {
                sheet.SetTabActive(sheet == Sheet).SetTabSelected(sheet == Sheet);
            }
            _Workbook.Application.ActiveSheet = this;
        }

        public bool Delete()
        {
            Sheet.Delete();
            return true;
        }
    }
}
