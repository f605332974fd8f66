using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace ExcelStub
{
    public class ChartObject
    {
        internal ChartObject(Chart chart)
        {
            Chart = chart;
        }

        public Chart Chart { get; }
    }

    /// <summary>A chart as the workbook file defines it: its name, its series (named by a cell) and its value axes.</summary>
    public class Chart
    {
        private static readonly XNamespace C = "http://schemas.openxmlformats.org/drawingml/2006/chart";
        private static readonly XNamespace Xdr = "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing";
        private static readonly XNamespace R = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
        private static readonly XNamespace Pr = "http://schemas.openxmlformats.org/package/2006/relationships";
        private static readonly XNamespace S = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        private readonly List<Series> _Series;

        /// <summary>
        /// Axes ignores its Type argument here, so it returns this value axis where Excel would
        /// return the category axis, and the scales set on it are only stored.
        /// </summary>
        private readonly Dictionary<int, Axis> _Axes = new Dictionary<int, Axis> { { 1, new Axis() }, { 2, new Axis() } };

        private Chart(string name, List<Series> series)
        {
            Name = name;
            _Series = series;
        }

        internal string Name { get; }

        internal Worksheet Sheet { get; private set; }

        /// <summary>The value axis (Type 2) of the primary (1) or secondary (2) group.</summary>
        public Axis Axes(object Type, object AxisGroup = null) => _Axes[AxisGroup == null || AxisGroup == System.Type.Missing ? 1 : Convert.ToInt32(AxisGroup)];

        public SeriesCollection SeriesCollection() => new SeriesCollection(_Series);

        /// <summary>The chart as it stands on another sheet (a copied sheet has its own charts, reading its own cells).</summary>
        internal Chart CopyTo(Worksheet sheet) =>
            new Chart(Name, _Series.Select(s => new Series(s.NameAddress) { AxisGroup = s.AxisGroup }).ToList()) { Sheet = sheet }.Bind();

        internal void Delete(Series series)
        {
            _Series.Remove(series);
        }

        private Chart Bind()
        {
            _Series.ForEach(s => s.Chart = this);
            return this;
        }

        /// <summary>Reads the charts of a workbook file, by the name of the sheet they stand on.</summary>
        internal static ILookup<string, Chart> Load(string path)
        {
            var charts = new List<KeyValuePair<string, Chart>>();
            using (var zip = ZipFile.OpenRead(path))
            {
                XDocument Read(string part) => XDocument.Load(zip.GetEntry(part).Open());
                string Target(string part, string id)
                {
                    var rels = Path.GetDirectoryName(part).Replace('\\', '/') + "/_rels/" + Path.GetFileName(part) + ".rels";
                    var target = Read(rels).Root.Elements(Pr + "Relationship").First(r => (string)r.Attribute("Id") == id).Attribute("Target").Value;
                    var parts = (target.StartsWith("/") ? target.Substring(1) : Path.GetDirectoryName(part).Replace('\\', '/') + "/" + target).Split('/').ToList();
                    for (var i = parts.IndexOf(".."); i > 0; i = parts.IndexOf(".."))
                    {
                        parts.RemoveRange(i - 1, 2);
                    }
                    return string.Join("/", parts);
                }

                foreach (var sheet in Read("xl/workbook.xml").Descendants(S + "sheet"))
                {
                    var sheetPart = Target("xl/workbook.xml", sheet.Attribute(R + "id").Value);
                    var drawing = Read(sheetPart).Root.Element(S + "drawing");
                    if (drawing == null)
                    {
                        continue;
                    }
                    var drawingPart = Target(sheetPart, drawing.Attribute(R + "id").Value);
                    foreach (var frame in Read(drawingPart).Descendants(Xdr + "graphicFrame"))
                    {
                        var chartPart = Target(drawingPart, frame.Descendants(C + "chart").First().Attribute(R + "id").Value);
                        // A series name is taken only from a cell reference, with its sheet part
                        // dropped, so Name reads that cell on the chart's own sheet; Excel reads
                        // the referenced sheet, and a literal name comes back empty here.
                        var series = Read(chartPart).Descendants(C + "ser")
                            .Select(s => new Series(s.Element(C + "tx")?.Descendants(C + "f").FirstOrDefault()?.Value.Split('!').Last().Replace("$", string.Empty)))
                            .ToList();
                        charts.Add(new KeyValuePair<string, Chart>((string)sheet.Attribute("name"), new Chart((string)frame.Descendants(Xdr + "cNvPr").First().Attribute("name"), series)));
                    }
                }
            }
            return charts.ToLookup(c => c.Key, c => c.Value);
        }
    }

    public class SeriesCollection
    {
        private readonly List<Series> _Series;

        internal SeriesCollection(List<Series> series)
        {
            _Series = series;
        }

        public int Count => _Series.Count;

        /// <summary>
        /// Only a number is taken; Excel also accepts a series name, which throws FormatException
        /// here.
        /// </summary>
        public Series Item(object Index) => _Series[Convert.ToInt32(Index) - 1];
    }

    public class Series
    {
        internal Series(string nameAddress)
        {
            NameAddress = nameAddress;
        }

        internal Chart Chart { get; set; }

        /// <summary>The cell that names the series, on the chart's sheet.</summary>
        internal string NameAddress { get; }

        public string Name => NameAddress == null ? string.Empty : Chart.Sheet.Sheet.Cell(NameAddress).Value.ToString();

        public int AxisGroup { get; set; } = 1;

        public void Delete()
        {
            Chart.Delete(this);
        }
    }

    public class Axis
    {
        public double MinimumScale { get; set; }

        public double MaximumScale { get; set; }

        public double CrossesAt { get; set; }
    }
}
