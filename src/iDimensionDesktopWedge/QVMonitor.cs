/*
 * Polls a dimensioner's web service on a WinForms timer and turns each result into connection and
 * status events for subscribers. StartMonitor with a host and hotspot builds the service wrapper
 * through Init. Each tick then calls StatusExt and, once that succeeds, fetches device info until
 * it arrives. A counter clamped to 0..5 drives the connection state: reaching 3 raises
 * ConnectionChange as connected, falling to 0 raises it as disconnected, and while connected every
 * tick raises StatusUpdate. BaseUri, set by Init, is also the root for the image and log-file
 * downloads.
 */
using Image = System.Drawing.Image;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using SelsaVo;

namespace iDimensionDesktopWedge
{
    class QVMonitor
    {
        private QubeVuAllServices QVService = null;
        private SelsaVo.QVDeviceInfo DeviceInfo = null;
        private System.Windows.Forms.Timer StatusUpdateTimer = null;
        private Uri _QubeVuBaseURI = null;
        public Uri BaseUri { get { return _QubeVuBaseURI; } private set { _QubeVuBaseURI = value; } }

        private string lastStatus = "";
        private string lastCaptureId = "";
        /// <summary>
        /// Used only by DownloadFile; every request it makes times out after 1000 ms.
        /// </summary>
        private MyWebClient webClient = new MyWebClient(1000);

        /// <summary>
        /// Hysteresis counter: it rises by one on each poll whose status request returns and falls
        /// by one only on a comms error. Example: from 0, three good ticks reach 3 and flip
        /// isConnected on; once at 5, it takes five comms errors in a row to reach 0 and flip it
        /// off.
        /// </summary>
        private int connectedCount = 0;
        private bool isConnected = false;

         public string SerialNumber
        {
            // Stays empty until a DeviceInfoExt call has returned a non-null result.
            get { return ( DeviceInfo == null) ? "" : DeviceInfo.DeviceInfo.SerialNo; }
        }

        #region Init functions

        public QVMonitor()
        {
            Reset();
        }

        /// <summary>
        /// Clears the connection and device state but leaves the timer and webClient alone, so a
        /// running timer keeps ticking against whatever Init sets next.
        /// </summary>
        private void Reset()
        {
            BaseUri = null;
            QVService = null;
            lastStatus = "";
            lastCaptureId = "";
            connectedCount = 0;
            isConnected = false;
            DeviceInfo = null;
        }
        #endregion

        #region Init functions

        /// <summary>
        /// Reset runs first so a new host starts disconnected and never reports the previous
        /// device's serial number. A blank host throws before anything is built. A non-blank
        /// hotspotId makes QubeVuAllServices use its matrix proxy.
        /// </summary>
        private void Init(string qubeVuServiceHost, string hotspotId)
        {
            Reset();
            if (String.IsNullOrWhiteSpace(qubeVuServiceHost))
            {
                throw new InvalidOperationException("No hostname/IP has been specified for the dimensioner. Please check your app settings and try again!");
            }

            BaseUri = new Uri(@"http://" + qubeVuServiceHost);
            // The leading slash makes this path replace any path that was written after the host.
            Uri svcUri = new Uri(BaseUri, @"/WebServices/QubeVuService");

            QVService = new QubeVuAllServices(hotspotId);
            QVService.Url = svcUri.AbsoluteUri;
            // In milliseconds; SyncRequest also reads this value as its HttpClient timeout.
            QVService.Timeout = 1000;
        }
        #endregion

        #region Status Monitoring

        public void StartMonitor(string qubeVuServiceHost, string hotspotId)
        {
            Init(qubeVuServiceHost, hotspotId);
            StartMonitor();
        }

        public void StartMonitor()
        {
            // The timer is created and wired only once, so repeated StartMonitor calls never
            // attach the tick handler twice.
            if (StatusUpdateTimer == null)
            {
                StatusUpdateTimer = new System.Windows.Forms.Timer();
                StatusUpdateTimer.Interval = 200;
                StatusUpdateTimer.Tick += new EventHandler(statusUpdateTimer_Tick);
            }
            StatusUpdateTimer.Start();
        }

        public event EventHandler<StatusEventArgs> StatusUpdate;
        public event EventHandler<ConnectionChangeEventArgs> ConnectionChange;

