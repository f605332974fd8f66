/*
 * Keeps the tool-wide settings in one shared instance and stores them in a single XML file at
 * Constants.SettingFilePath. Load first clears everything, then accepts the file only if the root
 * is ReportTool and its FileVersion is 1. It hands each child element to the matching class:
 * EnvironmentSetting for the environment, and new SeriesSetting objects for each series under
 * SeriesSettings. Save builds the same layout from scratch and overwrites the file.
 */
using ReportTool.Enums;
using ReportTool.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ReportTool.Settings
{
    /// <summary>
    /// Thrown for a wrong root, a wrong or missing file version, or an unparsable value in the
    /// setting file; its message comes from MessageEnum.E_SettingFileFormatWrong.
    /// </summary>
    public class SettingFileFormatExeption : Exception
    {
        public SettingFileFormatExeption()
            : base(MessageEnum.E_SettingFileFormatWrong.GetMessage())
        {
        }
    }

    public class EnvironmentSetting : ICloneable
    {
        #region プロパティ

        /// <summary>
        /// CSVファイルのルートフォルダ
        /// </summary>
        public string CsvRootPath
        {
            get;
            set;
        }

        /// <summary>
        /// 冷媒温度の1グラフあたりの最大系数
        /// </summary>
        public int RefTempGraphMaxCount
        {
            get;
            set;
        }
        #endregion

        #region コンストラクタ

        public EnvironmentSetting()
        {
            Clear();
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="environment"></param>
        protected EnvironmentSetting(EnvironmentSetting environment)
            : this()
        {
            CsvRootPath = environment.CsvRootPath;
            RefTempGraphMaxCount = environment.RefTempGraphMaxCount;
        }
        #endregion

        #region パブリック メソッド

        public object Clone()
        {
            return new EnvironmentSetting(this);
        }

        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();
            sbDetail.AppendFormat("{0} : {1}", nameof(CsvRootPath), CsvRootPath).AppendLine();
            sbDetail.AppendFormat("{0} : {1}", nameof(RefTempGraphMaxCount), RefTempGraphMaxCount).AppendLine();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(sbDetail.ToString()));

            return sb.ToString();
        }

        public void Clear()
        {
            // Inside this class, Environment means System.Environment. If SystemRoot is set, its
            // drive root is used, so C:\Windows gives C:\ and the path becomes C:\ joined with
            // Application.ProductName. If the variable is missing, the user's Personal folder is
            // used instead.
            CsvRootPath = Path.Combine(Environment.GetEnvironmentVariable("SystemRoot") is string systemRoot ? Path.GetPathRoot(systemRoot) : Environment.GetFolderPath(Environment.SpecialFolder.Personal), Application.ProductName);
            RefTempGraphMaxCount = 6;
        }

        public void Load_Ver1(XmlNode xRoot)
        {
            foreach (XmlAttribute xAttribute in xRoot.Attributes)
            {
                switch (xAttribute.Name)
                {
                    case "CsvRootPath":
                        CsvRootPath = xAttribute.Value;
                        break;
                    case "RefTempGraphMaxCount":
                        int refTempGraphMaxCount;
                        // A non-integer throws; zero and negative numbers are accepted as they
                        // are.
                        if (!int.TryParse(xAttribute.Value, out refTempGraphMaxCount))
                        {
                            throw new SettingFileFormatExeption();
                        }
                        RefTempGraphMaxCount = refTempGraphMaxCount;
                        break;
                    default:
                        break;
                }
            }
        }

        public void Save(XmlNode xRoot)
        {
            XmlDocument xDoc = xRoot.OwnerDocument;

            // The comment is a sibling placed before the element; ReportToolSetting.Load_Ver1
            // skips it because it is not an element.
            xRoot.AppendChild(xDoc.CreateComment("環境設定"));

            XmlNode xEnvironment = xRoot.AppendChild(xDoc.CreateElement("EnvironmentSetting"));
            xEnvironment.Attributes.Append(xDoc.CreateAttribute("CsvRootPath")).Value = CsvRootPath;
            xEnvironment.Attributes.Append(xDoc.CreateAttribute("RefTempGraphMaxCount")).Value = RefTempGraphMaxCount.ToString();
        }
        #endregion
    }

    /// <summary>
    /// ツールの設定
    /// </summary>
    public class ReportToolSetting
    {
        /// <summary>
        /// Written as the FileVersion attribute; Load accepts only version 1, so raising this needs
        /// a matching branch in Load.
        /// </summary>
        private const int CURRENT_FILE_VERSION = 1;

        /// <summary>
        /// インスタンス(Singleton)
        /// </summary>
        private static ReportToolSetting _Instance;

        #region プロパティ

        /// <summary>
        /// 環境設定
        /// </summary>
        public EnvironmentSetting Environment
        {
            get;
            private set;
        }

        /// <summary>
        /// 現在の系統キー
        /// </summary>
        public string CurrentKey
        {
            get;
            set;
        }

        /// <summary>
        /// 系統設定リスト
        /// </summary>
        public List<SeriesSetting> SeriesList
        {
            get;
            private set;
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Private, so outside code reaches the shared instance through GetInstance. Environment
        /// and SeriesList are created once here and afterwards only cleared or refilled, except by
        /// the copy constructor, which replaces Environment.
        /// </summary>
        private ReportToolSetting()
        {
            Environment = new EnvironmentSetting();
            SeriesList = new List<SeriesSetting>();
            Clear();
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards. Nothing
        /// is loaded here, so callers must call Load themselves.
        /// </summary>
        public static ReportToolSetting GetInstance()
        {
            if (_Instance == null)
            {
                _Instance = new ReportToolSetting();
            }

            return _Instance;
        }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        /// <param name="setting"></param>
        protected ReportToolSetting(ReportToolSetting setting)
            : this()
        {
            // The clone gets its own EnvironmentSetting and a list of its own filled through each
            // SeriesSetting's Clone, so adding or removing series in the clone leaves the source
            // list unchanged.
            Environment = (EnvironmentSetting)setting.Environment.Clone();

            CurrentKey = setting.CurrentKey;

            SeriesList.Clear();
            foreach (var item in setting.SeriesList)
            {
                SeriesList.Add((SeriesSetting)item.Clone());
            }
        }
        #endregion

        #region パブリック メソッド

        /// <summary>
        /// Returns a new object; GetInstance still returns the original.
        /// </summary>
        public object Clone()
        {
            return new ReportToolSetting(this);
        }

        public override string ToString()
        {
            StringBuilder sbDetail = new StringBuilder();

            sbDetail.AppendFormat("{0} :", nameof(Environment)).AppendLine();
            sbDetail.AppendLine(StringUtility.Indent(Environment.ToString()));

            sbDetail.AppendFormat("{0} : {1}", nameof(CurrentKey), CurrentKey).AppendLine();

            sbDetail.AppendFormat("{0} :", "Series").AppendLine();
            foreach (var item in this.SeriesList)
            {
                sbDetail.AppendLine(StringUtility.Indent(item.ToString()));
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(sbDetail.ToString()));
            return sb.ToString();
        }

        public void Clear()
        {
            // Resets the existing Environment object in place rather than replacing it, so
            // references held to it stay valid.
            Environment.Clear();
            CurrentKey = string.Empty;
            SeriesList.Clear();
        }

        /// <summary>
        /// 読込
        /// </summary>
        public void Load()
        {
            // Clearing first means a missing file leaves defaults and no series, and values from
            // an earlier Load do not mix with the new file.
            Clear();
            if (!File.Exists(Constants.SettingFilePath))
            {
                return;
            }

            XmlDocument xDoc = new XmlDocument();
            // XmlDocument.Load throws its own exceptions for a file that is not well-formed XML;
            // they are not turned into SettingFileFormatExeption.
            xDoc.Load(Constants.SettingFilePath);

            XmlNode xRoot = xDoc.DocumentElement;

            if (xRoot.Name != "ReportTool")
            {
                throw new SettingFileFormatExeption();
            }

            int fileVersion;
            // A missing or non-integer FileVersion throws here, and any version other than 1
            // throws below; ToolVersion is never checked.
            if (xRoot.Attributes["FileVersion"] == null
                || !int.TryParse(xRoot.Attributes["FileVersion"].Value, out fileVersion))
            {
                throw new SettingFileFormatExeption();
            }

            if (fileVersion == 1)
            {
                // If a child throws partway through, the settings keep whatever was read before
                // the failure.
                Load_Ver1(xRoot);
                return;
            }
            throw new SettingFileFormatExeption();
        }

        /// <summary>
        /// XML保存
        /// </summary>
        public void Save()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.AppendChild(xDoc.CreateComment("dalvalix 空調冷熱総合管理システム 帳票ツール"));

            XmlNode xRoot = xDoc.AppendChild(xDoc.CreateElement("ReportTool"));
            // Records the running program's version; Load does not read it back.
            xRoot.Attributes.Append(xDoc.CreateAttribute("ToolVersion")).Value = System.Windows.Forms.Application.ProductVersion;
            xRoot.Attributes.Append(xDoc.CreateAttribute("FileVersion")).Value = CURRENT_FILE_VERSION.ToString();

            Environment.Save(xRoot);

            xRoot.AppendChild(xDoc.CreateComment("系統管理"));

            XmlNode xSeriesSettings = xRoot.AppendChild(xDoc.CreateElement("SeriesSettings"));
            // Written as is, without checking it against the keys of the series in the list.
            xSeriesSettings.Attributes.Append(xDoc.CreateAttribute("CurrentKey")).Value = CurrentKey;

            foreach (var item in SeriesList)
            {
                item.Save(xSeriesSettings);
            }

            var folderPath = Path.GetDirectoryName(Constants.SettingFilePath);
            // The folder is created on demand so the first Save on a machine succeeds; xDoc.Save
            // then replaces any existing file.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            xDoc.Save(Constants.SettingFilePath);
        }

        /// <summary>
        /// 読込(ファイルバージョン1)
        /// </summary>
        private void Load_Ver1(XmlNode xRoot)
        {
            // Children are handled by element name, so their order does not matter; unknown
            // elements and the comments Save writes are skipped.
            foreach (XmlNode childNode in xRoot.ChildNodes)
            {
                if (childNode.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                switch (childNode.Name)
                {
                    case "EnvironmentSetting":
                        Environment.Load_Ver1(childNode);
                        break;

                    case "SeriesSettings":
                        foreach (XmlAttribute xAttribute in childNode.Attributes)
                        {
                            switch (xAttribute.Name)
                            {
                                case "CurrentKey":
                                    CurrentKey = xAttribute.Value;
                                    break;
                            }
                        }

                        // Each SeriesSetting child becomes a new object appended to SeriesList in
                        // file order; a second SeriesSettings element would add its series to the
                        // same list.
                        foreach (XmlNode xNode in childNode.ChildNodes)
                        {
                            if (xNode.NodeType != XmlNodeType.Element)
                            {
                                continue;
                            }
                            switch (xNode.Name)
                            {
                                case "SeriesSetting":
                                    SeriesSetting seriesSetting = new SeriesSetting();
                                    seriesSetting.Load_Ver1(xNode);
                                    SeriesList.Add(seriesSetting);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;

                }
            }
        }
        #endregion
    }
}
