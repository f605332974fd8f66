/*
 * Builds the plain-text POST used by REST-style commands to a fixed path on the device. Each entry
 * in Parameters becomes one "key,value" line, so Parameters must be complete before SendRequest.
 */
using System.IO;
using System.Net;
using System.Text;

namespace ReportTool.Utilities.Http.Rest
{
    public abstract class AbstractHttpRest : AbstractHttp
    {
        protected AbstractHttpRest()
        {
        }

        protected override HttpWebRequest CreateRequest(IPAddress ipAddress)
        {
            var request = (HttpWebRequest)WebRequest.Create(GetUrl(ipAddress));
            request.Method = "POST";
            request.ContentType = "plain/text";
            request.ProtocolVersion = System.Net.HttpVersion.Version10;
            request.KeepAlive = false;
            // The timeout is in milliseconds, so 30 seconds. HTTP/1.0 without keep-alive and with
            // no proxy opens a fresh direct connection for each request.
            request.Timeout = 30000;
            request.Proxy = null;

            // Opening the request stream connects now, so CreateRequest blocks until the body is
            // written.
            using (var writer = new StreamWriter(request.GetRequestStream(), new UTF8Encoding(false)))
            {
                foreach (var item in Parameters.Keys)
                {
                    writer.WriteLine("{0},{1}", item, Parameters[item]);
                }
            }

            return request;
        }

        private string GetUrl(IPAddress ipAddress)
        {
            return string.Format("{0}://{1}/bin/reporttool.mlcg", (Constants.IsHttp) ? "http" : "https", ipAddress);
        }
    }
}