        private void statusUpdateTimer_Tick(object sender, EventArgs e)
        {
            QVStatus status = null;
            // The timer is stopped for the whole poll so that a slow request cannot overlap the
            // next tick. The Start at the end must always run, or polling stops for good.
            StatusUpdateTimer.Stop();
            // don't leak the exceptions if the network is down or there is an exception
            try
            {
                Exception exception = null;
                try
                {
                    status = GetStatus();
                    // A failure here is logged and caught inside, so it neither skips the counter
                    // update below nor counts as a lost connection; the fetch is retried on later
                    // ticks while DeviceInfo is null.
                    if (DeviceInfo == null)
                    {
                        try
                        {
                            DeviceInfo = QVService.DeviceInfoExt();
                        }
                        catch (Exception ex)
                        {
                            Program.LogError(this, "Error getting DeviceInfo from " + QVService.Url + ". Will retry.", ex);
                        }
                    }
                    // Reached only when GetStatus returned without throwing, including when it
                    // returned null for an empty response.
                    connectedCount = Math.Min(connectedCount+1, 5);
                }
                catch (QVServiceCommsError ex)
                {
                    exception = ex;
                    connectedCount = Math.Max(connectedCount - 1, 0);
                }
                catch (QVServiceResponseDeserializationError ex)
                {
                    // Parse errors and other failures leave the counter unchanged, so a device
                    // that answers with unreadable data neither connects nor disconnects.
                    exception = ex;
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                finally
                {
                    // The connected event carries no error; the disconnected event carries the
                    // exception from the tick that brought the counter to 0.
                    if ( !isConnected && connectedCount >= 3)
                    {
                        isConnected = true;
                        ConnectionChangeEventArgs eChange = new ConnectionChangeEventArgs(SerialNumber, isConnected, null);
                        OnConnectionChange(eChange);
                    }
                    else if ( isConnected && connectedCount <= 0 )
                    {
                        isConnected = false;
                        ConnectionChangeEventArgs eChange = new ConnectionChangeEventArgs(SerialNumber, isConnected, exception);
                        OnConnectionChange(eChange);
                    }
                }

                // While disconnected, no StatusUpdate is raised, even on a tick whose request
                // succeeded.
                if (isConnected)
                {
                    bool newData = false;
                    if (status != null)
                    {
                        // New data means the status text or the capture id differs from the last
                        // non-null status. A null status reports false and keeps the stored
                        // values.
                        newData = lastStatus != status.Status || lastCaptureId != status.CaptureId;
                        lastCaptureId = status.CaptureId;
                        lastStatus = status.Status;
                    }
                    StatusEventArgs eStatus = new StatusEventArgs(SerialNumber, status, newData, exception);
                    OnStatusUpdate(eStatus);
                }
            }
            catch { }
            StatusUpdateTimer.Start();
        }

        // Protected methods for event invocation for derived classes
        protected void OnStatusUpdate(StatusEventArgs eventArgs)
        {
            StatusUpdate?.Invoke(this, eventArgs);
        }

        // Protected methods for event invocation for derived classes
        protected void OnConnectionChange(ConnectionChangeEventArgs eventArgs)
        {
            ConnectionChange?.Invoke(this, eventArgs);
        }

        #endregion

        #region QV Service operations

        public QVStatus GetStatus()
        {
            return QVService.StatusExt();
        }

        #endregion
    

        #region Image Downloading

        public Image DownloadImage(string relativeImageUrl)
        {
            // Resolved against BaseUri, so Init must have run first.
            return DownloadImage(new Uri(BaseUri, relativeImageUrl));
        }

        private Image DownloadImage(Uri imageUrl)
        {
            Image image = null;
            // The call blocks for up to 1000 ms waiting for the response.
            System.Net.HttpWebRequest request = System.Net.WebRequest.Create(imageUrl) as System.Net.HttpWebRequest;
            request.Timeout = 1000;

            using (System.Net.HttpWebResponse response = request.GetResponse() as System.Net.HttpWebResponse)
            {
                using (Stream inputStream = response.GetResponseStream())
                {
                    // The image reads its stream for as long as it lives, so it gets a copy in
                    // memory that outlives the response.
                    var memoryStream = new MemoryStream();
                    inputStream.CopyTo(memoryStream);
                    image = Image.FromStream(memoryStream);
                }
                response.Close();
            }
            return image;
        }

        #endregion

        #region Download of multiple logfiles

        public void DownloadFiles(string targetFolder, String[] relativeUrlList)
        {
            if (relativeUrlList == null)
                return;

            // Files are fetched in list order; a failed download is written to the console and the
            // loop moves on to the next URL.
            for (int i = 0; i < relativeUrlList.Length; ++i)
            {
                try
                {
                    DownloadFile(targetFolder, relativeUrlList[i]);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Download of " +relativeUrlList[i] + " to " + targetFolder + " has failed. Error: " + ex.Message);
                }
            }
        }
        #endregion

        #region Download of single logfiles

        public void DownloadFile(string targetFolder, string relativeUrl)
        {
            if (String.IsNullOrWhiteSpace(relativeUrl))
                return;

            Uri logFileUrl = new Uri(BaseUri, relativeUrl);
            // The local name is the URL's last path segment; for example "/logs/run.log" becomes
            // "run.log" inside targetFolder.
            String outputFileName = Path.Combine(targetFolder, logFileUrl.Segments.LastOrDefault());
            System.Console.WriteLine("Downloading {0} as {1}", logFileUrl, outputFileName);
            webClient.DownloadFile(logFileUrl, outputFileName);
        }
        #endregion
        #region QV Service proxy

        internal void Restart(string restartMode)
        {
            QVService.Restart(restartMode);
        }

        internal void SetSystemTime()
        {
            QVService.SetSystemTime();
        }
 
        #endregion
    }

    /// <summary>
    /// Status is null when the request threw or the service returned an empty body. Error is the
    /// exception from the same tick, if any.
    /// </summary>
    class StatusEventArgs
    {
        public StatusEventArgs(string serialNumber, QVStatus status, bool hasNewData, Exception error)
        {
            SerialNumber = serialNumber;
            Status = status;
            HasNewData = hasNewData;
            Error = error;
        }
        public QVStatus Status { get; private set; }
        public bool HasNewData { get; private set; }
        public Exception Error { get; private set; }
        public string SerialNumber { get; private set; }
    }

    /// <summary>
    /// Error is set only when the state changes to disconnected.
    /// </summary>
    class ConnectionChangeEventArgs
    {
        public ConnectionChangeEventArgs(string serialNumber, bool isConnected, Exception error)
        {
            SerialNumber = serialNumber;
            IsConnected = isConnected;
            Error = error;
        }
        public bool IsConnected { get; private set; }
        public Exception Error { get; private set; }
        public string SerialNumber {get; private set;}
    }
}
