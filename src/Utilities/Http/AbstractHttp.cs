/*
 * Sends one POST to a device at an IP address and gathers the outcome asynchronously. A subclass
 * builds the request in CreateRequest and parses a 200 body in HoldResponse. The base records the
 * HTTP status in StatusCode or any other failure in Exception, then logs a summary line. Subclass
 * constructors fill Parameters, which ToString formats for that log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace ReportTool.Utilities.Http
{
    public abstract class AbstractHttp
    {
        public int StatusCode { get; protected set; }

        public Exception Exception { get; private set; }

        protected Dictionary<string, string> Parameters { get; private set; }

        private HttpWebRequest Request;

        protected AbstractHttp()
        {
            StatusCode = 0;

            Parameters = new Dictionary<string, string>();
        }

        public void SendRequest(IPAddress ipAddress)
        {
            // Kept in a field so Cancel can abort it; exceptions thrown by CreateRequest reach the
            // caller directly, before any asynchronous work starts.
            Request = CreateRequest(ipAddress);
            Request.BeginGetResponse((ar) =>
            {
                try
                {
                    // Runs on a thread-pool thread; HTTP error codes arrive as a WebException with
                    // ProtocolError rather than as a response.
                    var response = (HttpWebResponse)((HttpWebRequest)ar.AsyncState).EndGetResponse(ar);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        var encoding = response.CharacterSet;
                        if (string.IsNullOrEmpty(encoding))
                        {
                            encoding = "UTF-8";
                        }
                        using (var reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding)))
                        {
                            HoldResponse(reader.ReadToEnd());
                        }
                    }
                    // Set only after HoldResponse returns, so a parsing exception leaves
                    // StatusCode unchanged, which is 0 on a fresh instance. Other 2xx codes such
                    // as 204 are recorded without parsing.
                    StatusCode = (int)response.StatusCode;
                }
                catch (WebException ex)
                {
                    if (ex.Status == WebExceptionStatus.ProtocolError)
                    {
                        // An HTTP error such as 404 is kept as a status and Exception stays null.
                        StatusCode = (int)((HttpWebResponse)ex.Response).StatusCode;
                        ex.Response.Close();
                    }
                    else
                    {
                        // Timeouts, connection failures and RequestCanceled after Cancel end up
                        // here.
                        Exception = ex;
                    }
                }
                catch(Exception ex)
                {
                    Exception = ex;
                }
                finally
                {
                    // Runs on every outcome; the subclass ToString adds its parsed result to the
                    // logged request parameters.
                    LogUtility.GetInstance().Write(LogUtility.LogTypeEnum.Debug, string.Format(
                        "{0}, {1}, {2}, {3}, {4}", Request.RequestUri.OriginalString, GetType().Name, Request.Method, StatusCode, ToString()));
                }
            }, Request);
        }

        protected abstract HttpWebRequest CreateRequest(IPAddress ipAddress);

        protected abstract void HoldResponse(string responseText);

        public void Cancel()
        {
            if (Request != null)
            {
                Request.Abort();
            }
        }

        public override string ToString()
        {
            var parameters = new List<string>();
            foreach (var item in Parameters)
            {
                parameters.Add(string.Format("{0}={1}", item.Key, item.Value));
            }
            return string.Join(", ", parameters.ToArray());
        }
    }
}
