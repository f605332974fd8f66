/*
 * Holds what to export for one report (form, model, sheet, period type and export date-time) and
 * reads and writes them as attributes of an ExportSetting XML element. Every constructor runs
 * Clear first, so fields not passed in start at None and the date at the current time. Save
 * chooses which attributes to write from ReportForm and, for the date, from ReportType, cutting
 * the date down to the period's precision. ReportForm is never written or read, so the caller must
 * supply it through the constructor before loading.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;
using System.Text;
using System.Xml;

namespace ReportTool.Settings
{
    public class ExportSetting : ICloneable
    {
        #region プロパティ

        /// <summary>
        /// Only the constructors and Clear set this, and it decides the whole shape of what Save
        /// writes.
        /// </summary>
        public ReportFormEnum ReportForm
        {
            get;
            private set;
        }

        /// <summary>
        /// スプレッドフォームの機種設定
        /// </summary>
        public ModelTypeEnum ModelType
        {
            get;
            private set;
        }

        /// <summary>
        /// スプレッドフォームの出力項目(CU:データシートのみ)
        /// </summary>
        public SheetTypeEnum SheetType
        {
            get;
            private set;
        }

        /// <summary>
        /// 時間、日、月、年
        /// </summary>
        public ReportTypeEnum ReportType
        {
            get;
            private set;
        }

        /// <summary>
        /// 出力日時
        /// </summary>
        public DateTime ExportDateTime
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ

        public ExportSetting()
        {
            Clear();
        }

        /// <summary>
        /// ModelType and SheetType stay None from Clear.
        /// </summary>
        public ExportSetting(ReportFormEnum reportForm, ReportTypeEnum reportType)
            : this()
        {
            ReportForm = reportForm;
            ReportType = reportType;
        }

        public ExportSetting(ReportFormEnum reportForm, ModelTypeEnum modelType, SheetTypeEnum sheetType, ReportTypeEnum reportType)
            : this()
        {
            ReportForm = reportForm;
            ModelType = modelType;
            SheetType = sheetType;
            ReportType = reportType;
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="setting"></param>
        protected ExportSetting(ExportSetting setting)
            : this()
        {
            ReportForm = setting.ReportForm;
            ModelType = setting.ModelType;
            SheetType = setting.SheetType;
            ReportType = setting.ReportType;
            // Copies all five properties; DateTime is a value type, so the copy does not follow
            // later changes to the source.
            ExportDateTime = setting.ExportDateTime;
        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new ExportSetting(this);
        }

        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();
            // The date is formatted with its default ToString here, so it keeps its full time,
            // unlike in Save.
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ReportForm)}", this.ReportForm).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ModelType)}", this.ModelType).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(SheetType)}", this.SheetType).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ReportType)}", this.ReportType).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ExportDateTime)}", this.ExportDateTime).AppendLine();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(sbDetail.ToString()));

            return sb.ToString();
        }

        public void Clear()
        {
            ReportForm = ReportFormEnum.None;
            ModelType = ModelTypeEnum.None;
            SheetType = SheetTypeEnum.None;
            ReportType = ReportTypeEnum.None;
            // Now rather than Today, so a fresh instance keeps the time of day until Save cuts it
            // to the period.
            ExportDateTime = DateTime.Now;
        }

        public void Load_Ver1(XmlNode xRoot)
        {
            foreach (XmlAttribute xAttribute in xRoot.Attributes)
            {
                switch (xAttribute.Name)
                {
                    case "ModelType":
                        ModelTypeEnum modelType;
                        if (!Enum.TryParse(xAttribute.Value, out modelType))
                        {
                            throw new SettingFileFormatExeption();
                        }

                        ModelType = modelType;
                        break;
                    case "SheetType":
                        SheetTypeEnum sheetType;
                        if (!Enum.TryParse(xAttribute.Value, out sheetType))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        SheetType = sheetType;
                        break;
                    case "ReportType":
                        ReportTypeEnum reportType;
                        if (!Enum.TryParse(xAttribute.Value, out reportType))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        ReportType = reportType;
                        break;
                    case "ExportDateTime":
                        DateTime exportDateTime;
                        // DateTime.TryParse reads with the current culture; the / and : in Save's
                        // format strings are likewise replaced by that culture's separators.
                        if (!DateTime.TryParse(xAttribute.Value, out exportDateTime))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        ExportDateTime = exportDateTime;
                        break;

                    default:
                        // Unknown attributes, including any ReportForm attribute, are ignored.
                        break;
                }

            }

        }

        public void Save(XmlNode xRoot)
        {
            XmlDocument xDoc = xRoot.OwnerDocument;

            XmlNode xExportSetting;
            // Any form other than RefTemp and EquipData, None included, appends no ExportSetting
            // element at all.
            switch (ReportForm)
            {
                case ReportFormEnum.RefTemp:
                    xExportSetting = xRoot.AppendChild(xDoc.CreateElement("ExportSetting"));
                    xExportSetting.Attributes.Append(xDoc.CreateAttribute("ReportType")).Value = ReportType.ToString();

                    // Only Hourly, Daily and Monthly write a date for RefTemp; any other
                    // ReportType leaves ExportDateTime out, so a reload keeps the value set by
                    // Clear.
                    switch (ReportType)
                    {
                        // HH keeps the hour on the 24-hour clock, and the minutes are a literal
                        // 00, so 14:37 is stored as 14:00.
                        case ReportTypeEnum.Hourly:
                            // yyyy/MM/dd HH時間単位の出力
                            xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/MM/dd HH:00");
                            break;
                        case ReportTypeEnum.Daily:
                            // yyyy/MM/dd 日単位の出力
                            xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/MM/dd");
                            break;
                        // The day is a literal 01, so any day of the month, for example the 23rd,
                        // is stored as the first of that month.
                        case ReportTypeEnum.Monthly:
                            // yyyy/MM/01 月単位の出力
                            xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/MM/01");
                            break;
                    }
                    break;

                case ReportFormEnum.EquipData:
                    xExportSetting = xRoot.AppendChild(xDoc.CreateElement("ExportSetting"));
                    xExportSetting.Attributes.Append(xDoc.CreateAttribute("ModelType")).Value = ModelType.ToString();
                    xExportSetting.Attributes.Append(xDoc.CreateAttribute("SheetType")).Value = SheetType.ToString();
                    xExportSetting.Attributes.Append(xDoc.CreateAttribute("ReportType")).Value = ReportType.ToString();

                    // Only the CU model gets a date; other models write model, sheet and report
                    // type only. No Hourly case exists here, so an hourly EquipData setting writes
                    // no date either.
                    if (ModelType == ModelTypeEnum.CU)
                    {
                        switch (ReportType)
                        {
                            case ReportTypeEnum.Daily:
                                // yyyy/MM/dd 日単位の出力
                                xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/MM/dd");
                                break;
                            case ReportTypeEnum.Monthly:
                                // yyyy/MM/01 月単位の出力
                                xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/MM/01");
                                break;
                            // Month and day are both literal 01, so the stored value is the first
                            // day of the year.
                            case ReportTypeEnum.Yearly:
                                // yyyy/01/01 年単位の出力
                                xExportSetting.Attributes.Append(xDoc.CreateAttribute("ExportDateTime")).Value = ExportDateTime.ToString("yyyy/01/01");
                                break;
                        }
                    }
                    break;
            }
        }
        #endregion
    }
}
