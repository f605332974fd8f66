/*
 * Reads four system values from the device in one getRequest packet to the OpenDuet servlet:
 * Number, Version, Model and UseMnet. The constructor requests each attribute as "*" and mirrors
 * them into Parameters for the log. HoldResponse fills the matching properties from a getResponse
 * reply, and ToString shows all four after a 200 status.
 */
using System.Collections.Generic;
using System.Xml;

namespace ReportTool.Utilities.Http.Xml
{
    class SystemDataXml : AbstractHttpXml
    {
        /// <summary>
        /// None stays in place until a reply value parses.
        /// </summary>
        public enum UseMnetEnum
        {
            None,
            USE,
            NOT_USE,
        }

        public string Number { get; private set; }

        public string Version { get; private set; }

        public string Model { get; private set; }

        public UseMnetEnum UseMnet { get; private set; }

        public SystemDataXml()
        {
            Servlet = ServletEnum.OpenDuet;

            var xmlDoc = XmlDocument;
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            var elmPacket = xmlDoc.AppendChild(xmlDoc.CreateElement("Packet"));
            
            var elmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("Command"));
            elmCommand.InnerText = "getRequest";

            var dmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("DatabaseManager"));
            var sd = dmCommand.AppendChild(xmlDoc.CreateElement("SystemData"));
            // The attribute order here sets the order of Parameters and so of the logged request.
            foreach (var a in new[] { "Number", "Version", "Model", "UseMnet" })
            {
                sd.Attributes.Append(xmlDoc.CreateAttribute(a)).Value = "*";
            }

            foreach (XmlAttribute attribute in XmlDocument.SelectSingleNode("/Packet/DatabaseManager/SystemData").Attributes)
            {
                Parameters.Add(attribute.Name, attribute.Value);
            }
        }

        protected override void HoldResponse(string responseText)
        {
            var xmlDoc = new XmlDocument();
            // Malformed XML throws; AbstractHttp stores the exception and leaves StatusCode unset.
            xmlDoc.LoadXml(responseText);

            // Any reply that is not a getResponse packet with a SystemData element leaves every
            // property unchanged.
            var command = xmlDoc.SelectSingleNode("/Packet/Command");
            if (command == null)
            {
                return;
            }
            if (command.InnerText != "getResponse")
            {
                return;
            }

            var target = xmlDoc.SelectSingleNode("/Packet/DatabaseManager/SystemData");
            if (target == null)
            {
                return;
            }
            // Attributes absent from the reply keep their prior values, null for the strings and
            // None for UseMnet; unknown attribute names are ignored.
            foreach (XmlAttribute attribute in target.Attributes)
            {
                switch (attribute.Name)
                {
                    case "Number":
                        Number = attribute.Value;
                        break;
                    case "Version":
                        Version = attribute.Value;
                        break;
                    case "Model":
                        Model = attribute.Value;
                        break;
                    case "UseMnet":
                        {
                            UseMnetEnum useMnet;
                            // An unparsable UseMnet value is ignored rather than reset to None.
                            if (System.Enum.TryParse<UseMnetEnum>(attribute.Value, out useMnet))
                            {
                                UseMnet = useMnet;
                            }
                        }
                        break;
                }
            }
        }

        public override string ToString()
        {
            var result = new List<string>();
            // Other outcomes log only the request side, for example "( Number=*, Version=*,
            // Model=*, UseMnet=* ) -> (  )".
            if (StatusCode == 200)
            {
                result.Add(string.Format("{0}={1}", "Number", Number));
                result.Add(string.Format("{0}={1}", "Version", Version));
                result.Add(string.Format("{0}={1}", "Model", Model));
                result.Add(string.Format("{0}={1}", "UseMnet", UseMnet));
            }
            return string.Format("( {0} ) -> ( {1} )", base.ToString(), string.Join(", ", result.ToArray()));
        }
    }
}
