/*
 * Holds the display options for one report form, model type and sheet type, and reads and writes
 * them as attributes of a DisplaySetting XML element. The public constructor fixes the form, model
 * and sheet and seeds the CustomText keys for that sheet. Load_Ver1 can only overwrite values for
 * keys already present, so an instance must be built with the right sheet type before loading.
 * Save always writes the model and sheet, but writes the display items and custom texts only for
 * the CU model.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace ReportTool.Settings
{
    public class DisplaySetting : ICloneable
    {
        #region プロパティ

        /// <summary>
        /// Set only by the public and copy constructors; Clear and Load_Ver1 leave it unchanged,
        /// and Save does not write it.
        /// </summary>
        public ReportFormEnum ReportForm
        {
            get;
            private set;
        }

        /// <summary>
        /// 機種構成(スプレッドフォームのみ)
        /// </summary>
        public ModelTypeEnum ModelType
        {
            get;
            private set;
        }

        /// <summary>
        /// シート選択(スプレッドフォームのみ)
        /// </summary>
        public SheetTypeEnum SheetType
        {
            get;
            private set;
        }

        /// <summary>
        /// 表示項目(CU:データシートのみ)
        /// </summary>
        public int DisplayItems
        {
            get;
            set;
        }

        /// <summary>
        /// カスタムテキスト(CU:データシート/点検チェックシートのみ)
        /// </summary>
        public Dictionary<string, string> CustomText
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// The dictionary must exist before Clear runs, since Clear empties it; every other
        /// constructor chains here, so CustomText is never null.
        /// </summary>
        private DisplaySetting()
        {
            CustomText = new Dictionary<string, string>();
            Clear();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="reportForm"></param>
        /// <param name="modelType"></param>
        /// <param name="sheetType"></param>
        public DisplaySetting(ReportFormEnum reportForm, ModelTypeEnum modelType, SheetTypeEnum sheetType)
            : this()
        {
            ReportForm = reportForm;
            ModelType = modelType;
            SheetType = sheetType;

            // Decides which CustomTextNN keys exist: the Data sheet gets four, the Inspection
            // sheet ten, and any other sheet none, so for those sheets Load_Ver1 ignores every
            // custom text attribute.
            switch (sheetType)
            {
                case SheetTypeEnum.Data:
                    for (int i = 0; i < 4; i++)
                    {
                        // The 00 format pads to two digits, so i = 0 gives CustomText01 and i = 9
                        // gives CustomText10; Load_Ver1 matches attributes on these exact names.
                        CustomText.Add(string.Format("CustomText{0:00}", i + 1), string.Empty);
                    }
                    break;
                case SheetTypeEnum.Inspection:
                    for (int i = 0; i < 10; i++)
                    {
                        CustomText.Add(string.Format("CustomText{0:00}", i + 1), string.Empty);
                    }
                    // Only the first seven of the ten keys get default wording; CustomText08 to
                    // CustomText10 stay empty strings.
                    CustomText["CustomText01"] = "室外機の異常振動・異常運転音・異常発停";
                    CustomText["CustomText02"] = "室外機及び周辺の油のにじみ";
                    CustomText["CustomText03"] = "室外機の傷の有無、熱交換器の腐食、錆など";
                    CustomText["CustomText04"] = "室外機の受液器液面計の冷媒液面レベル";
                    CustomText["CustomText05"] = "室外機のサイトグラス";
                    CustomText["CustomText06"] = "室内機の霜付き・異常振動・異常運転音";
                    CustomText["CustomText07"] = "室内機の油のにじみの有無";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="setting"></param>
        protected DisplaySetting(DisplaySetting setting)
            : this()
        {
            // The chained private constructor has already created an empty dictionary, so the
            // entries below land in a dictionary of this instance's own.
            ReportForm = setting.ReportForm;
            ModelType = setting.ModelType;
            SheetType = setting.SheetType;
            DisplayItems = setting.DisplayItems;

            foreach (var item in setting.CustomText)
            {
                CustomText.Add(item.Key, item.Value);
            }
        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new DisplaySetting(this);
        }

        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();

            sbDetail.AppendLine(GetType().ToString());
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(ModelType)}", this.ModelType.ToString()).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", $"{nameof(SheetType)}", this.SheetType.ToString()).AppendLine();
            // X8 prints eight uppercase hex digits, so the default 0x00000FFF shows as 00000FFF,
            // while Save writes the same value in decimal as 4095.
            sbDetail.AppendFormat("{0} : {1:X8}", $"{nameof(DisplayItems)}", this.DisplayItems).AppendLine();
            foreach (var item in CustomText)
            {
                sbDetail.AppendFormat("{0} : {1}", $"{item.Key}", item.Value).AppendLine();
            }

            return sbDetail.ToString();
        }

        public void Clear()
        {
            ModelType = ModelTypeEnum.None;
            SheetType = SheetTypeEnum.None;
            // 0xFFF sets the low twelve bits; this value stays unless Load_Ver1 finds a
            // DisplayItems attribute.
            DisplayItems = 0x00000FFF;

            CustomText.Clear();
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
                        SheetTypeEnum sheetSetting;
                        if (!Enum.TryParse(xAttribute.Value, out sheetSetting))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        // Changing SheetType here does not add or remove CustomText keys; the set
                        // fixed by the constructor stays.
                        SheetType = sheetSetting;
                        break;
                    case "DisplayItems":
                        int displayItems;
                        if (!int.TryParse(xAttribute.Value, out displayItems))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        DisplayItems = displayItems;
                        break;

                    default:
                        // Unknown attribute names, and custom text keys the constructor did not
                        // create, are skipped without error.
                        if (CustomText.ContainsKey(xAttribute.Name))
                        {
                            CustomText[xAttribute.Name] = xAttribute.Value;
                        }
                        break;
                }
            }
        }

        public void Save(XmlNode xRoot)
        {
            // OwnerDocument is null when xRoot is itself an XmlDocument, so xRoot must be an
            // element inside a document.
            XmlDocument xDoc = xRoot.OwnerDocument;
            XmlNode xDisplaySetting = xRoot.AppendChild(xDoc.CreateElement("DisplaySetting"));
            xDisplaySetting.Attributes.Append(xDoc.CreateAttribute("ModelType")).Value = ModelType.ToString();
            xDisplaySetting.Attributes.Append(xDoc.CreateAttribute("SheetType")).Value = SheetType.ToString();

            // For any model other than CU, only ModelType and SheetType are written, so a reload
            // keeps the constructor's custom text defaults and the DisplayItems value from Clear.
            if (ModelType == ModelTypeEnum.CU)
            {
                if (SheetType == SheetTypeEnum.Data)
                {
                    xDisplaySetting.Attributes.Append(xDoc.CreateAttribute("DisplayItems")).Value = DisplayItems.ToString();
                }

                // One attribute per key, named by the key itself, which is the name the default
                // branch of Load_Ver1 looks up.
                foreach (var item in CustomText)
                {
                    xDisplaySetting.Attributes.Append(xDoc.CreateAttribute(item.Key)).Value = item.Value;
                }
            }
        }
        #endregion
    }
}
