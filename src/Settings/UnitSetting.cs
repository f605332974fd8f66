/*
 * Holds the settings of one registered unit and moves them to and from XML. The eight report and
 * graph visibility switches are not stored separately: each boolean property reads or writes one
 * bit of the VisibleStatus integer, so VisibleStatus is the only form that is saved and loaded.
 * The constructor calls Clear to set defaults, and the copy constructor runs that first and then
 * copies every field, which Clone relies on. Save appends a UnitSetting element whose attributes
 * depend on ModelType, and Load_Ver1 reads such attributes back into an existing instance.
 */
using System;
using System.Text;

using System.Xml;

using ReportTool.Enums;

namespace ReportTool.Settings
{
	/// <summary>
	/// AE/GW登録情報
	/// </summary>
	public class UnitSetting : ICloneable
	{
		/// <summary>
		/// 帳票種別
		/// </summary>
		public ReportFormEnum ReportForm
		{
			get;
			set;
		}

		/// <summary>
		/// 機種識別
		/// </summary>
		public ModelTypeEnum ModelType
		{
			get;
			set;
		}

		/// <summary>
		/// 室系統ID
		/// </summary>
		public int RoomId
		{
			get;
			set;
		}

		/// <summary>
		/// 室系統名
		/// </summary>
		public string RoomName
		{
			get;
			set;
		}

		/// <summary>
		/// グループID
		/// </summary>
		public int GroupId
		{
			get;
			set;
		}

		/// <summary>
		/// グループ名
		/// </summary>
		public string GroupName
		{
			get;
			set;
		}

		/// <summary>
		/// 設置場所ID
		/// </summary>
		public int LocationId
		{
			get;
			set;
		}

		/// <summary>
		/// 設置場所名
		/// </summary>
		public string LocationName
		{
			get;
			set;
		}

		/// <summary>
		/// 登録アドレス
		/// </summary>
		public UnitAddress UnitAddress
		{
			get;
			set;
		}

		/// <summary>
		/// 表示設定
		/// </summary>
		public int VisibleStatus
		{
			get;
			set;
		}

		/// <summary>
		/// 機器メーカー名
		/// </summary>
		public string EquipMaker
		{
			get;
			set;
		}

		/// <summary>
		/// 機種正式名
		/// </summary>
		public string EquipName
		{
			get;
			set;
		}

		/// <summary>
		/// 電源
		/// </summary>
		public string DeclaredPower
		{
			get;
			set;
		}

		/// <summary>
		/// 形名
		/// </summary>
		public string Model
		{
			get;
			set;
		}

		/// <summary>
		/// 冷媒種類
		/// </summary>
		public string FreonType
		{
			get;
			set;
		}

		/// <summary>
		/// 設置年月日
		/// </summary>
		public DateTime? InstallationDate
		{
			get;
			set;
		}

		/// <summary>
		/// 制御対象の有無
		/// </summary>
		public bool IsExport
		{
			get;
			set;
		}

		/// <summary>
		/// （報告書）冷房吸込温度．表示
		/// </summary>
		public bool ReportRefTempVisible
		{
			// True when this switch's bit is set; the > 0 test holds because no flag uses the sign
			// bit.
			get { return (this.VisibleStatus & ReportRefTempFlag) > 0; }
			set
			{
				// Setting ORs the bit in and clearing ANDs with its complement, so the other
				// switches keep their bits; for example VisibleStatus 0x00020001 set to false here
				// becomes 0x00020000.
				if (value)
				{
					this.VisibleStatus |= ReportRefTempFlag;
				}
				else
				{
					this.VisibleStatus &= ~ReportRefTempFlag;
				}
			}
		}

		/// <summary>
		/// （報告書）外気温度．表示
		/// </summary>
		public bool ReportOutsideTempVisible
		{
			get { return (this.VisibleStatus & ReportOutsideTempFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= ReportOutsideTempFlag;
				}
				else
				{
					this.VisibleStatus &= ~ReportOutsideTempFlag;
				}
			}
		}

		/// <summary>
		/// （報告書）オプションセンサ．表示
		/// </summary>
		public bool ReportOptionSensorVisible
		{
			get { return (this.VisibleStatus & ReportOptionSensorFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= ReportOptionSensorFlag;
				}
				else
				{
					this.VisibleStatus &= ~ReportOptionSensorFlag;
				}
			}
		}

