/*
 * Holds one controller's identity and login settings under a number No, and moves them to and from
 * XML attributes. Save adds a comment and a ControllerSetting element with one attribute for each
 * value that is set, encrypting the password with the user name as key. Load_Ver1 reads those
 * attributes from the node it is given and then decrypts the password. Clear empties every value
 * and runs in every constructor before any value is assigned. GetAeEnum maps No, together with a
 * configuration, to an AeEnum value.
 */
namespace ReportTool.Settings {
	using System;
	using System.Text;
	using System.Xml;

	using ReportTool.Enums;
	using ReportTool.Utilities;

	//コントローラ設定
	public class ControllerSetting : ICloneable {
		/// <summary>
		/// Set only by the constructors. Load_Ver1 never reads a No attribute, so the instance must
		/// be built with its number before loading.
		/// </summary>
		public int No { get; private set; }
		public string SerialNoH { get; set; }		// 製造番号H
		public string SerialNoL { get; set; }		// 製造番号L
		public string FacilityName { get; set; }	// 設備名
		public DateTime? InstallationDate { get; set; }	// 設置日
		public string IpAddress { get; set; }		// IPアドレス
		public string UserName { get; set; }		// ログイン名
		public string Password { get; set; }		// パスワード
		public string UsbImportSerialNo { get; set; } // 指定USB取込元 シリアル番号下8桁

		private ControllerSetting() {
			Clear();
		}

		public ControllerSetting(int no)
			: this() {
			No = no;
		}

		/// <summary>
		/// Chains to the private constructor, so Clear runs first, and then all nine properties are
		/// copied from setting.
		/// </summary>
		protected ControllerSetting(ControllerSetting setting)
			: this() {
			No = setting.No;
			SerialNoH = setting.SerialNoH;
			SerialNoL = setting.SerialNoL;
			FacilityName = setting.FacilityName;
			InstallationDate = setting.InstallationDate;
			IpAddress = setting.IpAddress;
			UserName = setting.UserName;
			Password = setting.Password;
			UsbImportSerialNo = setting.UsbImportSerialNo;
		}

		public object Clone() {
			return new ControllerSetting(this);
		}

		public override string ToString() {

			StringBuilder tsb = new StringBuilder();
			tsb.AppendFormat("{0} : {1}", "No", No).AppendLine();
			tsb.AppendFormat("{0} : {1}", "SerialNoH", SerialNoH).AppendLine();
			tsb.AppendFormat("{0} : {1}", "SerialNoL", SerialNoL).AppendLine();
			tsb.AppendFormat("{0} : {1}", "FacilityName", FacilityName).AppendLine();
			tsb.AppendFormat("{0} : {1:yyyy/MM/dd}", "InstallationDate", InstallationDate).AppendLine();
			tsb.AppendFormat("{0} : {1}", "IpAddress", IpAddress).AppendLine();
			tsb.AppendFormat("{0} : {1}", "UserName", UserName).AppendLine();
			// An empty password prints as empty and any other value prints as asterisks, so the
			// output shows whether a password is set without showing it.
			tsb.AppendFormat("{0} : {1}", "Password", string.IsNullOrEmpty(Password) ? Password : "********").AppendLine();
			tsb.AppendFormat("{0} : {1}", "UsbImportSerialNo", UsbImportSerialNo).AppendLine();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(GetType().ToString());
			sb.AppendLine(StringUtility.Indent(tsb.ToString()));
			return sb.ToString();
		}

		public void Clear() {
			SerialNoH = string.Empty;
			SerialNoL = string.Empty;
			FacilityName = string.Empty;
			InstallationDate = null;
			IpAddress = string.Empty;
			UserName = string.Empty;
			Password = string.Empty;
			UsbImportSerialNo = string.Empty;
		}

		/// <summary>
		/// Attributes are matched by exact name and unknown names are skipped. Attributes absent
		/// from the node leave the current values unchanged; the values are not cleared here.
		/// </summary>
		public void Load_Ver1(XmlNode xRoot) {

			// 属性
			foreach (XmlAttribute xAttr in xRoot.Attributes) {
				switch (xAttr.Name) {
					case "SerialNoH": {
						SerialNoH = xAttr.Value;
					}
					break;
					case "SerialNoL": {
						SerialNoL = xAttr.Value;
					}
					break;
					case "FacilityName": {
						FacilityName = xAttr.Value;
					}
					break;
					case "InstallationDate": {
						DateTime dateValue;
						// An unparsable date stops the load with SettingFileFormatExeption.
						// Properties already set from earlier attributes keep their new values.
						if (DateTimeUtility.TryParse(xAttr.Value, out dateValue) == false) {
							throw new SettingFileFormatExeption();
						}
						InstallationDate = dateValue;
					}
					break;
					case "IpAddress": {
						IpAddress = xAttr.Value;
					}
					break;
					case "UserName": {
						UserName = xAttr.Value;
					}
					break;
					case "Password": {
						Password = xAttr.Value;
					}
					break;
					case "UsbImportSerialNo": {
						UsbImportSerialNo = xAttr.Value;
					}
					break;
				}
			}

			// Runs after the loop, so it uses the final UserName whatever the attribute order. If
			// either the user name or the password is empty, the password stays exactly as read.
			if ((string.IsNullOrEmpty(UserName) == false) && (string.IsNullOrEmpty(Password) == false)) {
				Password = CryptoUtility.DecryptText(Password, UserName);
			}
		}

		public void Save(XmlNode xRoot) {

			XmlDocument xDoc = xRoot.OwnerDocument;

			xRoot.AppendChild(xDoc.CreateComment("コントローラ設定"));
			XmlNode xCtrlSetting = xRoot.AppendChild(xDoc.CreateElement("ControllerSetting"));
			// Written unconditionally, so the saved element always carries its number even though
			// Load_Ver1 skips it.
			xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("No")).Value = No.ToString();
			if (SerialNoH != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("SerialNoH")).Value = SerialNoH;
			}
			if (SerialNoL != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("SerialNoL")).Value = SerialNoL;
			}
			if (FacilityName != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("FacilityName")).Value = FacilityName;
			}
			if (InstallationDate.HasValue) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("InstallationDate")).Value
					= InstallationDate.Value.ToString("yyyy/MM/dd");
			}
			if (IpAddress != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("IpAddress")).Value = IpAddress;
			}
			if (UserName != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("UserName")).Value = UserName;
			}
			if (Password != null) {
				// The user name is the key here, so changing UserName after saving stops the
				// stored password from decrypting on the next load.
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("Password")).Value
					= CryptoUtility.EncryptText(Password, UserName);
			}
			if (UsbImportSerialNo != null) {
				xCtrlSetting.Attributes.Append(xDoc.CreateAttribute("UsbImportSerialNo")).Value = UsbImportSerialNo;
			}
		}

		/// <summary>
		/// For example, No 0 gives EW_50 under ConfigurationEnum._50_Only and AE_200 otherwise, No
		/// 3 gives EXP3, and any number outside 0 to 4 gives NOT_M_NET.
		/// </summary>
		public AeEnum GetAeEnum(ConfigurationEnum configuration) {
			switch (No) {
				case 0: {
					if (configuration == ConfigurationEnum._50_Only){
						return AeEnum.EW_50;
					}
					return AeEnum.AE_200;
				}
				case 1: {
					return AeEnum.EXP1;
				}
				case 2: {
					return AeEnum.EXP2;
				}
				case 3: {
					return AeEnum.EXP3;
				}
				case 4: {
					return AeEnum.EXP4;
				}
				default: {
					return AeEnum.NOT_M_NET;
				}
			}
		}
	}
}
