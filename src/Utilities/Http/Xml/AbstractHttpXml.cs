/*
 * Sends an XML document built by a subclass as a UTF-8 POST body, without a byte order mark, to a
 * servlet path on the device. Subclasses set Servlet and fill XmlDocument in their constructors,
 * and CreateRequest serialises it when SendRequest runs. Parameters here only mirrors request
 * attributes for logging and is not sent.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using ReportTool.Enums;

namespace ReportTool.Utilities.Http.Xml
{
    public abstract class AbstractHttpXml : AbstractHttp
    {
        protected ServletEnum Servlet { get; set; }

        protected XmlDocument XmlDocument { get; private set; }

        protected AbstractHttpXml()
        {
            XmlDocument = new XmlDocument();
        }

        protected override HttpWebRequest CreateRequest(IPAddress ipAddress)
        {
            var request = (HttpWebRequest)WebRequest.Create(GetUrl(ipAddress));
            request.Method = "POST";
            request.ContentType = "text/xml";
            request.ProtocolVersion = System.Net.HttpVersion.Version10;
            request.KeepAlive = false;
            request.Timeout = 30000;
            request.Proxy = null;

            using (var writer = new StreamWriter(request.GetRequestStream(), new UTF8Encoding(false)))
            {
                XmlDocument.Save(writer);
            }

            return request;
        }

        private string GetUrl(IPAddress ipAddress)
        {
            // The path comes from the EnumString attribute on the chosen ServletEnum member, so
            // OpenDuet gives "/servlet/MIMEReceiveServlet".
            return string.Format("{0}://{1}{2}", (Constants.IsHttp) ? "http" : "https", ipAddress, EnumStringAttribute.GetString(Servlet));
        }

        protected enum ServletEnum
        {
            [EnumString("/servlet/MIMEReceiveServlet")]
            OpenDuet,
            [EnumString("/servlet/ApportionServlet")]
            Apportion
        }
    }
}
