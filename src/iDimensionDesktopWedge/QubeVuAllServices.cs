/*
 * Wraps a dimensioner's HTTP service, picking a single-device proxy or a matrix proxy by whether a
 * hotspot id was given. StatusExt and DeviceInfoExt bypass the proxy: SyncRequest sends a plain
 * GET to Url plus the method name, and DeserializeResponseToType turns the XML body into an
 * object. Transport failures become QVServiceCommsError and parse failures become
 * QVServiceResponseDeserializationError, which QVMonitor counts differently. Url and Timeout are
 * stored on the proxy and shared by both request paths. MyWebClient is a WebClient that applies a
 * fixed timeout to each request.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using SelsaVo;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace iDimensionDesktopWedge
{
    class QubeVuAllServices
    {
        private HttpPostClientProtocol server = null;

        /// <summary>
        /// The proxy chosen here must match the casts in Status and Restart, which branch on the
        /// same blank test of HotspotId.
        /// </summary>
        public QubeVuAllServices(string HotspotId = "")
        {
            if (string.IsNullOrWhiteSpace(HotspotId))
            {
                server = new QubeVuService();
            }
            else {
                server = new QubeVuMatrixService();
            }
            this.HotspotId = HotspotId;
        }

        public QVStatus Status()
        {
            if (string.IsNullOrWhiteSpace(HotspotId))
            {
                return ((QubeVuService)server).Status();
            }
            else {
                return ((QubeVuMatrixService)server).Status(HotspotId);
            }
        }

        /// <summary>
        /// Builds Url + "/" + method and appends "?hotspotId=" plus the HotspotId property when it
        /// is set. For example, with HotspotId "H1", Status becomes
        /// ".../WebServices/QubeVuService/Status?hotspotId=H1".
        /// </summary>
        private string SyncRequest(string method, string hotspotId)
        {
            string res = "";
            string resource = "/" + method;
            if (!string.IsNullOrWhiteSpace(HotspotId))
            {
                resource = resource + "?hotspotId=" + HotspotId;
            }
            string url = Url + resource;

            using (HttpClient client = new HttpClient())
            {
                try {

                    // A timeout cancels the request, so Wait throws and the request is rethrown as
                    // a comms error below.
                    client.Timeout = TimeSpan.FromMilliseconds(Timeout);
                    var task = Task.Run(async () => {
                        var response = await client.GetStringAsync(url);
                        return response;
                    });
                    // The request runs on a thread-pool task and the caller blocks until it ends,
                    // which gives callers a synchronous result.
                    task.Wait();
                    // Wait returns normally only for a successful task; in every other case res
                    // stays empty.
                    if (task.IsCompleted && !task.IsCanceled && !task.IsFaulted)
                    {
                        res = task.Result;
                    }
                }
                catch (Exception e)
                {
                    throw new QVServiceCommsError(e, url);
                }
            }
            return res;
        }

 
        public QVStatus StatusExt()
        {
            string method = "Status";
            string resp = SyncRequest(method, HotspotId);
            QVStatus qVStatus = null;
            // An empty body yields null without an error, and QVMonitor treats that as a
            // successful poll.
            if (!string.IsNullOrWhiteSpace(resp))
            {
                try
                {
                    qVStatus = (QVStatus)DeserializeResponseToType(resp, typeof(QVStatus));
                    if (qVStatus != null) { qVStatus.RawStatusXml = resp; }
                }
                catch (Exception e)
                {
                    throw new QVServiceResponseDeserializationError(e, Url, method, resp);
                }
            }
            return qVStatus;
        }

        public QVDeviceInfo DeviceInfoExt()
        {
            string method = "DeviceInfo";
            string resp = SyncRequest(method, HotspotId);
            QVDeviceInfo qVDeviceInfo = null;
            if (!string.IsNullOrWhiteSpace(resp))
            {
                try
                {
                    qVDeviceInfo = (QVDeviceInfo)DeserializeResponseToType(resp, typeof(QVDeviceInfo));
                }
                catch (Exception e)
                {
                    throw new QVServiceResponseDeserializationError(e, Url, method, resp);
                }
            }
            return qVDeviceInfo;
        }

        /// <summary>
        /// Reads the device's UTC offset, for example "+02:00\n", which is trimmed to "02:00" and
        /// parsed as two hours. It sends the current UTC time plus that offset as yyyyMMddHHmmss,
        /// so 10:00:00 UTC becomes "…120000". It returns false only if the first offset cannot be
        /// parsed.
        /// </summary>
        public Boolean SetSystemTime()
        {
            DateTimeOffset utcSystemTime;

            QVSystemTime systemTime = ((QubeVuService)server).GetSystemTime("+%:z");
            TimeSpan offset;
            if (!TimeSpan.TryParse(systemTime.SystemTime.TrimEnd('\r', '\n').TrimStart('+'), out offset)) {
                return false;
            }
            utcSystemTime = DateTimeOffset.UtcNow + offset;
            string qvTimestamp = $"{utcSystemTime:yyyyMMddHHmmss}";
            ((QubeVuService)server).SetSystemTime(qvTimestamp, "");

            systemTime = ((QubeVuService)server).GetSystemTime("+%:z");
            TimeSpan offsetNew;
            // If the offset read after setting differs from the first one, the time is sent again
            // with the new offset, so the stamp matches the offset the device uses after the
            // change.
            if (TimeSpan.TryParse(systemTime.SystemTime.TrimEnd('\r', '\n').TrimStart('+'), out offsetNew)
                && !offset.Equals(offsetNew))
            {
                utcSystemTime = DateTimeOffset.UtcNow + offsetNew;
                qvTimestamp = $"{utcSystemTime:yyyyMMddHHmmss}";
                ((QubeVuService)server).SetSystemTime(qvTimestamp, "");
              }
            return true;
        }

        public void Restart(string restartMode)
        {
            if (string.IsNullOrWhiteSpace(HotspotId))
            {
                ((QubeVuService)server).Restart(restartMode);
            }
            else
            {
                ((QubeVuMatrixService)server).Restart(HotspotId, restartMode);
            }
        }

        public QVDeviceInfo DeviceInfo()
        {
            return ((QubeVuService)server).DeviceInfo("false");
        }

        public string HotspotId { get; set; }
        /// <summary>
        /// Both properties live on the proxy, so they read back whatever the last assignment stored
        /// there.
        /// </summary>
        public int Timeout { set { server.Timeout = value; } get { return server.Timeout; } }
        public string Url { set { server.Url = value; } get { return server.Url; } }
        #region Deserialize Util functions
        /// <summary>
        /// Converts a string expecting xml content into the specified object type
        /// </summary>
        /// <param name="responseBodyAsText">The xml text. If it is null or whitespace, null will be returned</param>
        /// <param name="responseType">The type the xml should be deserialzed into</param>
        public static object DeserializeResponseToType(string responseBodyAsText, Type responseType)
        {
            // Returns null for a blank body or a null type. DTDs in the XML are ignored rather
            // than processed, and XML that does not match the type throws, which the callers wrap.
            if (string.IsNullOrWhiteSpace(responseBodyAsText) || responseType == null)
                return null;
            XmlSerializer serializer = new XmlSerializer(responseType);

            StringReader sReader = new StringReader(responseBodyAsText);
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            XmlReader xmlReader = XmlReader.Create(sReader, settings);

            object responseResult = serializer.Deserialize(xmlReader);
            return responseResult;
        }
        #endregion
    }

    class QVServiceCommsError: Exception
    {
        public QVServiceCommsError(Exception innerException, string url) :
            base("Error getting status. Web service request failed. (" + url + ")", innerException)
        {
            if (Data != null)
            {
                // The failing URL is kept in Data so that loggers can read it apart from the
                // message text.
                Data.Add("url", url);
            }
        }

    }

    class QVServiceResponseDeserializationError : Exception
    {
        public QVServiceResponseDeserializationError(Exception innerException, string url, string method, string response) :
            base("Error getting status. Unable to parse response.", innerException)
        {
            if (Data != null)
            {
                // Holds the raw response next to the URL and method, so the unparsable body can be
                // inspected later.
                Data.Add("url", url);
                Data.Add("method", method);
                Data.Add("response", response);
            }
        }

    }

    /// <summary>
    /// WebClient has no timeout setting of its own, so GetWebRequest is overridden to set the
    /// timeout in milliseconds on every request it creates.
    /// </summary>
    class MyWebClient : System.Net.WebClient
    {
        int Timeout;

        public MyWebClient(int timeout)
        {
            Timeout = timeout;
        }

        protected override System.Net.WebRequest GetWebRequest(Uri uri)
        {
            System.Net.WebRequest w = base.GetWebRequest(uri);
            w.Timeout = Timeout;
            return w;
        }
    }
}
