/*
 * Drives Excel through late-bound COM calls made with reflection (InvokeMember), wrapping the
 * application, workbooks, sheets, charts, cells and ranges in small disposable classes that hold
 * COM references. Building an ExcelWrapper starts a hidden Excel with alerts and screen updating
 * off, and rejects any version whose text does not start with 14, 15 or 16. Workbooks from Open
 * are tracked, so Dispose releases them, and each releases its cached sheets, before the Workbooks
 * collection and the application itself. Objects from GetCell, GetCells, GetRange, GetChart and
 * ActiveSheet are not tracked, so callers dispose them. Errors raised inside Excel reach callers
 * wrapped in TargetInvocationException.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

using ReportTool.Enums;

namespace ReportTool.Utilities
{
    public class ExcelWrapper : IDisposable
    {
        /// <summary>
        /// Both COM fields are filled on first use by the properties below and released in Dispose.
        /// </summary>
        private object _XlsApplication = null;
        private object _XlsWorkbooks = null;

        /// <summary>
        /// Holds every workbook opened through Open, so that Dispose can release each one.
        /// </summary>
        private List<Workbook> _Workbooks = null;

        protected object XlsApplication
        {
            get
            {
                // The constructor's first property set reaches this getter, so Excel starts as
                // soon as an ExcelWrapper is constructed.
                if (_XlsApplication == null)
                {
                    // Creates Excel by its ProgID through COM on Windows; under Mono, the class marked with that ProgID beside the program.
                    _XlsApplication = Microsoft.VisualBasic.Interaction.CreateObject("Excel.Application");
                }
                return _XlsApplication;
            }
        }

        protected object XlsWorkbooks
        {
            get
            {
                if (_XlsWorkbooks == null)
                {
                    // The Workbooks collection is fetched once and cached, so each Open reuses one
                    // reference instead of taking a new one per call.
                    _XlsWorkbooks =
                        XlsApplication.GetType().InvokeMember("Workbooks",
                            System.Reflection.BindingFlags.GetProperty, null, XlsApplication, null);
                }
                return _XlsWorkbooks;
            }
        }

        public string Version
        {
            get
            {
                return XlsApplication.GetType().InvokeMember("Version",
                            System.Reflection.BindingFlags.GetProperty, null, XlsApplication, null).ToString();
            }
        }

        public bool DisplayAlerts
        {
            set
            {
                XlsApplication.GetType().InvokeMember("DisplayAlerts",
                            System.Reflection.BindingFlags.SetProperty, null, XlsApplication, new object[] { value });
            }
        }

        public bool Visible
        {
            set
            {
                XlsApplication.GetType().InvokeMember("Visible",
                            System.Reflection.BindingFlags.SetProperty, null, XlsApplication, new object[] { value });
            }
        }

        public bool ScreenUpdating
        {
            set
            {
                XlsApplication.GetType().InvokeMember("ScreenUpdating",
                            System.Reflection.BindingFlags.SetProperty, null, XlsApplication, new object[] { value });
            }
        }

        /// <summary>
        /// Each read returns a new wrapper holding a fresh reference that the caller must dispose.
        /// It joins a workbook's cached list only through CopyWorksheet.
        /// </summary>
        public Worksheet ActiveSheet
        {
            get
            {
                return new Worksheet(XlsApplication.GetType().InvokeMember("ActiveSheet",
                            System.Reflection.BindingFlags.GetProperty, null, XlsApplication, null));
            }
        }



        public ExcelWrapper()
        {
            _Workbooks = new List<Workbook>();

            // Both catches release the application before the exception leaves. ReleaseComObject
            // ignores null, so this also works when CreateObject itself failed. A version
            // exception is rethrown unchanged, while any other failure becomes
            // ExcelNotInstalledException.
            try
            {
                DisplayAlerts = false;
                Visible = false;
                ScreenUpdating = false;

                // The version must be 14, 15 or 16 followed directly by a dot: "16.0" passes,
                // while "12.0" and "140.0" fail.
                if (!Regex.IsMatch(Version, @"^(14|15|16){1}\..*$")) { throw new ExcelVersionNotSupportException(null); }
            }
            catch (ExcelVersionNotSupportException)
            {
                ReleaseComObject(_XlsApplication);
                throw;
            }
            catch (Exception ex)
            {
                ReleaseComObject(_XlsApplication);
                throw new ExcelNotInstalledException(ex);
            }
        }


        public Workbook Open(string fileName, bool readOnly = false)
        {
            // Only the file name and the read-only flag (third position) are given; the other
            // positional arguments are Type.Missing, so Excel uses its defaults.
            var _workbook =
                new Workbook(XlsWorkbooks.GetType().InvokeMember("Open", System.Reflection.BindingFlags.InvokeMethod,
                        null, XlsWorkbooks,
                        new object[] { fileName, Type.Missing, readOnly, Type.Missing, Type.Missing, Type.Missing,
                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                       Type.Missing, Type.Missing, Type.Missing}));
            _Workbooks.Add(_workbook);
            return _workbook;
        }


        public void Quit()
        {
            // Dispose does not call this, and it releases the application reference used here, so
            // Quit must come before Dispose.
            XlsApplication.GetType().InvokeMember("Quit", System.Reflection.BindingFlags.InvokeMethod, null,
                            XlsApplication, null);
        }


        public void Dispose()
        {
            try
            {
                // Screen updating is restored before the workbooks are released. The finally block
                // releases the Workbooks collection and the application even if this step or a
                // workbook's Dispose throws.
                ScreenUpdating = true;

                if (_Workbooks != null)
                {
                    foreach (Workbook wbk in _Workbooks) { wbk.Dispose(); }
                    _Workbooks.Clear();
                }
            }
            finally
            {
                ReleaseComObject(_XlsWorkbooks);
                ReleaseComObject(_XlsApplication);
            }
        }

        /// <summary>
        /// Null and non-COM objects are skipped, so fields that were never filled can be passed.
        /// </summary>
        public static void ReleaseComObject(object target)
        {
            try
            {
                if (target != null && System.Runtime.InteropServices.Marshal.IsComObject(target)) { System.Runtime.InteropServices.Marshal.ReleaseComObject(target); }
            }
            finally { target = null; }
        }




        /// <summary>
        /// Wraps one workbook and caches its sheet wrappers in _Worksheets. The copy, move and
        /// delete methods below update that list alongside Excel, so it stays in the same order;
        /// sheets changed in Excel by other means are not reflected.
        /// </summary>
        public class Workbook : IDisposable
        {
            private object _XlsWorkbook = null;
            public List<Worksheet> _Worksheets = null;

            public Workbook(object xlsWorkbook)
            {
                _XlsWorkbook = xlsWorkbook;

                // The Worksheets collection is needed only to enumerate the sheets. It is released
                // in the finally block, while each sheet wrapper keeps its own item reference.
                var _xlsWorksheets = 
                    xlsWorkbook.GetType().InvokeMember("Worksheets", System.Reflection.BindingFlags.GetProperty,
                                                        null, xlsWorkbook, null);
                try
                {
                    int count = (int)_xlsWorksheets.GetType().InvokeMember("Count",
                                                                            System.Reflection.BindingFlags.GetProperty,
                                                                            null, _xlsWorksheets, null);
                    _Worksheets = new List<Worksheet>();
                    // COM collections are 1-based, so the loop runs from 1 through Count
                    // inclusive.
                    for (int i = 1; i <= count; i++)
                    {
                        var xlsWorksheet =
                            _xlsWorksheets.GetType().InvokeMember("Item", System.Reflection.BindingFlags.GetProperty,
                                                                    null, _xlsWorksheets, new object[] { i });


                        _Worksheets.Add(new Worksheet(xlsWorksheet));
                    }
                }
                finally { ReleaseComObject(_xlsWorksheets); }
            }

            /// <summary>
            /// Each name is read from Excel, in the order of the cached list.
            /// </summary>
            public string[] GetSheetNames()
            {
                List<string> retval = new List<string>();
                foreach (Worksheet sheet in _Worksheets)
                {
                    retval.Add(sheet.Name);
                }
                return retval.ToArray();
            }

            public Worksheet GetSheet(string sheetName)
            {
                foreach (Worksheet sheet in _Worksheets)
                {
                    // The comparison is ordinal and case-sensitive; null means no cached sheet has
                    // that name.
                    if (sheet.Name == sheetName) { return sheet; }
                }
                return null;
            }


            public Worksheet CopyWorksheet(ExcelWrapper xls, Worksheet source, string name)
            {
                // The copy goes after the last sheet in the cached list, and Last throws
                // InvalidOperationException if the list is empty.
                var after = GetSheet(GetSheetNames().Last<string>());

                source.Copy(after);
                // The code takes the application's active sheet as the new copy, which is why the
                // ExcelWrapper is passed in; nothing may change the active sheet between Copy and
                // this read.
                Worksheet retval = xls.ActiveSheet;
                retval.Name = name;
                // Appending matches the copy's position directly after the former last sheet.
                _Worksheets.Add(retval);

                return retval;
            }

            public void MoveWorksheetToEnd(Worksheet source)
            {
                var after = GetSheet(GetSheetNames().Last<string>());
                // Removing and re-adding leaves the cached list ending with the moved sheet,
                // matching its new place in Excel.
                source.Move(after);
                _Worksheets.Remove(source);
                _Worksheets.Add(source);
            }

            public void SelectFirstSheet()
            {
                // First throws InvalidOperationException when no sheets are cached.
                GetSheet(GetSheetNames().First()).Activate();
            }

            public void DeleteWorksheet(string name)
            {
                // The using block releases the wrapper after deletion. An unknown name yields
                // null, and s.Delete then throws NullReferenceException. No confirmation appears,
                // because the constructor turned DisplayAlerts off.
                using (var s = GetSheet(name))
                {
                    s.Delete();
                    _Worksheets.Remove(s);
                }
            }

            public void SaveCopyAs(string fileName)
            {
                // Writes a copy to fileName and leaves the open workbook's own path unchanged.
                _XlsWorkbook.GetType().InvokeMember("SaveCopyAs", System.Reflection.BindingFlags.InvokeMethod,
                                                    null, _XlsWorkbook, new object[] { fileName });
            }

            public void ExportPdf(string fileName)
            {
                _XlsWorkbook.GetType().InvokeMember("ExportAsFixedFormat", System.Reflection.BindingFlags.InvokeMethod,
                                                    null, _XlsWorkbook,
                                                    new object[] { 0, fileName, 0, false, false, Type.Missing,
                                                                   Type.Missing, false, Type.Missing});
            }

            public void Dispose()
            {
                // Sheets are released before the workbook, and the finally block releases the
                // workbook even if a sheet release throws.
                try
                {
                    if (_Worksheets != null)
                    {
                        foreach (Worksheet ws in _Worksheets) { ws.Dispose(); }
                        _Worksheets.Clear();
                    }
                }
                finally { ReleaseComObject(_XlsWorkbook); }
            }
        }



        /// <summary>
        /// Holds one sheet reference; every member calls Excel directly, so nothing about the sheet
        /// is cached here.
        /// </summary>
        public class Worksheet : IDisposable
        {
            private object _XlsWorksheet = null;
            public string Name
            {
                get
                {
                    return _XlsWorksheet.GetType().InvokeMember("Name", System.Reflection.BindingFlags.GetProperty,
                                                                null, _XlsWorksheet, null).ToString();
                }
                set
                {
                    // Excel rejects invalid or duplicate names, and that error arrives as
                    // TargetInvocationException.
                    _XlsWorksheet.GetType().InvokeMember("Name", System.Reflection.BindingFlags.SetProperty,
                                                                    null, _XlsWorksheet, new object[] { value });
                }
            }

            public Worksheet(object xlsWorksheet)
            {
                _XlsWorksheet = xlsWorksheet;
            }

            public Cell GetCell(int row, int column)
            {
                // The Cells collection is released once the item is fetched. The returned Cell
                // keeps its own reference, takes a 1-based row and column, and must be disposed by
                // the caller.
                using (var cells = GetCells())
                {
                    return cells.Item(row, column);
                }
            }

            public Cells GetCells()
            {
                return new Cells(_XlsWorksheet.GetType().InvokeMember("Cells",
                                                                        System.Reflection.BindingFlags.GetProperty,
                                                                        null, _XlsWorksheet, null));
            }

            /// <summary>
            /// cell may be a single address or a range address such as "A1:C3"; the second Range
            /// argument is left missing.
            /// </summary>
            public Range GetRange(string cell)
            {
                return new Range(
                    _XlsWorksheet.GetType().InvokeMember("Range",
                                                            System.Reflection.BindingFlags.GetProperty,
                                                            null, _XlsWorksheet, new object[] { cell,
                                                                                                Type.Missing })
                        );
            }

            public Range GetRange(string cell1, string cell2)
            {
                return new Range(
                    _XlsWorksheet.GetType().InvokeMember("Range",
                                                            System.Reflection.BindingFlags.GetProperty,
                                                            null, _XlsWorksheet, new object[] { cell1,
                                                                                                cell2 })
                        );
            }

            public Chart GetChart(string name)
            {
                // Calling ChartObjects with a name returns that one chart object rather than the
                // collection. Only its Chart is kept, and the chart object itself is released in
                // the finally block.
                var charts = _XlsWorksheet.GetType().InvokeMember("ChartObjects",
                                                                    System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, _XlsWorksheet, new object[] { name });

                try
                {
                    return new Chart(charts.GetType().InvokeMember("Chart",
                                                                    System.Reflection.BindingFlags.GetProperty,
                                                                    null, charts, null)
                                    );
                }
                finally { ReleaseComObject(charts); }
            }

            public void Copy(Worksheet after)
            {
                // Before is left missing and the target goes in the After position, so the copy
                // lands right after the given sheet.
                _XlsWorksheet.GetType().InvokeMember("Copy", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, _XlsWorksheet, new object[] {Type.Missing,
                                                                                                       after._XlsWorksheet});
            }

            public void Move(Worksheet after)
            {
                _XlsWorksheet.GetType().InvokeMember("Move", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, _XlsWorksheet, new object[] {Type.Missing,
                                                                                                       after._XlsWorksheet});
            }

            public void Activate()
            {
                _XlsWorksheet.GetType().InvokeMember("Activate", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, _XlsWorksheet, null);
            }

            public bool Delete()
            {
                // Excel's Delete result is cast to bool here; DeleteWorksheet ignores it.
                return (bool)_XlsWorksheet.GetType().InvokeMember("Delete", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, _XlsWorksheet, null);
            }

            public void Dispose()
            {
                ReleaseComObject(_XlsWorksheet);
            }
        }



        public class Chart : IDisposable
        {
            private object _XlsChart = null;

            public Chart(object xlsChart)
            {
                _XlsChart = xlsChart;
            }


            public void SetAxisY(float minimum, float maximum, float crossesAt = 0.0f, bool axis_2 = false)
            {
                // axis_2 selects group 2 instead of 1. Minimum, maximum and crossing point are
                // then set on the axis that Axes returns, which is released afterwards.
                int axisGroup = 1;
                if (axis_2) { axisGroup = 2; }

                var axis = _XlsChart.GetType().InvokeMember("Axes", System.Reflection.BindingFlags.InvokeMethod, null,
                                                            _XlsChart, new object[] { 2, axisGroup });
                try
                {
                    axis.GetType().InvokeMember("MinimumScale", System.Reflection.BindingFlags.SetProperty,
                                                null, axis, new object[] { minimum });
                    axis.GetType().InvokeMember("MaximumScale", System.Reflection.BindingFlags.SetProperty,
                                                null, axis, new object[] { maximum });
                    axis.GetType().InvokeMember("CrossesAt", System.Reflection.BindingFlags.SetProperty,
                                                null, axis, new object[] { crossesAt });
                }
                finally { ReleaseComObject(axis); }
            }

            public void DeleteSeries(int keep)
            {
                var seriesCollection = _XlsChart.GetType().InvokeMember("SeriesCollection",
                                                                        System.Reflection.BindingFlags.InvokeMethod,
                                                                        null, _XlsChart, null);
                try
                {
                    int count =
                        (int)seriesCollection.GetType().InvokeMember("Count", System.Reflection.BindingFlags.GetProperty,
                                                                     null, seriesCollection, null);
                    // Series are deleted from the highest index down, so the indexes still to be
                    // visited do not shift. For example, Count 5 with keep 2 deletes series 5, 4
                    // and 3; keep at or above Count deletes nothing, and keep 0 deletes all.
                    for (int i = count; i > keep; i--)
                    {
                        var series =
                            seriesCollection.GetType().InvokeMember("Item", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, seriesCollection, new object[] { i });
                        try
                        {
                            series.GetType().InvokeMember("Delete", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, series, null);
                        }
                        finally { ReleaseComObject(series); }
                    }
                }
                finally { ReleaseComObject(seriesCollection); }
            }

            public void SeriesAxis2(string item_name)
            {
                var seriesCollection = _XlsChart.GetType().InvokeMember("SeriesCollection",
                                                                        System.Reflection.BindingFlags.InvokeMethod,
                                                                        null, _XlsChart, null);
                try
                {
                    int count =
                        (int)seriesCollection.GetType().InvokeMember("Count", System.Reflection.BindingFlags.GetProperty,
                                                                     null, seriesCollection, null);
                    // Forward order is fine here because no series is removed.
                    for (int i = 1; i <= count; i++)
                    {
                        object series =
                            seriesCollection.GetType().InvokeMember("Item", System.Reflection.BindingFlags.InvokeMethod,
                                                                    null, seriesCollection, new object[] { i });

                        try
                        {
                            // Contains is case-sensitive and matches anywhere in the name, so
                            // every series whose name holds item_name moves to group 2, the same
                            // group SetAxisY addresses with axis_2.
                            if (series.GetType().InvokeMember("Name", System.Reflection.BindingFlags.GetProperty, 
                                                            null, series, null).ToString().Contains(item_name))
                            {
                                series.GetType().InvokeMember("AxisGroup", System.Reflection.BindingFlags.SetProperty,
                                                                         null, series, new object[] { 2 });
                            }
                        }
                        finally { ReleaseComObject(series); }
                    }
                }
                finally { ReleaseComObject(seriesCollection); }
            }

            public void Dispose()
            {
                ReleaseComObject(_XlsChart);
            }
        }





        public class Cell : IDisposable
        {
            private object _XlsCell = null;

            public Cell(object xlsCell)
            {
                _XlsCell = xlsCell;
            }

            public void Select()
            {
                _XlsCell.GetType().InvokeMember("Select", System.Reflection.BindingFlags.InvokeMethod,
                                                            null, _XlsCell, null);
            }

            public string GetValue()
            {
                // An empty cell's Value is null and comes back as an empty string; other values
                // use ToString, so numbers follow the current culture.
                var retval = _XlsCell.GetType().InvokeMember("Value", System.Reflection.BindingFlags.GetProperty,
                                                            null, _XlsCell, null);
                if (retval == null) { return string.Empty; }

                return retval.ToString();
            }

            public void SetValue(string value)
            {
                _XlsCell.GetType().InvokeMember("Value", System.Reflection.BindingFlags.SetProperty, null, _XlsCell,
                                                new object[] { value });
            }

            public void Dispose()
            {
                ReleaseComObject(_XlsCell);
            }
        }



        public class Range : IDisposable
        {
            private object _XlsRange = null;

            public Range(object xlsRange)
            {
                _XlsRange = xlsRange;
            }

            public void SetValue(string value)
            {
                _XlsRange.GetType().InvokeMember("Value", System.Reflection.BindingFlags.SetProperty, null, _XlsRange,
                                                new object[] { value });
            }
            public void SetValue(string[] value)
            {
                _XlsRange.GetType().InvokeMember("Value", System.Reflection.BindingFlags.SetProperty, null, _XlsRange,
                                                new object[] { value });
            }

            public void Copy()
            {
                // Copy with no destination puts the range on the clipboard, so it must run before
                // PasteContents on the target.
                _XlsRange.GetType().InvokeMember("Copy", System.Reflection.BindingFlags.InvokeMethod, null, _XlsRange, null);
            }

            public void PasteContents()
            {
                // PasteSpecial gets fixed positional arguments and pastes whatever the last Copy
                // placed on the clipboard.
                _XlsRange.GetType().InvokeMember("PasteSpecial", System.Reflection.BindingFlags.InvokeMethod, null,
                                                 _XlsRange, new object[] { -4163, -4142, false, false });
            }

            public void Replace(string oldValue, string newValue)
            {
                // Replaces oldValue with newValue throughout the range, using fixed match options
                // passed by position.
                _XlsRange.GetType().InvokeMember("Replace", System.Reflection.BindingFlags.InvokeMethod, null, _XlsRange,
                                                new object[] { oldValue, newValue, 2, 1, false, Type.Missing,Type.Missing,Type.Missing });
            }

            public void Dispose()
            {
                ReleaseComObject(_XlsRange);
            }
        }



        /// <summary>
        /// Wraps a sheet's whole Cells collection, offering item access and the same copy-paste
        /// pair as Range.
        /// </summary>
        public class Cells : IDisposable
        {
            private object _XlsCells = null;

            const int xlCellTypeLastCell = 11;

            public Cells(object xlsCells)
            {
                _XlsCells = xlsCells;
            }

            public Cell Item(int row, int column)
            {
                // row and column are 1-based, and the returned Cell holds its own reference for
                // the caller to dispose.
                return new Cell(_XlsCells.GetType().InvokeMember("Item", System.Reflection.BindingFlags.GetProperty,
                                                                 null, _XlsCells, new object[] { row, column })
                               );
            }

            public void Copy()
            {
                _XlsCells.GetType().InvokeMember("Copy", System.Reflection.BindingFlags.InvokeMethod, null, _XlsCells, null);
            }

            public void PasteContents()
            {
                _XlsCells.GetType().InvokeMember("PasteSpecial", System.Reflection.BindingFlags.InvokeMethod, null,
                                                 _XlsCells, new object[] { -4163, -4142, false, false });
            }

            public void Dispose()
            {
                ReleaseComObject(_XlsCells);
            }
        }




        public class ExcelNotInstalledException: Exception
        {
            /// <summary>
            /// The message comes from MessageEnum's GetMessage for this error, while innerException
            /// keeps the original failure.
            /// </summary>
            public ExcelNotInstalledException(Exception innerException):
                base(MessageEnum.E_ExcelNotInstalled.GetMessage(), innerException)
            {
            }
        }

        public class ExcelVersionNotSupportException : Exception
        {
            /// <summary>
            /// The constructor passes null here, so this exception carries no inner exception.
            /// </summary>
            public ExcelVersionNotSupportException(Exception innerException) :
                base(MessageEnum.E_ExcelVersionNotSupport.GetMessage(), innerException)
            {
            }
        }
    }
}
