/*
 * Asks the device for its RToolVersion value through a getRequest packet sent to the OpenDuet
 * servlet. The constructor builds the document with RToolVersion="*" and copies that attribute
 * into Parameters for logging. HoldResponse reads the same attribute from a getResponse reply.
 */
using System.Collections.Generic;
using System.Xml;

namespace ReportTool.Utilities.Http.Xml
{
    class ISToolXml : AbstractHttpXml
    {
        public string RToolVersion { get; private set; }

        public ISToolXml()
        {
            Servlet = ServletEnum.OpenDuet;

            var xmlDoc = XmlDocument;
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            var elmPacket = xmlDoc.AppendChild(xmlDoc.CreateElement("Packet"));
            
            var elmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("Command"));
            elmCommand.InnerText = "getRequest";

            var dmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("DatabaseManager"));
            var ts = dmCommand.AppendChild(xmlDoc.CreateElement("ISTool"));
            foreach (var a in new[] { "RToolVersion" })
            {
                ts.Attributes.Append(xmlDoc.CreateAttribute(a)).Value = "*";
            }

            // Mirrors the request attributes so the log line shows "RToolVersion=*" as the request
            // side.
            foreach (XmlAttribute attribute in XmlDocument.SelectSingleNode("/Packet/DatabaseManager/ISTool").Attributes)
            {
                Parameters.Add(attribute.Name, attribute.Value);
            }
        }

        protected override void HoldResponse(string responseText)
        {
            var xmlDoc = new XmlDocument();
            // An XmlException from malformed text is caught by AbstractHttp and stored in
            // Exception.
            xmlDoc.LoadXml(responseText);

            // Replies that are not getResponse packets, or that lack the ISTool element, leave
            // RToolVersion null.
            var command = xmlDoc.SelectSingleNode("/Packet/Command");
            if (command == null)
            {
                return;
            }
            if (command.InnerText != "getResponse")
            {
                return;
            }

            var target = xmlDoc.SelectSingleNode("/Packet/DatabaseManager/ISTool");
            if (target == null)
            {
                return;
            }
            foreach (XmlAttribute attribute in target.Attributes)
            {
                switch (attribute.Name)
                {
                    case "RToolVersion":
                        // Stored as raw text with no format check.
                        RToolVersion = attribute.Value;
                        break;
                }
            }
        }

        public override string ToString()
        {
            var result = new List<string>();
            if (StatusCode == 200)
            {
                // A null RToolVersion prints as an empty value, so "RToolVersion=".
                result.Add(string.Format("{0}={1}", "RToolVersion", RToolVersion));
            }
            return string.Format("( {0} ) -> ( {1} )", base.ToString(), string.Join(", ", result.ToArray()));
        }
    }
}
