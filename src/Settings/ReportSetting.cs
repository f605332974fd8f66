/*
 * Holds how a report is computed and filtered: form, model, algorithm, the DfData and StoppedData
 * flags, and upper and lower temperature and humidity values. These are read and written as
 * attributes of a ReportSetting element. Clear sets defaults, the two-argument constructor then
 * sets form and model, and Load_Ver1 overwrites any attributes present. Save writes the full set
 * only for the RefTemp form. ReportForm is neither written nor read, so it must come from the
 * constructor for Save to choose the right attributes.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;
using System.Text;
using System.Xml;

namespace ReportTool.Settings
{
    public class ReportSetting : ICloneable
    {
        #region プロパティ

        public ReportFormEnum ReportForm { get; set; }

        public ModelTypeEnum ModelType { get; set; }

        public AlgorithmEnum Algorithm { get; set; }

        public EnabledEnum DfData { get; set; }

        public EnabledEnum StoppedData { get; set; }

        public int UpperTemp { get; set; }

        public int LowerTemp { get; set; }

        public int UpperHumidity { get; set; }

        public int LowerHumidity { get; set; }
        #endregion

        #region コンストラクタ

        public ReportSetting()
        {
            Clear();
        }

        /// <summary>
        /// Properties not passed in keep the values from Clear.
        /// </summary>
        public ReportSetting(ReportFormEnum reportForm, ModelTypeEnum modelType)
            : this()
        {
            ReportForm = reportForm;
            ModelType = modelType;
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="setting"></param>
        protected ReportSetting(ReportSetting setting)
            : this()
        {
            // Copies all nine properties; all are enums or ints, so the copy shares nothing with
            // the source.
            ReportForm = setting.ReportForm;
            ModelType = setting.ModelType;
            Algorithm = setting.Algorithm;
            DfData = setting.DfData;
            StoppedData = setting.StoppedData;
            UpperTemp = setting.UpperTemp;
            LowerTemp = setting.LowerTemp;
            UpperHumidity = setting.UpperHumidity;
            LowerHumidity = setting.LowerHumidity;

        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new ReportSetting(this);
        }

        /// <summary>
        /// Lists all nine properties in declaration order, indented under the type name.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ReportForm)}", this.ReportForm).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ModelType)}", this.ModelType).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(Algorithm)}", this.Algorithm).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(DfData)}", this.DfData).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(StoppedData)}", this.StoppedData).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(UpperTemp)}", this.UpperTemp).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(LowerTemp)}", this.LowerTemp).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(UpperHumidity)}", this.UpperHumidity).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(LowerHumidity)}", this.LowerHumidity).AppendLine();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(sbDetail.ToString()));

            return sb.ToString();
        }

        public void Clear()
        {
            ReportForm = ReportFormEnum.None;
            ModelType = ModelTypeEnum.None;
            // These values are the fallback for any attribute missing from a RefTemp file. For any
            // other form they are all the algorithm, DfData and the limits ever hold after a
            // reload, because Save does not write them.
            Algorithm = AlgorithmEnum.INS;
            DfData = EnabledEnum.Disabled;
            StoppedData = EnabledEnum.Disabled;
            // Load_Ver1 accepts each limit on its own, so a file with LowerTemp 50 and UpperTemp
            // 40 is read as written.
            UpperTemp = 40;
            LowerTemp = -40;
            UpperHumidity = 100;
            LowerHumidity = 0;
        }

        public void Load_Ver1(XmlNode xRoot)
        {
            foreach (XmlAttribute xAttribute in xRoot.Attributes)
            {
                // Each attribute is optional: a missing one keeps its current value, and a value
                // that fails to parse throws SettingFileFormatExeption at that point, after
                // earlier attributes have already been applied.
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
                    case "Algorithm":
                        AlgorithmEnum algorithm;
                        if (!Enum.TryParse(xAttribute.Value, out algorithm))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        Algorithm = algorithm;
                        break;
                    case "DfData":
                        EnabledEnum dfData;
                        if (!Enum.TryParse(xAttribute.Value, out dfData))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        DfData = dfData;
                        break;
                    case "StoppedData":
                        EnabledEnum stoppedData;
                        if (!Enum.TryParse(xAttribute.Value, out stoppedData))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        StoppedData = stoppedData;
                        break;
                    case "UpperTemp":
                        int upperTemp;
                        // int.TryParse accepts a leading minus sign, so the saved default -40
                        // reads back unchanged; a decimal such as 12.5 fails and throws.
                        if (!int.TryParse(xAttribute.Value, out upperTemp))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        UpperTemp = upperTemp;
                        break;
                    case "LowerTemp":
                        int lowerTemp;
                        if (!int.TryParse(xAttribute.Value, out lowerTemp))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        LowerTemp = lowerTemp;
                        break;
                    case "UpperHumidity":
                        int upperHumidity;
                        if (!int.TryParse(xAttribute.Value, out upperHumidity))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        UpperHumidity = upperHumidity;
                        break;
                    case "LowerHumidity":
                        int lowerHumidity;
                        if (!int.TryParse(xAttribute.Value, out lowerHumidity))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        LowerHumidity = lowerHumidity;
                        break;

                    // A ReportForm attribute, if present in a file, falls here and is ignored.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// xRoot must be an element in a document, since OwnerDocument is null for an XmlDocument.
        /// </summary>
        public void Save(XmlNode xRoot)
        {
            XmlDocument xDoc = xRoot.OwnerDocument;

            // The element is appended for every form; only the attributes below depend on RefTemp.
            XmlNode xRefTemp = xRoot.AppendChild(xDoc.CreateElement("ReportSetting"));
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("ModelType")).Value = ModelType.ToString();
            xRefTemp.Attributes.Append(xDoc.CreateAttribute("StoppedData")).Value = StoppedData.ToString();

            // For any other form only ModelType and StoppedData are saved, so a reload leaves
            // DfData, Algorithm and the four limits at the values Clear set.
            if (ReportForm == ReportFormEnum.RefTemp)
            {
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("DfData")).Value = DfData.ToString();
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("Algorithm")).Value = Algorithm.ToString();
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("LowerTemp")).Value = LowerTemp.ToString();
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("UpperTemp")).Value = UpperTemp.ToString();
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("LowerHumidity")).Value = LowerHumidity.ToString();
                xRefTemp.Attributes.Append(xDoc.CreateAttribute("UpperHumidity")).Value = UpperHumidity.ToString();
            }
        }
        #endregion
    }
}
