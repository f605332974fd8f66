/*
 * Holds where CSV data is imported from and over which date range, and reads and writes it as
 * attributes of an ImportSetting element preceded by an XML comment. Clear gives the defaults,
 * Load_Ver1 overwrites whichever attributes are present, and Save stores both dates at day
 * precision.
 */
using ReportTool.Enums;
using System;
using System.Text;
using System.Xml;
using ReportTool.Utilities;

namespace ReportTool.Settings
{
    public class ImportSetting : ICloneable
    {
        #region プロパティ

        public ImportSourceEnum ImportSource { get; set; }

        public string SourceDrive { get; set; }

        public DateTime ImportFromDate { get; set; }

        public DateTime ImportToDate { get; set; }
        #endregion

        #region コンストラクタ

        public ImportSetting()
        {
            Clear();
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="setting"></param>
        protected ImportSetting(ImportSetting setting)
            : this()
        {
            ImportSource = setting.ImportSource;
            SourceDrive = setting.SourceDrive;
            ImportFromDate = setting.ImportFromDate;
            ImportToDate = setting.ImportToDate;
        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new ImportSetting(this);
        }

        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ImportSource)}", this.ImportSource).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(SourceDrive)}", this.SourceDrive).AppendLine();
            // Only the date part is shown, matching the precision Save writes.
            sbDetail.AppendFormat("{0} : {1:yyyy/MM/dd}", $"{nameof(ImportFromDate)}", this.ImportFromDate).AppendLine();
            sbDetail.AppendFormat("{0} : {1:yyyy/MM/dd}", $"{nameof(ImportToDate)}", this.ImportToDate).AppendLine();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(sbDetail.ToString()));

            return sb.ToString();
        }

        public void Clear()
        {
            // The default range runs from today minus 61 days through today, so with both ends
            // included it spans 62 calendar days. SourceDrive starts null until it is set or
            // loaded.
            ImportSource = ImportSourceEnum.USB;
            SourceDrive = null;
            ImportFromDate = DateTime.Today.AddDays(-61);
            ImportToDate = DateTime.Today;
        }

        public void Load_Ver1(XmlNode xRoot)
        {
            foreach (XmlAttribute xAttribute in xRoot.Attributes)
            {
                
                switch (xAttribute.Name)
                {
                    case "ImportSource":
                        ImportSourceEnum importSource;
                        // An undefined name throws SettingFileFormatExeption; Enum.TryParse is
                        // case-sensitive and also accepts numeric strings.
                        if (!Enum.TryParse(xAttribute.Value, out importSource))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        ImportSource = importSource;
                        break;
                    case "SourceDrive":
                        // Taken as written, with no check on the value.
                        SourceDrive = xAttribute.Value;
                        break;
                    case "ImportFromDate":
                        DateTime fromDate;
                        // Parsed with the current culture; Save writes no time part, so the value
                        // reads back as midnight.
                        if (!DateTime.TryParse(xAttribute.Value, out fromDate))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        ImportFromDate = fromDate;
                        break;
                    case "ImportToDate":
                        DateTime toDate;
                        if (!DateTime.TryParse(xAttribute.Value, out toDate))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        ImportToDate = toDate;
                        break;

                    default:
                        break;
                }
            }
        }

        public void Save(XmlNode xRoot)
        {
            XmlDocument xDoc = xRoot.OwnerDocument;

            // The comment is appended to xRoot as a sibling placed before the element, not inside
            // it.
            xRoot.AppendChild(xDoc.CreateComment("CSVファイル取込設定"));

            XmlNode xRefTemp = xRoot.AppendChild(xDoc.CreateElement("ImportSetting"));
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("ImportSource")).Value = ImportSource.ToString();
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("SourceDrive")).Value = SourceDrive;
            // The yyyy/MM/dd format drops the time, and each / is replaced by the current
            // culture's date separator.
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("ImportFromDate")).Value = ImportFromDate.ToString("yyyy/MM/dd");
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("ImportToDate")).Value = ImportToDate.ToString("yyyy/MM/dd");

        }
        #endregion
    }
}