		/// <summary>
		/// （報告書）冷房吸込相対湿度．表示
		/// </summary>
		public bool ReportRefHumidityVisible
		{
			get { return (this.VisibleStatus & ReportRefHumidityFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= ReportRefHumidityFlag;
				}
				else
				{
					this.VisibleStatus &= ~ReportRefHumidityFlag;
				}
			}
		}

		/// <summary>
		/// （グラフ）冷房吸込温度．表示
		/// </summary>
		public bool GraphRefTempVisible
		{
			get { return (this.VisibleStatus & GraphRefTempFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= GraphRefTempFlag;
				}
				else
				{
					this.VisibleStatus &= ~GraphRefTempFlag;
				}
			}
		}

		/// <summary>
		/// （グラフ）外気温度．表示
		/// </summary>
		public bool GraphOutsideTempVisible
		{
			get { return (this.VisibleStatus & GraphOutsideTempFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= GraphOutsideTempFlag;
				}
				else
				{
					this.VisibleStatus &= ~GraphOutsideTempFlag;
				}
			}
		}

		/// <summary>
		/// （グラフ）オプションセンサ．表示
		/// </summary>
		public bool GraphOptionSensorVisible
		{
			get { return (this.VisibleStatus & GraphOptionSensorFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= GraphOptionSensorFlag;
				}
				else
				{
					this.VisibleStatus &= ~GraphOptionSensorFlag;
				}
			}
		}

		/// <summary>
		/// （グラフ）冷房吸込相対湿度．表示
		/// </summary>
		public bool GraphRefHumidityVisible
		{
			get { return (this.VisibleStatus & GraphRefHumidityFlag) > 0; }
			set
			{
				if (value)
				{
					this.VisibleStatus |= GraphRefHumidityFlag;
				}
				else
				{
					this.VisibleStatus &= ~GraphRefHumidityFlag;
				}
			}
		}

		/// <summary>
		/// Report switches use bits 0 to 3 and graph switches bits 16 to 19, so the two groups
		/// never overlap; ReportRefTempVisible plus GraphOutsideTempVisible gives 1 | 0x20000 =
		/// 0x00020001, which is 131073 as written to the VisibleStatus attribute.
		/// </summary>
		private const int ReportRefTempFlag = 1 << 0;
		private const int ReportOutsideTempFlag = 1 << 1;
		private const int ReportOptionSensorFlag = 1 << 2;
		private const int ReportRefHumidityFlag = 1 << 3;
		private const int GraphRefTempFlag = 1 << 16;
		private const int GraphOutsideTempFlag = 1 << 17;
		private const int GraphOptionSensorFlag = 1 << 18;
		private const int GraphRefHumidityFlag = 1 << 19;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UnitSetting()
		{
			// Every instance starts from the Clear defaults, so only ReportRefTempVisible is on
			// and IsExport is true.
			this.Clear();
		}

		/// <summary>
		/// コピーコンストラクタ
		/// </summary>
		/// <param name="setting"></param>
		protected UnitSetting(UnitSetting setting)
			: this()
		{
			// The this() call has already run Clear, so every assignment below overwrites a
			// default; UnitAddress is a reference, so the copy and the source share the same
			// UnitAddress object.
			this.ReportForm = setting.ReportForm;

			this.ModelType = setting.ModelType;
			this.RoomId = setting.RoomId;
			this.RoomName = setting.RoomName;
			this.GroupId = setting.GroupId;
			this.GroupName = setting.GroupName;
			this.LocationId = setting.LocationId;
			this.LocationName = setting.LocationName;
			this.UnitAddress = setting.UnitAddress;
			this.VisibleStatus = setting.VisibleStatus;
			this.EquipMaker = setting.EquipMaker;
			this.EquipName = setting.EquipName;
			this.DeclaredPower = setting.DeclaredPower;
			this.Model = setting.Model;
			this.FreonType = setting.FreonType;
			this.InstallationDate = setting.InstallationDate;
			this.IsExport = setting.IsExport;
		}

		/// <summary>
		/// 複製
		/// </summary>
		/// <returns>複製オブジェクト</returns>
		public object Clone()
		{
			// Always builds a UnitSetting through the copy constructor, even when called on a
			// derived instance.
			return new UnitSetting(this);
		}

