/*
 * Holds one series' settings (number, name, key, configuration, five controller slots, lists of
 * export, report, unit and display settings, and an import setting) and moves them to and from
 * XML. The constructor builds the containers and then calls Clear, which fills in default entries.
 * Load_Ver1 then overwrites them from a SeriesSetting element. Exports, reports and displays are
 * only updated by matching an existing default entry on form, model, sheet and report type, and
 * never added, while units are replaced group by group with new objects. Save writes the grouped
 * layout that Load_Ver1 reads back, and Clone copies through the protected copy constructor by
 * calling Clone on every child setting.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Xml;

using ReportTool.Enums;
using ReportTool.Utilities;

namespace ReportTool.Settings
{
    //----------------------------------------------------------------------------------------------
    /// <summary>
    /// 系統設定
    /// </summary>
    //----------------------------------------------------------------------------------------------
    public class SeriesSetting : ICloneable
    {
        //==========================================================================================
        //----------------------------------------
        /// <summary>
        /// 系統番号
        /// </summary>
        //----------------------------------------
        public int No { get; set; }

        //----------------------------------------
        /// <summary>
        /// 系統名
        /// </summary>
        //----------------------------------------
        public string Name { get; set; }

        //----------------------------------------
        /// <summary>
        /// 系統KEY
        /// </summary>
        //----------------------------------------
        public string Key { get; set; }

        //----------------------------------------
        /// <summary>
        /// 系統構成
        /// </summary>
        //----------------------------------------
        public ConfigurationEnum Configuration { get; set; }

        //----------------------------------------
        /// <summary>
        /// コントローラ設定
        /// </summary>
        //----------------------------------------
        public ControllerSetting[] Controllers { get; private set; }

        //----------------------------------------
        /// <summary>
        /// 出力設定
        /// </summary>
        //----------------------------------------
        public List<ExportSetting> Exports { get; private set; }

        //----------------------------------------
        /// <summary>
        /// 帳票設定
        /// </summary>
        //----------------------------------------
        public List<ReportSetting> Reports { get; private set; }

        //----------------------------------------
        /// <summary>
        /// ユニット設定
        /// </summary>
        //----------------------------------------
        public List<UnitSetting> Units { get; private set; }

        //----------------------------------------
        /// <summary>
        /// 表示設定
        /// </summary>
        //----------------------------------------
        public List<DisplaySetting> Displays { get; private set; }

        //----------------------------------------
        /// <summary>
        /// 取込設定
        /// </summary>
        //----------------------------------------
        public ImportSetting Import { get; set; }

        //==========================================================================================
		//----------------------------------------
		/// <summary>
		/// コンストラクタ
		/// </summary>
		//----------------------------------------
		public SeriesSetting()
		{
            // コントローラ設定
            Controllers = new ControllerSetting[]
            {
                new ControllerSetting(0),
                new ControllerSetting(1),
                new ControllerSetting(2),
                new ControllerSetting(3),
                new ControllerSetting(4),
            };

            // The four lists and the Controllers array have private setters and are only assigned
            // in the constructor, so Clear, Load_Ver1 and callers change their contents but keep
            // the same list objects.
            Exports = new List<ExportSetting>();

            Reports = new List<ReportSetting>();

            Units = new List<UnitSetting>();

            Displays = new List<DisplaySetting>();

            // Import has a public setter, unlike the lists, so the object can be replaced; the
            // copy constructor replaces it with a clone of the source's import.
            Import = new ImportSetting();

            // Clear must come last because it writes into Controllers, all four lists and Import,
            // which would still be null before the lines above. It also sets the default No, Name,
            // Configuration and a fresh GUID Key, and it seeds nine exports, two reports and two
            // displays.
            Clear();
		}

        //----------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="setting">設定値</param>
        //----------------------------------------
        protected SeriesSetting(SeriesSetting setting) : this()
        {
            // this() has already run Clear, so each assignment here overwrites a default. In
            // particular the GUID Clear generated is replaced, so a clone has the same Key as its
            // source.
            No = setting.No;
            Name = setting.Name;
            Key = setting.Key;
            Configuration = setting.Configuration;

            // コントローラ設定
            for (var i = 0; i < setting.Controllers.Length; i++)
            {
                // Each of the five slots made by this() is replaced by the source controller's
                // Clone result at the same index. Both arrays are five long because Controllers is
                // only ever assigned the five-element array in the parameterless constructor.
                Controllers[i] = (ControllerSetting)setting.Controllers[i].Clone();
            }

            // Clearing first drops the nine default exports Clear just added, so the copy holds
            // exactly the source's entries, in the source's order, each being the result of that
            // entry's Clone.
            Exports.Clear();
            foreach (var e in setting.Exports)
            {
                Exports.Add((ExportSetting)e.Clone());
            }

            // This drops the two default reports from Clear, so only the source's reports remain,
            // cloned one by one.
            Reports.Clear();
            foreach (var r in setting.Reports)
            {
                Reports.Add((ReportSetting)r.Clone());
            }

            // Units is already empty after Clear, so this clear changes nothing in the current
            // flow; the loop then copies the source's units in order.
            Units.Clear();
            foreach (var u in setting.Units)
            {
                Units.Add((UnitSetting)u.Clone());
            }

            // This drops the two default displays from Clear before copying the source's displays.
            Displays.Clear();
            foreach (var d in setting.Displays)
            {
                Displays.Add((DisplaySetting)d.Clone());
            }

            // This replaces the ImportSetting created in this() with a clone of the source's.
            Import = (ImportSetting)setting.Import.Clone();
        }

        //----------------------------------------
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        //----------------------------------------
        public object Clone()
        {
            // The result has cloned controllers, cloned entries in all four lists, a cloned import
            // and the same No, Name, Key and Configuration as this instance.
            return new SeriesSetting(this);
        }

        //----------------------------------------
        /// <summary>
        /// 文字列取得
        /// </summary>
        /// <returns>文字列</returns>
        //----------------------------------------
        public override string ToString()
        {
            // inner collects one line per field and an indented block per child. At the end the
            // whole of inner is indented again under the type name, so child settings end up
            // nested one level deeper than the fields.
            var inner = new StringBuilder();

            // Each field becomes a "label : value" line, for example "No : 3". Configuration
            // prints its enum member name.
            inner.AppendFormat("{0} : {1}", "No", No).AppendLine();
            inner.AppendFormat("{0} : {1}", "Name", Name).AppendLine();
            inner.AppendFormat("{0} : {1}", "Key", Key).AppendLine();
            inner.AppendFormat("{0} : {1}", "Configuration", Configuration).AppendLine();

            // Each controller gets a header such as "Controllers[2] :", followed by its own
            // ToString text passed through StringUtility.Indent.
            for (var i = 0; i < Controllers.Length; i++)
            {
                inner.AppendFormat("{0} :", string.Format("Controllers[{0}]", i)).AppendLine();
                inner.AppendLine(StringUtility.Indent(Controllers[i].ToString()));
            }

            // Each list prints its header even when empty. Units right after Clear, for example,
            // gives only the "Units :" line.
            inner.AppendFormat("{0} :", "Exports").AppendLine();
            foreach (var e in Exports)
            {
                inner.AppendLine(StringUtility.Indent(e.ToString()));
            }

            inner.AppendFormat("{0} :", "Reports").AppendLine();
            foreach (var r in Reports)
            {
                inner.AppendLine(StringUtility.Indent(r.ToString()));
            }

            inner.AppendFormat("{0} :", "Units").AppendLine();
            foreach (var u in Units)
            {
                inner.AppendLine(StringUtility.Indent(u.ToString()));
            }

            inner.AppendFormat("{0} :", "Displays").AppendLine();
            foreach (var d in Displays)
            {
                inner.AppendLine(StringUtility.Indent(d.ToString()));
            }

            // Import is a single object, so it gets one header and one indented block.
            inner.AppendFormat("{0} :", "Import").AppendLine();
            inner.AppendLine(StringUtility.Indent(Import.ToString()));

            // GetType gives the runtime type, so a derived class calling this method shows its own
            // name on the first line.
            var sb = new StringBuilder();

            sb.AppendLine(GetType().ToString());
            sb.AppendLine(StringUtility.Indent(inner.ToString()));

            return sb.ToString();
        }

        //----------------------------------------
        /// <summary>
        /// クリア
        /// </summary>
        //----------------------------------------
        public void Clear()
        {
            // These are the identity defaults. Because Key gets a new GUID on every call, clearing
            // the same instance twice gives two different keys.
            No = 0;
            Name = "(系統)";
            Key = Guid.NewGuid().ToString();
            Configuration = ConfigurationEnum._200_Only;

            // Controllers are reset in place; the array and its five objects are kept.
            for (var i = 0; i < Controllers.Length; i++)
            {
                Controllers[i].Clear();
            }

            // The nine seeded exports are the only ones Load_Ver1 can set. It looks entries up by
            // their keys and never adds new ones, so an ExportSetting element that matches none of
            // these is ignored.
            Exports.Clear();
            // RefTemp exports use the two-argument constructor, and Load_Ver1 matches them on
            // report type alone (Hourly, Daily or Monthly).
            Exports.Add(new ExportSetting(ReportFormEnum.RefTemp, ReportTypeEnum.Hourly));
            Exports.Add(new ExportSetting(ReportFormEnum.RefTemp, ReportTypeEnum.Daily));
            Exports.Add(new ExportSetting(ReportFormEnum.RefTemp, ReportTypeEnum.Monthly));
            // EquipData exports carry model CU, a sheet type and a report type, and Load_Ver1 must
            // match all of them. Example: CU, Inspection, Yearly is the last of these six.
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Data, ReportTypeEnum.Daily));
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Data, ReportTypeEnum.Monthly));
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Data, ReportTypeEnum.Yearly));
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Inspection, ReportTypeEnum.Daily));
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Inspection, ReportTypeEnum.Monthly));
            Exports.Add(new ExportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Inspection, ReportTypeEnum.Yearly));

            // There is one report per form. The RefTemp one has ModelTypeEnum.None, so a
            // ReportSetting element in a RefTemp group matches it only when the element has no
            // parseable ModelType, or one that parses to None.
            Reports.Clear();
            Reports.Add(new ReportSetting(ReportFormEnum.RefTemp, ModelTypeEnum.None));
            Reports.Add(new ReportSetting(ReportFormEnum.EquipData, ModelTypeEnum.CU));

            // Units start empty and are only filled by Load_Ver1, which builds new UnitSetting
            // objects from the file, or by the copy constructor.
            Units.Clear();

            // These are the Data and Inspection displays for EquipData CU. Load_Ver1 updates these
            // two and adds no others.
            Displays.Clear();
            Displays.Add(new DisplaySetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Data));
            Displays.Add(new DisplaySetting(ReportFormEnum.EquipData, ModelTypeEnum.CU, SheetTypeEnum.Inspection));

            // Import is cleared in place rather than replaced.
            Import.Clear();
        }

        //----------------------------------------
        /// <summary>
        /// 設定ファイル読込
        /// </summary>
        /// <param name="xRoot">ルート要素</param>
        //----------------------------------------
        public void Load_Ver1(XmlNode xRoot)
        {
            // 属性
            foreach (XmlAttribute attrib in xRoot.Attributes)
            {
                // Unknown attribute names are ignored. A missing attribute leaves the current
                // value in place, for example the GUID Key from Clear.
                switch (attrib.Name)
                {
                    // 系統番号
                    case "No":
                        {
                            // A non-integer No, such as "A1", throws SettingFileFormatExeption.
                            // Attributes already applied stay changed, because nothing is rolled
                            // back.
                            if (!int.TryParse(attrib.Value, out var no))
                            {
                                throw new SettingFileFormatExeption();
                            }
                            No = no;
                            break;
                        }

                    // 系統名
                    case "Name":
                        {
                            // Name and Key are taken exactly as written, including empty values.
                            Name = attrib.Value;
                            break;
                        }

                    // 系統KEY
                    case "Key":
                        {
                            Key = attrib.Value;
                            break;
                        }

                    // 系統構成
                    case "Configuration":
                        {
                            // This Enum.TryParse overload is case-sensitive and also accepts
                            // numeric text, even a number that names no member. Only text it
                            // cannot parse at all throws.
                            if (!Enum.TryParse(attrib.Value, out ConfigurationEnum configuration))
                            {
                                throw new SettingFileFormatExeption();
                            }
                            Configuration = configuration;
                            break;
                        }
                }
            }

            // 子要素
            foreach (XmlNode nodeChild in xRoot.ChildNodes)
            {
                // Only elements are read, so whitespace, text and the comments that Save writes
                // are skipped.
                if (nodeChild.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Child elements with other names fall through the switch and are ignored.
                switch (nodeChild.Name)
                {
                    // コントローラ設定
                    case "ControllerSettings":
                        {
                            foreach (XmlNode nodeGrand in nodeChild.ChildNodes)
                            {
                                if (nodeGrand.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }

                                if (nodeGrand.Name != "ControllerSetting")
                                {
                                    continue;
                                }

                                // A ControllerSetting element without a No attribute goes to slot
                                // 0.
                                var no = 0;
                                foreach (XmlAttribute attrib in nodeGrand.Attributes)
                                {
                                    if (attrib.Name != "No")
                                    {
                                        continue;
                                    }

                                    if (!int.TryParse(attrib.Value, out var n))
                                    {
                                        throw new SettingFileFormatExeption();
                                    }

                                    no = n;
                                }

                                // The index is checked against the bounds 0 and 4 of the five-slot
                                // array before it is used, and a failed check throws. Two elements
                                // with the same No both load into one slot, the later one applied
                                // last.
                                if (!NumericUtility.CheckRange(no, 0, 4))
                                {
                                    throw new SettingFileFormatExeption();
                                }

                                // The existing slot object reads the element itself; it is not
                                // replaced.
                                Controllers[no].Load_Ver1(nodeGrand);
                            }
                            break;
                        }

                    // 出力設定
                    case "ExportSettings":
                        {
                            // The group's ReportForm attribute sets the form for every
                            // ExportSetting inside the group. Anonymous types are immutable, so a
                            // change builds a new instance of the same shape. If the attribute is
                            // missing or unparseable the form stays None, and no export in that
                            // group can match.
                            var conditionExSetting = new
                            {
                                reportForm = ReportFormEnum.None,
                            };

                            foreach (XmlAttribute attrib in nodeChild.Attributes)
                            {
                                if (attrib.Name != "ReportForm")
                                {
                                    continue;
                                }

                                // Unlike the root attributes, an unparseable value here is skipped
                                // instead of throwing.
                                if (!Enum.TryParse<ReportFormEnum>(attrib.Value, out var reportform))
                                {
                                    continue;
                                }
                                conditionExSetting = new { reportForm = reportform, };
                            }

                            foreach (XmlNode nodeGrand in nodeChild.ChildNodes)
                            {
                                if (nodeGrand.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }

                                if (nodeGrand.Name != "ExportSetting")
                                {
                                    continue;
                                }

                                // Each element's keys start at None. Every recognised, parseable
                                // attribute replaces one key by building a new instance that
                                // carries the other values over.
                                var conditionSetting = new
                                {
                                    Parent = conditionExSetting,
                                    modelType = ModelTypeEnum.None,
                                    sheetType = SheetTypeEnum.None,
                                    reportType = ReportTypeEnum.None,
                                };

                                foreach (XmlAttribute attrib in nodeGrand.Attributes)
                                {
                                    switch (attrib.Name)
                                    {
                                        case "ModelType":
                                            // The continue inside this switch moves to the next
                                            // attribute, so an unparseable ModelType leaves that
                                            // key at None; SheetType and ReportType below behave
                                            // the same way.
                                            if (!Enum.TryParse<ModelTypeEnum>(attrib.Value, out var modelType))
                                            {
                                                continue;
                                            }
                                            conditionSetting = new
                                            {
                                                Parent = conditionSetting.Parent,
                                                modelType = modelType,
                                                sheetType = conditionSetting.sheetType,
                                                reportType = conditionSetting.reportType,
                                            };
                                            break;

                                        case "SheetType":
                                            if (!Enum.TryParse<SheetTypeEnum>(attrib.Value, out var sheetType))
                                            {
                                                continue;
                                            }
                                            conditionSetting = new
                                            {
                                                Parent = conditionSetting.Parent,
                                                modelType = conditionSetting.modelType,
                                                sheetType = sheetType,
                                                reportType = conditionSetting.reportType,
                                            };
                                            break;

                                        case "ReportType":
                                            if (!Enum.TryParse<ReportTypeEnum>(attrib.Value, out var reportType))
                                            {
                                                continue;
                                            }
                                            conditionSetting = new
                                            {
                                                Parent = conditionSetting.Parent,
                                                modelType = conditionSetting.modelType,
                                                sheetType = conditionSetting.sheetType,
                                                reportType = reportType,
                                            };
                                            break;
                                    }
                                }

                                ExportSetting setting = null;

                                // The lookup depends on the group's form. Example: in a RefTemp
                                // group, ReportType="Daily" finds the RefTemp Daily default even
                                // if the element also has ModelType or SheetType, because those
                                // are not compared. An EquipData element needs model, sheet and
                                // report type all to match. A form of None leaves setting null.
                                switch (conditionSetting.Parent.reportForm)
                                {
                                    case ReportFormEnum.RefTemp:
                                        setting = Exports.FirstOrDefault(e =>
                                            e.ReportForm == conditionSetting.Parent.reportForm &&
                                            e.ReportType == conditionSetting.reportType
                                            );
                                        break;

                                    case ReportFormEnum.EquipData:
                                        setting = Exports.FirstOrDefault(e =>
                                            e.ReportForm == conditionSetting.Parent.reportForm &&
                                            e.ModelType == conditionSetting.modelType &&
                                            e.SheetType == conditionSetting.sheetType &&
                                            e.ReportType == conditionSetting.reportType
                                            );
                                        break;
                                }

                                // With no match the element is dropped without error and no export
                                // is created.
                                if (setting != null)
                                {
                                    setting.Load_Ver1(nodeGrand);
                                }
                            }
                            break;
                        }

                    // 帳票設定
                    case "ReportSettings":
                        {
                            // The group's ReportForm is read the same way as for ExportSettings;
                            // missing or unparseable values leave None.
                            var conditionExSetting = new
                            {
                                reportForm = ReportFormEnum.None,
                            };

                            foreach (XmlAttribute attrib in nodeChild.Attributes)
                            {
                                if (attrib.Name != "ReportForm")
                                {
                                    continue;
                                }

                                if (!Enum.TryParse<ReportFormEnum>(attrib.Value, out var reportform))
                                {
                                    continue;
                                }
                                conditionExSetting = new { reportForm = reportform, };
                            }

                            foreach (XmlNode nodeGrand in nodeChild.ChildNodes)
                            {
                                if (nodeGrand.NodeType != XmlNodeType.Element)
                                {
                                    continue;
                                }

                                // A ReportSettings group holds three kinds of children.
                                // ReportSetting updates an existing report, UnitSettings replaces
                                // a group of units, and DisplaySetting updates an existing
                                // display.
                                switch (nodeGrand.Name)
                                {
                                    // 帳票設定
                                    case "ReportSetting":
                                        {
                                            var conditionReSetting = new
                                            {
                                                Parent = conditionExSetting,
                                                modelType = ModelTypeEnum.None,
                                            };

                                            foreach (XmlAttribute attrib in nodeGrand.Attributes)
                                            {
                                                if (attrib.Name != "ModelType")
                                                {
                                                    continue;
                                                }

                                                if (!Enum.TryParse<ModelTypeEnum>(attrib.Value, out var modelType))
                                                {
                                                    continue;
                                                }
                                                conditionReSetting = new
                                                {
                                                    Parent = conditionExSetting,
                                                    modelType = modelType,
                                                };
                                            }

                                            // Reports are matched on form and model. A RefTemp
                                            // group with no ModelType finds the RefTemp/None
                                            // default, and an EquipData group with ModelType="CU"
                                            // finds the other default.
                                            var setting = Reports.FirstOrDefault(e =>
                                                e.ReportForm == conditionReSetting.Parent.reportForm &&
                                                e.ModelType == conditionReSetting.modelType
                                                );
                                            // This continue moves on to the group's next child. It
                                            // has the same effect as the break after Load_Ver1, so
                                            // an unmatched element is ignored.
                                            if (setting == null)
                                            {
                                                continue;
                                            }

                                            setting.Load_Ver1(nodeGrand);

                                            break;
                                        }

                                    // ユニット設定
                                    case "UnitSettings":
                                        {
                                            var conditionSetting = new
                                            {
                                                Parent = conditionExSetting,
                                                modelType = ModelTypeEnum.None,
                                            };

                                            foreach (XmlAttribute attrib in nodeGrand.Attributes)
                                            {
                                                if (attrib.Name != "ModelType")
                                                {
                                                    continue;
                                                }

                                                if (!Enum.TryParse<ModelTypeEnum>(attrib.Value, out var modelType))
                                                {
                                                    continue;
                                                }
                                                conditionSetting = new
                                                {
                                                    Parent = conditionExSetting,
                                                    modelType = modelType,
                                                };
                                            }

                                            // Existing units for this form and model are removed
                                            // before the file's units are added, so the file
                                            // replaces them instead of appending. A second
                                            // UnitSettings element with the same ModelType in the
                                            // same group wipes out the units the first one added.
                                            // Units with other combinations are left alone.
                                            Units.RemoveAll(e =>
                                                e.ReportForm == conditionSetting.Parent.reportForm &&
                                                e.ModelType == conditionSetting.modelType
                                                );

                                            foreach (XmlNode nodeGreatGrand in nodeGrand.ChildNodes)
                                            {
                                                if (nodeGreatGrand.NodeType != XmlNodeType.Element)
                                                {
                                                    continue;
                                                }

                                                if (nodeGreatGrand.Name != "UnitSetting")
                                                {
                                                    continue;
                                                }

                                                // Each UnitSetting element becomes a new object
                                                // tagged with the group's form and model before its
                                                // own Load_Ver1 reads the rest. Save later filters
                                                // units on these tags.
                                                var setting = new UnitSetting()
                                                {
                                                    ReportForm = conditionSetting.Parent.reportForm,
                                                    ModelType = conditionSetting.modelType,
                                                };
                                                setting.Load_Ver1(nodeGreatGrand);

                                                // Units are appended in file order, which is the
                                                // order Save writes them back.
                                                Units.Add(setting);
                                            }
                                        }
                                        break;

                                    // 表示設定
                                    case "DisplaySetting":
                                        {
                                            // Displays are keyed on form, model and sheet. The
                                            // attributes are parsed the same way as for exports,
                                            // and unparseable values are skipped.
                                            var conditionSetting = new
                                            {
                                                Parent = conditionExSetting,
                                                modelType = ModelTypeEnum.None,
                                                sheetType = SheetTypeEnum.None,
                                            };

                                            foreach (XmlAttribute attrib in nodeGrand.Attributes)
                                            {
                                                switch (attrib.Name)
                                                {
                                                    case "ModelType":
                                                        if (!Enum.TryParse<ModelTypeEnum>(attrib.Value, out var modelType))
                                                        {
                                                            continue;
                                                        }
                                                        conditionSetting = new
                                                        {
                                                            Parent = conditionSetting.Parent,
                                                            modelType = modelType,
                                                            sheetType = conditionSetting.sheetType,
                                                        };
                                                        break;

                                                    case "SheetType":
                                                        if (!Enum.TryParse<SheetTypeEnum>(attrib.Value, out var sheetType))
                                                        {
                                                            continue;
                                                        }
                                                        conditionSetting = new
                                                        {
                                                            Parent = conditionSetting.Parent,
                                                            modelType = conditionSetting.modelType,
                                                            sheetType = sheetType,
                                                        };
                                                        break;
                                                }
                                            }

                                            // Example: in an EquipData group, ModelType="CU" with
                                            // SheetType="Data" finds the Data display from Clear.
                                            // Any other combination finds nothing and the element
                                            // is ignored.
                                            var setting = Displays.FirstOrDefault(e =>
                                                e.ReportForm == conditionSetting.Parent.reportForm &&
                                                e.ModelType == conditionSetting.modelType &&
                                                e.SheetType == conditionSetting.sheetType
                                                );
                                            if (setting != null)
                                            {
                                                setting.Load_Ver1(nodeGrand);
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        }

                    // 取込設定
                    case "ImportSetting":
                        {
                            // The existing ImportSetting object reads the element in place.
                            Import.Load_Ver1(nodeChild);
                            break;
                        }
                }
            }
        }

        //----------------------------------------
        /// <summary>
        /// 設定ファイル保存
        /// </summary>
        //----------------------------------------
        public void Save(XmlNode xRoot)
        {
            // Every node is created from xRoot's owner document so that it can be appended under
            // xRoot. Passing the XmlDocument itself fails, because its OwnerDocument is null.
            var xd = xRoot.OwnerDocument;

            // A comment goes before the SeriesSetting element and another before each group.
            // Load_Ver1 skips these because it only reads elements.
            xRoot.AppendChild(xd.CreateComment("系統設定"));
            var node = xRoot.AppendChild(xd.CreateElement("SeriesSetting"));

            // The four identity fields are written as attributes, in the text forms Load_Ver1
            // parses back: No as an integer and Configuration as its enum member name.
            node.Attributes.Append(xd.CreateAttribute("No")).Value = No.ToString();
            node.Attributes.Append(xd.CreateAttribute("Name")).Value = Name;
            node.Attributes.Append(xd.CreateAttribute("Key")).Value = Key;
            node.Attributes.Append(xd.CreateAttribute("Configuration")).Value = Configuration.ToString();

            node.AppendChild(xd.CreateComment("コントローラ設定"));
            // All five controllers are written in array order. Load_Ver1 puts each one back into
            // its slot by its No attribute.
            var nodeController = node.AppendChild(xd.CreateElement("ControllerSettings"));
            foreach (var setting in Controllers)
            {
                setting.Save(nodeController);
            }

            node.AppendChild(xd.CreateComment("庫内温度帳票 出力設定"));
            // Exports are split into two ExportSettings groups by form, each tagged with
            // ReportForm so Load_Ver1 can restore the form for the elements inside.
            var nodeExRefTemp = node.AppendChild(xd.CreateElement("ExportSettings"));
            var reportFormRefTemp = nodeExRefTemp.Attributes.Append(xd.CreateAttribute("ReportForm"));
            {
                reportFormRefTemp.Value = ReportFormEnum.RefTemp.ToString();

                nodeExRefTemp.AppendChild(xd.CreateComment("時間別"));
                // Exports are written in a fixed order by report type, with a comment before each.
                // An entry whose combination is not one of the nine filtered here is not saved.
                // Since Clear seeds exactly these nine, the default case gives one entry per
                // heading.
                foreach (var setting in Exports.Where(e =>
                                        e.ReportForm == ReportFormEnum.RefTemp &&
                                        e.ReportType == ReportTypeEnum.Hourly
                                        ))
                {
                    setting.Save(nodeExRefTemp);
                }

                nodeExRefTemp.AppendChild(xd.CreateComment("日別"));
                foreach (var setting in Exports.Where(e =>
                                        e.ReportForm == ReportFormEnum.RefTemp &&
                                        e.ReportType == ReportTypeEnum.Daily
                                        ))
                {
                    setting.Save(nodeExRefTemp);
                }

                nodeExRefTemp.AppendChild(xd.CreateComment("月別"));
                foreach (var setting in Exports.Where(e =>
                                        e.ReportForm == ReportFormEnum.RefTemp &&
                                        e.ReportType == ReportTypeEnum.Monthly
                                        ))
                {
                    setting.Save(nodeExRefTemp);
                }

                node.AppendChild(xd.CreateComment("機器データ帳票 出力設定"));
                // The braces here only form scope blocks. The EquipData group is still appended to
                // node, as a sibling of the RefTemp group.
                var nodeExEquipData = node.AppendChild(xd.CreateElement("ExportSettings"));
                var reportFormEquipData = nodeExEquipData.Attributes.Append(xd.CreateAttribute("ReportForm"));
                {
                    reportFormEquipData.Value = ReportFormEnum.EquipData.ToString();

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 データシート 日別"));
                    // Six filters follow: CU Data and CU Inspection, each for Daily, Monthly and
                    // Yearly.
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Data &&
                                                            e.ReportType == ReportTypeEnum.Daily
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 データシート 月別"));
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Data &&
                                                            e.ReportType == ReportTypeEnum.Monthly
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 データシート 年別"));
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Data &&
                                                            e.ReportType == ReportTypeEnum.Yearly
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 点検シート 日別"));
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Inspection &&
                                                            e.ReportType == ReportTypeEnum.Daily
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 点検シート 月別"));
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Inspection &&
                                                            e.ReportType == ReportTypeEnum.Monthly
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    nodeExEquipData.AppendChild(xd.CreateComment("冷凍機 点検シート 年別"));
                    foreach (var setting in Exports.Where(e =>
                                                            e.ReportForm == ReportFormEnum.EquipData &&
                                                            e.ModelType == ModelTypeEnum.CU &&
                                                            e.SheetType == SheetTypeEnum.Inspection &&
                                                            e.ReportType == ReportTypeEnum.Yearly
                                                            ))
                    {
                        setting.Save(nodeExEquipData);
                    }

                    node.AppendChild(xd.CreateComment("庫内温度帳票 帳票設定"));
                    // Reports, units and displays are written into two ReportSettings groups,
                    // again tagged with ReportForm, matching the grouping Load_Ver1 expects.
                    var nodesetRefTemp = node.AppendChild(xd.CreateElement("ReportSettings"));
                    var reportFormSetRefTemp = nodesetRefTemp.Attributes.Append(xd.CreateAttribute("ReportForm"));
                    {
                        reportFormSetRefTemp.Value = ReportFormEnum.RefTemp.ToString();

                        nodesetRefTemp.AppendChild(xd.CreateComment("(共通) 帳票設定"));
                        // Every RefTemp report is written here, whatever its model.
                        foreach (var setting in Reports.Where(e => e.ReportForm == ReportFormEnum.RefTemp))
                        {
                            setting.Save(nodesetRefTemp);
                        }

                        nodesetRefTemp.AppendChild(xd.CreateComment("低温機器 ユニット設定"));
                        // A UnitSettings element is written for HiQ even when no unit matches,
                        // giving an empty group. On load, an empty group still runs RemoveAll for
                        // RefTemp and HiQ.
                        var nodeunitHiQ = nodesetRefTemp.AppendChild(xd.CreateElement("UnitSettings"));
                        var modelUnitTypeHiQ = nodeunitHiQ.Attributes.Append(xd.CreateAttribute("ModelType"));
                        modelUnitTypeHiQ.Value = ModelTypeEnum.HiQ.ToString();
                        // Only RefTemp units with model HiQ go here. RefTemp units with a model
                        // other than HiQ, PAC or DU are not written anywhere.
                        foreach (var setting in Units.Where(e => e.ReportForm == ReportFormEnum.RefTemp && e.ModelType == ModelTypeEnum.HiQ))
                        {
                            setting.Save(nodeunitHiQ);
                        }

                        nodesetRefTemp.AppendChild(xd.CreateComment("空調機 ユニット設定"));
                        // This is the same pattern as HiQ, for RefTemp units with model PAC.
                        var nodeUnitPAC = nodesetRefTemp.AppendChild(xd.CreateElement("UnitSettings"));
                        var modelUnitTypePAC = nodeUnitPAC.Attributes.Append(xd.CreateAttribute("ModelType"));
                        modelUnitTypePAC.Value = ModelTypeEnum.PAC.ToString();
                        foreach (var setting in Units.Where(e => e.ReportForm == ReportFormEnum.RefTemp && e.ModelType == ModelTypeEnum.PAC))
                        {
                            setting.Save(nodeUnitPAC);
                        }

                        nodesetRefTemp.AppendChild(xd.CreateComment("除湿機 ユニット設定"));
                        // This is the same pattern again, for RefTemp units with model DU.
                        var nodeUnitDU = nodesetRefTemp.AppendChild(xd.CreateElement("UnitSettings"));
                        var modelUnitTypeDU = nodeUnitDU.Attributes.Append(xd.CreateAttribute("ModelType"));
                        modelUnitTypeDU.Value = ModelTypeEnum.DU.ToString();
                        foreach (var setting in Units.Where(e => e.ReportForm == ReportFormEnum.RefTemp && e.ModelType == ModelTypeEnum.DU))
                        {
                            setting.Save(nodeUnitDU);
                        }

                        node.AppendChild(xd.CreateComment("機器データ帳票 帳票設定"));
                        // The EquipData group holds CU reports, CU units, then the Data and
                        // Inspection displays, in that order.
                        var nodesetEquipdata = node.AppendChild(xd.CreateElement("ReportSettings"));
                        var reportFormSetEquipData = nodesetEquipdata.Attributes.Append(xd.CreateAttribute("ReportForm"));
                        {
                            reportFormSetEquipData.Value = ReportFormEnum.EquipData.ToString();

                            nodesetEquipdata.AppendChild(xd.CreateComment("冷凍機 帳票設定"));
                            // Only CU reports are written. An EquipData report with any other
                            // model is not saved.
                            foreach (var setting in Reports.Where(e => e.ReportForm == ReportFormEnum.EquipData && e.ModelType == ModelTypeEnum.CU))
                            {
                                setting.Save(nodesetEquipdata);
                            }

                            nodesetEquipdata.AppendChild(xd.CreateComment("冷凍機 ユニット設定"));
                            // Only EquipData units with model CU are written, under one
                            // UnitSettings group tagged CU.
                            var nodeUnitEquipdata = nodesetEquipdata.AppendChild(xd.CreateElement("UnitSettings"));
                            var modelUnitEquipdata = nodeUnitEquipdata.Attributes.Append(xd.CreateAttribute("ModelType"));
                            modelUnitEquipdata.Value = ModelTypeEnum.CU.ToString();
                            foreach (var setting in Units.Where(e => e.ReportForm == ReportFormEnum.EquipData && e.ModelType == ModelTypeEnum.CU))
                            {
                                setting.Save(nodeUnitEquipdata);
                            }

                            nodesetEquipdata.AppendChild(xd.CreateComment("冷凍機 データシート設定"));
                            // Each display writes its own element straight into the group, where
                            // Load_Ver1 looks for DisplaySetting elements.
                            foreach (var setting in Displays.Where(e =>
                                                                    e.ReportForm == ReportFormEnum.EquipData &&
                                                                    e.ModelType == ModelTypeEnum.CU &&
                                                                    e.SheetType == SheetTypeEnum.Data
                                                                    ))
                            {
                                setting.Save(nodesetEquipdata);
                            }

                            nodesetEquipdata.AppendChild(xd.CreateComment("冷凍機 点検シート設定"));
                            foreach (var setting in Displays.Where(e =>
                                                                    e.ReportForm == ReportFormEnum.EquipData &&
                                                                    e.ModelType == ModelTypeEnum.CU &&
                                                                    e.SheetType == SheetTypeEnum.Inspection
                                                                    ))
                            {
                                setting.Save(nodesetEquipdata);
                            }

                            // Import.Save receives node, so its output goes under the
                            // SeriesSetting element rather than inside a ReportSettings group. It
                            // comes after the EquipData group because it is appended last, and
                            // Load_Ver1 reads it from an ImportSetting child of the SeriesSetting
                            // element.
                            Import.Save(node);
                        }
                    }
                }
            }
        }
    }
}
