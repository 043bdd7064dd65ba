/*
 * Stand-in for the dimensioner (not the real device): a small HTTP device on 127.0.0.1 that
 * answers the web service calls of the program and of the examples with XML, from its own state.
 * It is READY with live scale data until an item is placed on it, then TRACKING, IMAGING and
 * REMOVE with the item's dimensions, weight, barcodes, a new capture id and pictures that it
 * draws. Items are placed with the control call /control/place or with --place, both taking
 * length=..&width=..&height=..&dimunit=..&weight=..&weightunit=..&barcodes=a,b.
 *
 *   mono DeviceStandIn.exe [--port 8080] [--matrix] [--serial SN] [--clock yyyyMMddHHmmss] [--place QUERY]
 *
 * Control calls: /control/place?QUERY, /control/remove, /control/state?status=..&extended=..&error=..
 * (without status: back to the scan cycle), /control/clock (the device's time, yyyyMMddHHmmss).
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public class Item
    {
        public decimal Length, Width, Height, Weight;
        public string DimUnit = "in", WeightUnit = "lb";
        public string[] Barcodes = new string[0];
        public string CaptureId;
        public DateTime PlacedAt, CaptureTime;

        public static Item FromQuery(NameValueCollection q)
        {
            return new Item
            {
                Length = Number(q["length"]), Width = Number(q["width"]), Height = Number(q["height"]),
                Weight = Number(q["weight"]),
                DimUnit = q["dimunit"] ?? "in",
                WeightUnit = q["weightunit"] ?? "lb",
                Barcodes = (q["barcodes"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
            };
        }

        private static decimal Number(string text)
        {
            return string.IsNullOrEmpty(text) ? 0 : decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    public class Device
    {
        private static readonly XNamespace Ns = "http://renriren.com/WebServices/QubeVu";
        public const int TrackingMilliseconds = 700, ImagingMilliseconds = 700, StartingMilliseconds = 2000;

        private readonly object sync = new object();
        private readonly HttpListener listener = new HttpListener();
        private readonly long captureIdBase = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        private int captureCount;
        private Item item;
        private string forcedStatus, forcedExtendedStatus, forcedError;
        private DateTime startingUntil = DateTime.MinValue;
        private TimeSpan clockOffset = TimeSpan.Zero;
        private int liveWeight, liveScaleFactor = -2;
        private string liveWeightUnit = "lb";
        private bool liveStable = true;

        public string SerialNo = "SN-STANDIN-0001";
        public string ModelNo = "IDIM100";
        public string LastRestartMode, LastHotspotId;
        public int Port { get; private set; }

        public DateTime Clock
        {
            get { lock (sync) return DateTime.Now + clockOffset; }
            set { lock (sync) clockOffset = value - DateTime.Now; }
        }

        public void Start(int port)
        {
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        public void Place(Item newItem)
        {
            lock (sync)
            {
                newItem.PlacedAt = DateTime.Now;
                newItem.CaptureTime = Clock;
                newItem.CaptureId = (captureIdBase + ++captureCount).ToString();
                item = newItem;
                forcedStatus = null;
            }
            Console.WriteLine("placed item {0}: {1} x {2} x {3} {4}, {5} {6}", newItem.CaptureId,
                newItem.Length, newItem.Width, newItem.Height, newItem.DimUnit, newItem.Weight, newItem.WeightUnit);
        }

        public void Remove()
        {
            lock (sync) item = null;
        }

        public void ForceState(string status, string extendedStatus, string error)
        {
            lock (sync)
            {
                forcedStatus = string.IsNullOrEmpty(status) ? null : status;
                forcedExtendedStatus = extendedStatus ?? "";
                forcedError = error;
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                var request = context.Request;
                var query = HttpUtility.ParseQueryString(request.Url.Query);
                if (request.HttpMethod == "POST")
                {
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                        query.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                }
                if (query["hotspotId"] != null)
                    LastHotspotId = query["hotspotId"];
                var path = request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
                var method = path.Substring(path.LastIndexOf('/') + 1);

                if (path.StartsWith("/images/"))
                {
                    Reply(context, "image/png", DrawPicture(method));
                    return;
                }
                if (path.StartsWith("/control/"))
                {
                    Reply(context, "text/plain", Encoding.UTF8.GetBytes(Control(method, query) + "\n"));
                    return;
                }
                if (!path.StartsWith("/webservices/"))
                {
                    Reply(context, "text/html", Encoding.UTF8.GetBytes("<html><body><h1>Dimensioner stand-in " + SerialNo +
                        "</h1><p>" + request.Url.AbsolutePath + "</p></body></html>"));
                    return;
                }

                XElement answer;
                switch (method)
                {
                    case "status": answer = Status(); break;
                    case "deviceinfo": answer = DeviceInfo(); break;
                    case "getsystemtime": answer = new XElement(Ns + "QVSystemTime", new XElement(Ns + "SystemTime", Date(query["format"]))); break;
                    case "setsystemtime": answer = SetSystemTime(query["time"]); break;
                    case "restart": answer = Restart(query["restartMode"]); break;
                    case "getcurrentweight": answer = LiveScaleData("ScaleData"); break;
                    case "setcurrentweight": answer = SetCurrentWeight(query); break;
                    case "getcameracalibration": answer = CameraCalibration(); break;
                    default:
                        context.Response.StatusCode = 404;
                        Reply(context, "text/plain", Encoding.UTF8.GetBytes("unknown call " + request.Url.AbsolutePath));
                        return;
                }
                Reply(context, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(new XDeclaration("1.0", "utf-8", null) + answer.ToString()));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { context.Response.StatusCode = 500; context.Response.Close(); } catch { }
            }
        }

        private static void Reply(HttpListenerContext context, string contentType, byte[] body)
        {
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private string Control(string method, NameValueCollection query)
        {
            switch (method)
            {
                case "place": Place(Item.FromQuery(query)); return "placed";
                case "remove": Remove(); return "removed";
                case "state": ForceState(query["status"], query["extended"], query["error"]); return "state " + (query["status"] ?? "scan cycle");
                case "clock": return Clock.ToString("yyyyMMddHHmmss");
                default: return "unknown control call " + method;
            }
        }

        private XElement Status()
        {
            lock (sync)
            {
                var now = DateTime.Now;
                string status, extended = "";
                var elapsed = item == null ? 0 : (now - item.PlacedAt).TotalMilliseconds;
                if (now < startingUntil)
                    status = "STARTING";
                else if (forcedStatus != null)
                {
                    status = forcedStatus;
                    extended = forcedExtendedStatus;
                }
                else if (item == null)
                    status = "READY";
                else if (elapsed < TrackingMilliseconds)
                    status = "TRACKING";
                else if (elapsed < TrackingMilliseconds + ImagingMilliseconds)
                    status = "IMAGING";
                else
                    status = "REMOVE";

                var captured = status == "IMAGING" || status == "REMOVE";
                var xml = new XElement(Ns + "QVStatus",
                    new XAttribute("Status", status),
                    new XAttribute("ExtendedStatus", extended),
                    new XAttribute("CaptureId", item != null && status != "STARTING" ? item.CaptureId : ""),
                    new XAttribute("SerialNo", SerialNo),
                    new XAttribute("OutOfBounds", 0));
                if (forcedStatus != null && !string.IsNullOrEmpty(forcedError))
                    xml.Add(new XElement(Ns + "Error", new XElement(Ns + "Message", forcedError)));
                if (captured && forcedStatus == null)
                    xml.Add(CapturedData(item, status == "REMOVE"));
                if (status != "STARTING")
                {
                    xml.Add(new XElement(Ns + "LiveData",
                        item == null ? LiveScaleData("ScaleData") : ScaleData("ScaleData", item, status != "TRACKING"),
                        new XElement(Ns + "TrackerImage", new XAttribute("Url", "/images/" + (item == null ? "live" : item.CaptureId + "_tracker") + ".png"))));
                }
                return xml;
            }
        }

        private XElement CapturedData(Item scanned, bool complete)
        {
            var xml = new XElement(Ns + "CapturedData",
                new XElement(Ns + "CaptureId", scanned.CaptureId),
                new XElement(Ns + "DateTime", scanned.CaptureTime.ToString("s")),
                new XElement(Ns + "Dimensions",
                    new XElement(Ns + "Length", scanned.Length),
                    new XElement(Ns + "Width", scanned.Width),
                    new XElement(Ns + "Height", scanned.Height),
                    new XElement(Ns + "DimUnit", scanned.DimUnit)));
            if (!complete)
                return xml;
            xml.Add(ScaleData("ScaleData", scanned, true),
                new XElement(Ns + "Barcode", scanned.Barcodes.FirstOrDefault() ?? ""),
                new XElement(Ns + "Barcodes", scanned.Barcodes.Select(b => new XElement(Ns + "Barcode", b))),
                new XElement(Ns + "LowResImages", new XElement(Ns + "Image", new XAttribute("Url", "/images/" + scanned.CaptureId + "_lowres.png"))),
                new XElement(Ns + "HighResImages", new XElement(Ns + "Image", new XAttribute("Url", "/images/" + scanned.CaptureId + "_highres.png"))),
                new XElement(Ns + "TrackerImage", new XAttribute("Url", "/images/" + scanned.CaptureId + "_tracker.png")));
            return xml;
        }

        // The weight goes out as a whole number with a scale factor of -2 (hundredths).
        private XElement ScaleData(string name, Item scanned, bool stable)
        {
            return ScaleData(name, (int)Math.Round(scanned.Weight * 100), -2, stable, scanned.WeightUnit);
        }

        private XElement LiveScaleData(string name)
        {
            // While an item lies on the scale, the live reading is its weight.
            lock (sync) return item != null ? ScaleData(name, item, true) : ScaleData(name, liveWeight, liveScaleFactor, liveStable, liveWeightUnit);
        }

        private XElement ScaleData(string name, int weight, int scaleFactor, bool stable, string unit)
        {
            var value = weight * (decimal)Math.Pow(10, scaleFactor);
            return new XElement(Ns + name,
                new XElement(Ns + "Weight", weight),
                new XElement(Ns + "ScaleFactor", scaleFactor),
                new XElement(Ns + "IsStable", stable ? "true" : "false"),
                new XElement(Ns + "WeightUnit", unit),
                new XElement(Ns + "DisplayWeight", value.ToString(CultureInfo.InvariantCulture) + " " + unit));
        }

        private XElement SetCurrentWeight(NameValueCollection query)
        {
            lock (sync)
            {
                liveWeight = int.Parse(query["weight"], CultureInfo.InvariantCulture);
                liveScaleFactor = int.Parse(query["scaleFactor"], CultureInfo.InvariantCulture);
                liveStable = bool.Parse(query["isStable"]);
                liveWeightUnit = query["weightUnit"];
            }
            return new XElement(Ns + "QVServiceResponse");
        }

        private XElement DeviceInfo()
        {
            return new XElement(Ns + "QVDeviceInfo",
                new XElement(Ns + "DeviceInfo",
                    new XElement(Ns + "SerialNo", SerialNo),
                    new XElement(Ns + "ModelNo", ModelNo)));
        }

        private XElement CameraCalibration()
        {
            var stamp = Clock.ToUniversalTime().ToString("yyyyMMddHHmmss");
            Func<string, XElement> camera = name => new XElement(Ns + name,
                new XElement(Ns + "Score", 100), new XElement(Ns + "IsCalibrated", "true"));
            return new XElement(Ns + "CameraCalibrationDetail",
                new XElement(Ns + "UtcTimeStamp", stamp),
                camera("DepthCamCalibrationDetail"), camera("LowResCamCalibrationDetail"), camera("HighResCamCalibrationDetail"));
        }

        private XElement SetSystemTime(string time)
        {
            Clock = DateTime.ParseExact(time, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            Console.WriteLine("clock set to {0:yyyy-MM-dd HH:mm:ss}", Clock);
            return new XElement(Ns + "QVServiceResponse");
        }

        private XElement Restart(string restartMode)
        {
            lock (sync)
            {
                LastRestartMode = restartMode;
                startingUntil = DateTime.Now.AddMilliseconds(StartingMilliseconds);
                item = null;
                forcedStatus = null;
            }
            Console.WriteLine("restarting ({0})", restartMode);
            return new XElement(Ns + "QVServiceResponse");
        }

        // The device's clock printed by date(1) in the format asked for, such as "+%:z".
        private string Date(string format)
        {
            var seconds = new DateTimeOffset(Clock).ToUnixTimeSeconds();
            var info = new ProcessStartInfo("date", "-d @" + seconds + " \"" + (format ?? "").Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var date = Process.Start(info))
            {
                var output = date.StandardOutput.ReadToEnd();
                date.WaitForExit();
                return output;
            }
        }

        private byte[] DrawPicture(string name)
        {
            Item scanned;
            lock (sync) scanned = item;
            using (var bitmap = new Bitmap(320, 240))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.DimGray);
                if (scanned != null && !name.StartsWith("live"))
                {
                    var longest = Math.Max(1, Math.Max(scanned.Length, scanned.Width));
                    var w = (float)(200 * scanned.Length / longest);
                    var h = (float)(200 * scanned.Width / longest);
                    graphics.FillRectangle(Brushes.SaddleBrown, 160 - w / 2, 120 - h / 2, w, h);
                    graphics.DrawString(scanned.Length + " x " + scanned.Width + " x " + scanned.Height + " " + scanned.DimUnit,
                        SystemFonts.DefaultFont, Brushes.White, 4, 4);
                }
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            var device = new Device();
            var port = 8080;
            string place = null;
            for (var i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--matrix": device.ModelNo = "IDIM500"; break;
                    case "--serial": device.SerialNo = args[++i]; break;
                    case "--clock": device.Clock = DateTime.ParseExact(args[++i], "yyyyMMddHHmmss", CultureInfo.InvariantCulture); break;
                    case "--place": place = args[++i]; break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return;
                }
            }
            device.Start(port);
            Console.WriteLine("dimensioner stand-in {0} ({1}) on http://127.0.0.1:{2}/", device.SerialNo, device.ModelNo, port);
            if (place != null)
                device.Place(Item.FromQuery(HttpUtility.ParseQueryString(place)));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
