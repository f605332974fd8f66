using System;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;

namespace ExcelStub
{
    public class Range
    {
        private readonly Application _Application;

        internal Range(Application application, IXLRange range)
        {
            _Application = application;
            XLRange = range;
        }

        internal IXLRange XLRange { get; }

        /// <summary>
        /// The value of the first cell (formulas evaluated); set, a string is stored as Excel stores typed text
        /// (numbers and dates as such), and an array fills the cells in order.
        /// </summary>
        public object Value
        {
            get
            {
                var value = XLRange.FirstCell().Value;
                // Only the first cell is read; Excel gives an array when the range has several
                // cells.
                return value.IsBlank ? null : value.IsNumber ? value.GetNumber() : value.IsDateTime ? (object)value.GetDateTime() : value.ToString(CultureInfo.CurrentCulture);
            }
            set
            {
                var values = value as string[];
                var cells = XLRange.Cells(false).ToList();
                for (var i = 0; i < cells.Count; i++)
                {
                    // A value that is neither a string nor a string array throws
                    // InvalidCastException here, unlike Excel; an array fills cells in order, not
                    // by row and column.
                    cells[i].Value = Parse(values != null ? (i < values.Length ? values[i] : null) : (string)value);
                }
            }
        }

        private static XLCellValue Parse(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Blank.Value;
            }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            {
                return number;
            }
            if (DateTime.TryParseExact(text, new[] { "yyyy/MM/dd", "yyyy/MM/dd HH:mm", "yyyy/M/d" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                return date;
            }
            return text;
        }

        public Range this[object RowIndex, object ColumnIndex] =>
            new Range(_Application, XLRange.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)).AsRange());

        public void Select()
        {
            XLRange.Select();
        }

        public void Copy()
        {
            _Application.Clipboard = this;
        }

        /// <summary>Pastes the copied cells' values (formulas frozen to what they give) onto this range.</summary>
        public void PasteSpecial(object Paste = null, object Operation = null, object SkipBlanks = null, object Transpose = null)
        {
            // Paste, Operation, SkipBlanks and Transpose are ignored: only values are pasted, and
            // blank source cells leave their targets unchanged.
            var source = _Application.Clipboard.XLRange;
            var target = XLRange.FirstCell().Address;
            var values = source.CellsUsed().Select(c => new { Row = c.Address.RowNumber - source.RangeAddress.FirstAddress.RowNumber, Column = c.Address.ColumnNumber - source.RangeAddress.FirstAddress.ColumnNumber, c.Value }).ToList();
            foreach (var value in values)
            {
                XLRange.Worksheet.Cell(target.RowNumber + value.Row, target.ColumnNumber + value.Column).Value = value.Value;
            }
        }

        /// <summary>Replaces text within the formulas and texts of the range.</summary>
        public bool Replace(object What, object Replacement, object LookAt = null, object SearchOrder = null, object MatchCase = null,
                            object MatchByte = null, object SearchFormat = null, object ReplaceFormat = null)
        {
            foreach (var cell in XLRange.CellsUsed())
            {
                if (cell.HasFormula)
                {
                    cell.FormulaA1 = cell.FormulaA1.Replace((string)What, (string)Replacement);
                }
                else if (cell.Value.IsText)
                {
                    cell.Value = cell.Value.GetText().Replace((string)What, (string)Replacement);
                }
            }
            return true;
        }
    }
}
