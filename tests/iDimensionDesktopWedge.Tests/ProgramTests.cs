using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class ProgramTests
    {
        private static Item Parcel(string barcodes = "ABC123,XYZ789")
        {
            return new Item { Length = 12.5m, Width = 8, Height = 4, DimUnit = "in", Weight = 2.75m, WeightUnit = "lb", Barcodes = barcodes.Split(',') };
        }

        [Fact]
        public void StartShowsTrayIconHidesWindowAndExitEndsTheProgram()
        {
            using (var program = new RunningProgram())
            {
                Assert.True(program.Ui(() => program.Context.notifyIcon.Visible && program.Context.notifyIcon.Icon != null));
                Helpers.WaitUntil(() => program.Log().Contains("Activated hotkeys: [Ctrl+Shift+D]"), what: "the hotkeys to be activated");
                Helpers.WaitUntil(() => !program.Ui(() => program.Form.Visible), what: "the window to hide to the tray");
                Assert.Contains(program.Balloons(), text => text.Contains("listening to hotkeys:" + Environment.NewLine + "Ctrl+Shift+D"));
                Helpers.WaitUntil(() => program.Log().Contains("Connected to SN-STANDIN-0001"), what: "the connection");

                var exit = program.MenuItem("Exit");
                program.Form.BeginInvoke((Action)exit.PerformClick);
                Assert.True(program.Ended.Wait(10000), "Exit ends Program.Main");
                Assert.True(program.Form.IsDisposed);
            }
        }

        [Fact]
        public void StatusWindowShowsAPlacedItemsDimensionsWeightAndPicture()
        {
            using (var program = new RunningProgram())
            {
                program.WaitForText("lblHost", t => t.StartsWith("Device: SN-STANDIN-0001 - Running | Address: 127.0.0.1:"), "the connection");
                program.Device.Place(Parcel());

                program.WaitForText("lblUserMessage", t => t == "scan complete", "the scan to complete");
                program.WaitForText("lblLength", t => t == "12.5", "the length");
                Assert.Equal("8", program.Text("lblWidth"));
                Assert.Equal("4", program.Text("lblHeight"));
                Assert.Equal("in", program.Text("lblLengthUnit"));
                Assert.Equal("2.75", program.Text("lblWeight"));
                Assert.Equal("lb", program.Text("lblWeightUnit"));
                Assert.Equal(Color.White, program.Ui(() => program.Control<Label>("lblWeight").ForeColor));
                Helpers.WaitUntil(() => program.Ui(() => program.Control<PictureBox>("picImage").Image != null), what: "the picture");
            }
        }

        [Fact]
        public void StatusWindowShowsEachDeviceStateAndTheLostConnection()
        {
            using (var program = new RunningProgram())
            {
                program.WaitForText("lblUserMessage", t => t == "waiting for item/trigger...", "READY");

                program.Device.ForceState("STARTED", "ItemDetected,ScaleNotZero", null);
                program.WaitForText("lblUserMessage", t => t.StartsWith("device is not ready") && t.Contains("remove item or zero height, zero scale"), "STARTED");
                program.Device.ForceState("CONFIGURING", "", null);
                program.WaitForText("lblUserMessage", t => t == "configuring...", "CONFIGURING");
                program.Device.ForceState("STOPPED", "", "camera failure");
                program.WaitForText("lblUserMessage", t => t == "Error:camera failure" + Environment.NewLine + "device is stopped", "STOPPED");
                program.Device.ForceState("READY", "MotionDetected", null);
                program.WaitForText("lblUserMessage", t => t == "motion detected" + Environment.NewLine + "waiting for item/trigger...", "READY with motion");
                Assert.Equal(Color.White, program.Ui(() => program.Control<Label>("lblWeight").ForeColor));
                program.Device.ForceState("TRACKING", "", null);
                program.WaitForText("lblUserMessage", t => t == "measuring...", "TRACKING");
                Helpers.WaitUntil(() => program.Ui(() => program.Control<Label>("lblWeight").ForeColor) == Color.OrangeRed, what: "an unstable weight");
                program.Device.ForceState("IMAGING", "", null);
                program.WaitForText("lblUserMessage", t => t == "imaging/weighing...", "IMAGING");
                program.Device.ForceState(null, null, null);

                program.Ui(() => program.Form.RestartDimensioner());
                Assert.Equal("REBOOT", program.Device.LastRestartMode);
                program.WaitForText("lblUserMessage", t => t.StartsWith("device is starting..."), "STARTING");
                program.WaitForText("lblUserMessage", t => t == "waiting for item/trigger...", "READY after the restart");

                program.Device.Stop();
                program.WaitForText("lblUserMessage", t => t.StartsWith("unable to get device status from http://127.0.0.1:" + program.Device.Port + "/" + Environment.NewLine + "retrying..."), "the lost connection");
                program.WaitForText("lblHost", t => t.Contains(" - Disconnected | "), "Disconnected");
            }
        }

        [Fact]
        public void EachNewScanIsSavedOnceAlsoAcrossARestart()
        {
            var dataFile = "measurements-" + Guid.NewGuid().ToString("N") + ".csv";
            Action<Properties.Settings> saveAll = s => { s.SaveData = true; s.SaveImages = true; s.DataFileName = dataFile; };
            var device = Helpers.StartDevice();
            try
            {
                string dayFile;
                string[] rows;
                using (var program = new RunningProgram(saveAll, device))
                {
                    var dataRoot = program.Text("lblDataLocation");
                    device.Place(Parcel("FIRST"));
                    dayFile = Path.Combine(dataRoot, DateTime.Now.ToString("yyyy_MM_dd") + "_measurements", dataFile);
                    Helpers.WaitUntil(() => File.Exists(dayFile) && File.ReadAllText(dayFile).Contains("FIRST"), what: "the first scan's row");
                    device.Place(Parcel("SECOND"));
                    Helpers.WaitUntil(() => File.ReadAllText(dayFile).Contains("SECOND"), what: "the second scan's row");

                    rows = File.ReadAllLines(dayFile);
                    Assert.Equal(3, rows.Length);
                    Assert.Equal("CAPTUREID,DATETIME,BARCODE,LENGTH,WIDTH,HEIGHT,DIMUNIT,WEIGHT,WEIGHTUNIT", rows[0]);
                    var captureId = rows[2].Split(',')[0];
                    Assert.EndsWith(",SECOND,12.5,8,4,in,2.75,lb", rows[2]);

                    Helpers.WaitUntil(() => File.ReadAllText(Path.Combine(dataRoot, ".last")).Trim() == captureId, what: "the .last file");
                    var captureDir = Directory.GetDirectories(Path.GetDirectoryName(dayFile), captureId + "_*").Single();
                    Assert.True(File.Exists(Path.Combine(captureDir, captureId + "_highres.png")));
                    Assert.True(File.Exists(Path.Combine(captureDir, captureId + "_lowres.png")));
                    Assert.Equal(new[] { rows[0], rows[2] }, File.ReadAllLines(Path.Combine(captureDir, dataFile)));
                    Assert.Contains("CaptureId=\"" + captureId + "\"", File.ReadAllText(Path.Combine(captureDir, "status.xml")));
                }

                // Started again while the device still shows the second scan: it is not saved twice.
                using (var program = new RunningProgram(saveAll, device))
                {
                    program.WaitForText("lblUserMessage", t => t == "scan complete", "the completed scan");
                    System.Threading.Thread.Sleep(1000);
                    Assert.Equal(rows, File.ReadAllLines(dayFile));
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void DeviceClockIsSetOnConnection()
        {
            var device = Helpers.StartDevice();
            device.Clock = new DateTime(2020, 1, 1, 0, 0, 0);
            using (var program = new RunningProgram(s => s.SetDimensionerDateTime = true, device))
            {
                Helpers.WaitUntil(() => Math.Abs((device.Clock - DateTime.Now).TotalMinutes) < 1, what: "the device's clock to be set");
            }
            device.Stop();
        }

        [Theory]
        [InlineData("IDIM500", "", "Connection is made to a Matrix system, but no hotspot id is specified in configuration.")]
        [InlineData("IDIM100", "2", "Connection is made to a non-Matrix system, but a hotspot id is specified in configuration.")]
        public void HotspotIdThatDoesNotFitTheModelBringsAWarning(string model, string hotspotId, string warning)
        {
            var device = Helpers.StartDevice();
            device.ModelNo = model;
            using (var program = new RunningProgram(s => s.HotspotId = hotspotId, device))
            {
                Helpers.WaitUntil(() => program.Balloons().Contains(warning), what: "the warning");
                program.Ui(() => program.Form.RestartDimensioner());
                Assert.Equal(new[] { "REBOOT", hotspotId == "" ? null : hotspotId }, new[] { device.LastRestartMode, device.LastHotspotId });
            }
            device.Stop();
        }
    }
}