		/// <summary>
		/// オブジェクトのメンバーの状態を文字列化して返却する．
		/// </summary>
		/// <returns>オブジェクトのメンバーの状態を文字列化した</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendLine(this.GetType().ToString());
			sb.AppendFormat("{0} : {1}", "ReportForm", this.ReportForm).AppendLine();
			sb.AppendFormat("{0} : {1}", "ModelType", this.ModelType).AppendLine();
			sb.AppendFormat("{0} : {1}", "RoomId", this.RoomId).AppendLine();
			sb.AppendFormat("{0} : {1}", "RoomName", this.RoomName).AppendLine();
			sb.AppendFormat("{0} : {1}", "GroupId", this.GroupId).AppendLine();
			sb.AppendFormat("{0} : {1}", "GroupName", this.GroupName).AppendLine();
			sb.AppendFormat("{0} : {1}", "LocationId", this.LocationId).AppendLine();
			sb.AppendFormat("{0} : {1}", "LocationName", this.LocationName).AppendLine();
			sb.AppendFormat("{0} : {1}", "UnitAddress", this.UnitAddress).AppendLine();
			// Printed as eight hex digits so the report bits (low word) and graph bits (high word)
			// read apart, for example 00020001.
			sb.AppendFormat("{0} : {1:X8}", "VisibleStatus", this.VisibleStatus).AppendLine();
			sb.AppendFormat("{0} : {1}", "EquipMaker", this.EquipMaker).AppendLine();
			sb.AppendFormat("{0} : {1}", "EquipName", this.EquipName).AppendLine();
			sb.AppendFormat("{0} : {1}", "DeclaredPower", this.DeclaredPower).AppendLine();
			sb.AppendFormat("{0} : {1}", "Model", this.Model).AppendLine();
			sb.AppendFormat("{0} : {1}", "FreonType", this.FreonType).AppendLine();
			sb.AppendFormat("{0} : {1}", "InstallationDate", this.InstallationDate).AppendLine();
			sb.AppendFormat("{0} : {1}", "IsExport", this.IsExport).AppendLine();

			return sb.ToString();
		}

		/// <summary>
		/// インスタンスの初期化処理
		/// </summary>
		public void Clear()
		{
			this.ReportForm = ReportFormEnum.None;

			this.ModelType = ModelTypeEnum.None;
			this.RoomId = 0;
			this.RoomName = string.Empty;
			this.GroupId = 0;
			this.GroupName = string.Empty;
			this.LocationId = 0;
			this.LocationName = string.Empty;
			this.UnitAddress = null;
			// Default visibility is VisibleStatus 1: only ReportRefTempVisible is true and every
			// other report and graph switch is off.
			this.VisibleStatus = ReportRefTempFlag;
			this.EquipMaker = string.Empty;
			this.EquipName = string.Empty;
			this.DeclaredPower = string.Empty;
			this.Model = string.Empty;
			this.FreonType = string.Empty;
			this.InstallationDate = null;
			this.IsExport = true;
		}

