/*
 * Queries the device for the Status of one FunctionControl entry chosen by index. The request is a
 * getRequest packet whose FunctionControl element carries Index and Status, with Status left as
 * "*". The reply must be a getResponse packet holding the same element, and its Status attribute
 * is parsed into Status. Index 3 logs as "( Index=3, Status=* ) -> ( Status=ENABLE )".
 */
using System.Collections.Generic;
using System.Xml;

namespace ReportTool.Utilities.Http.Xml
{
    class FunctionControlXml : AbstractHttpXml
    {
        public enum StatusEnum
        {
            None,
            ENABLE,
            DISABLE,
            TRIAL,
            RESERVED,
        }

        public StatusEnum Status { get; private set; }

        /// <summary>
        /// Builds the request template with every attribute set to "*"; the public constructor then
        /// overwrites Index.
        /// </summary>
        private FunctionControlXml()
        {
            Servlet = ServletEnum.OpenDuet;

            var xmlDoc = XmlDocument;
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null));
            var elmPacket = xmlDoc.AppendChild(xmlDoc.CreateElement("Packet"));
            
            var elmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("Command"));
            elmCommand.InnerText = "getRequest";

            var dmCommand = elmPacket.AppendChild(xmlDoc.CreateElement("DatabaseManager"));
            var fc = dmCommand.AppendChild(xmlDoc.CreateElement("FunctionControl"));
            foreach (var a in new[] { "Index", "Status" })
            {
                fc.Attributes.Append(xmlDoc.CreateAttribute(a)).Value = "*";
            }
        }

        public FunctionControlXml(int index)
            : this()
        {
            var target = XmlDocument.SelectSingleNode("/Packet/DatabaseManager/FunctionControl");
            // Relies on the template existing, which the chained private constructor ensures.
            target.Attributes["Index"].Value = index.ToString();
            // Copied after Index is set, so the log shows the real index; the order follows the
            // attributes, Index then Status.
            foreach (XmlAttribute attribute in target.Attributes)
            {
                Parameters.Add(attribute.Name, attribute.Value);
            }
        }

        protected override void HoldResponse(string responseText)
        {
            var xmlDoc = new XmlDocument();
            // Malformed XML throws here; AbstractHttp stores the exception in Exception and leaves
            // StatusCode unset.
            xmlDoc.LoadXml(responseText);

            var command = xmlDoc.SelectSingleNode("/Packet/Command");
            // A reply with no Command element, a command other than getResponse, or no
            // FunctionControl element leaves Status at None.
            if (command == null)
            {
                return;
            }
            if (command.InnerText != "getResponse")
            {
                return;
            }

            var target = xmlDoc.SelectSingleNode("/Packet/DatabaseManager/FunctionControl");
            if (target == null)
            {
                return;
            }
            foreach (XmlAttribute attribute in target.Attributes)
            {
                switch (attribute.Name)
                {
                    case "Status":
                        {
                            StatusEnum status;
                            // Only text matching a member name or a number parses; anything else
                            // keeps the previous Status.
                            if (System.Enum.TryParse(attribute.Value, out status))
                            {
                                Status = status;
                            }
                        }
                        break;
                }
            }
        }

        public override string ToString()
        {
            var result = new List<string>();
            if (StatusCode == 200)
            {
                result.Add(string.Format("{0}={1}", "Status", Status));
            }
            return string.Format("( {0} ) -> ( {1} )", base.ToString(), string.Join(", ", result.ToArray()));
        }
    }
}