		/// <summary>
		///     設定情報(Version 1.0)の読み込み
		/// </summary>
		/// <param name="xRoot">XMLルート要素</param>
		/// <exception cref="System.FormatException">ファイル形式不正</exception>
		public void Load_Ver1(XmlNode xRoot)
		{
			// Ae and Address are held until all attributes are read, because the address is built
			// from both values together and the attributes may come in any order.
			string ae = null, address = null;
			foreach (XmlAttribute xAttr in xRoot.Attributes)
			{
				// Attribute names not listed here are ignored, and any field whose attribute is
				// absent keeps the value it had before the call; ReportForm and ModelType are
				// never set by this method.
				switch (xAttr.Name)
				{
					case "RoomId":
						{
							int value;
							// A value that is not an int, such as RoomId="abc", ends loading with
							// SettingFileFormatExeption; fields already set from earlier
							// attributes stay changed.
							if (!int.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.RoomId = value;
						}
						break;

					case "RoomName":
						this.RoomName = xAttr.Value;
						break;

					case "GroupId":
						{
							int value;
							if (!int.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.GroupId = value;
						}
						break;

					case "GroupName":
						this.GroupName = xAttr.Value;
						break;

					case "LocationId":
						{
							int value;
							if (!int.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.LocationId = value;
						}
						break;

					case "LocationName":
						this.LocationName = xAttr.Value;
						break;

					case "Ae":
						ae = xAttr.Value;
						break;

					case "Address":
						address = xAttr.Value;
						break;

					case "VisibleStatus":
						{
							int value;
							if (!int.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.VisibleStatus = value;
						}
						break;

					case "EquipMaker":
						this.EquipMaker = xAttr.Value;
						break;

					case "EquipName":
						this.EquipName = xAttr.Value;
						break;

					case "DeclaredPower":
						this.DeclaredPower = xAttr.Value;
						break;

					case "Model":
						this.Model = xAttr.Value;
						break;

					case "FreonType":
						this.FreonType = xAttr.Value;
						break;

					case "InstallationDate":
						{
							DateTime value;
							// Parsed with DateTime.TryParse under the current culture; Save writes
							// this attribute in yyyy/MM/dd form.
							if (!DateTime.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.InstallationDate = value;
						}
						break;

					case "IsExport":
						{
							bool value;
							// bool.TryParse accepts True or False in any letter case, which
							// matches what Save writes with bool.ToString.
							if (!bool.TryParse(xAttr.Value, out value))
							{
								throw new SettingFileFormatExeption();
							}
							this.IsExport = value;
						}
						break;
				}
			}
			// The address is replaced only when at least one of Ae or Address was present;
			// otherwise UnitAddress keeps its earlier value, which is null after Clear.
			if (ae != null || address != null)
			{
				UnitAddress unitAddress;
				// If UnitAddress.TryParse rejects the pair, loading fails with the same format
				// exception as a bad number.
				if (!UnitAddress.TryParse(ae, address, out unitAddress))
				{
					throw new SettingFileFormatExeption();
				}
				this.UnitAddress = unitAddress;
			}
		}

		/// <summary>
		///     設定情報の保存
		/// </summary>
		/// <param name="xRoot"></param>
		public void Save(XmlNode xRoot)
		{
			// Attributes must be created by the document that owns xRoot before they can be
			// appended to its element.
			XmlDocument xmlDoc = xRoot.OwnerDocument;

			// One UnitSetting child is appended on every call, even when ModelType matches no case
			// and the element is left without attributes.
			XmlNode xUnitInfo = xRoot.AppendChild(xmlDoc.CreateElement("UnitSetting"));
			switch (this.ModelType)
			{
				// HiQ, PAC and DU units are saved by room and group together with the visibility
				// bits; UnitAddress is dereferenced here, so it must be non-null for these model
				// types.
				case ModelTypeEnum.HiQ:
				case ModelTypeEnum.PAC:
				case ModelTypeEnum.DU:
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("RoomId")).Value = this.RoomId.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("RoomName")).Value = this.RoomName;
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("GroupId")).Value = this.GroupId.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("GroupName")).Value = this.GroupName;

					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("Ae")).Value = this.UnitAddress.Ae.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("Address")).Value = this.UnitAddress.Address.ToString();

					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("VisibleStatus")).Value = this.VisibleStatus.ToString();
					break;

				// CU units are saved by location with equipment details and IsExport instead;
				// VisibleStatus is not written, so loading into a cleared instance leaves it at
				// its default of 1, and the string fields must be non-null because ToString is
				// called on them.
				case ModelTypeEnum.CU:
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("LocationId")).Value = this.LocationId.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("LocationName")).Value = this.LocationName;

					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("Ae")).Value = this.UnitAddress.Ae.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("Address")).Value = this.UnitAddress.Address.ToString();

					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("EquipMaker")).Value = this.EquipMaker.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("EquipName")).Value = this.EquipName.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("DeclaredPower")).Value = this.DeclaredPower.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("Model")).Value = this.Model.ToString();
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("FreonType")).Value = this.FreonType.ToString();
					// Written only when a date is set, so on load a missing attribute leaves
					// InstallationDate null.
					if (this.InstallationDate != null)
					{
						xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("InstallationDate")).Value = ((DateTime)this.InstallationDate).ToString("yyyy/MM/dd");
					}
					xUnitInfo.Attributes.Append(xmlDoc.CreateAttribute("IsExport")).Value = this.IsExport.ToString();
					break;
			}
		}
	}
}
