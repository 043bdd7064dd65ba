using System;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using QubeVuDepot;
using QubeVuEngApp;
using Renriren;
using SelsaVo;
using Xunit;

namespace iDimensionDesktopWedge.Tests
{
    public class LibraryTests
    {
        private static List<KeyValuePair<string, string>> Record(string id, string note)
        {
            return new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("ID", id),
                new KeyValuePair<string, string>("NOTE", note)
            };
        }

        [Fact]
        public void CsvGeneratorWritesTheHeaderOnceAndQuotesCellsThatNeedIt()
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var given = Path.Combine(root, "given", "results.csv");
            Assert.Equal(given, CsvGenerator.WriteOrAppendToCSV(Record("1", "plain"), default(DateTime), given));
            CsvGenerator.WriteOrAppendToCSV(Record("2", "say \"hi\", twice"), default(DateTime), given);
            Assert.Equal(new[] { "ID,NOTE", "1,plain", "2,\"say \"\"hi\"\", twice\"" }, File.ReadAllLines(given));

            QubeVuUtils.DefaultResultRootFolder = root;
            var captured = new DateTime(2026, 12, 18, 10, 11, 12, 340);
            var first = CsvGenerator.WriteOrAppendToCSV(Record("3", "a"), captured);
            var second = CsvGenerator.WriteOrAppendToCSV(Record("4", "b"), captured);
            Assert.Equal(Path.Combine(root, "QubeVuDepot_20261218", "Item_20261218_101112_34", "QV_Results.csv"), first);
            Assert.Equal(first, second);
            Assert.Equal(new[] { "ID,NOTE", "3,a", "4,b" }, File.ReadAllLines(first));

            var bare = Guid.NewGuid().ToString("N") + ".csv";
            Assert.Equal(bare, CsvGenerator.WriteOrAppendToCSV(Record("5", "c"), default(DateTime), bare));
            Assert.Equal(new[] { "ID,NOTE", "5,c" }, File.ReadAllLines(bare));
            File.Delete(bare);

            Assert.Equal("\"a,b\"", CsvGenerator.StringArrayToCSVCell(new[] { "a", "b" }));
            Assert.Equal("\"x\"\"y\"", CsvGenerator.StringArrayToCSVCell(new[] { "x\"y" }));
            Assert.Equal("", CsvGenerator.StringArrayToCSVCell(null));
            QubeVuUtils.DefaultResultRootFolder = "";
        }

        [Theory]
        [InlineData(PictureBoxSizeMode.Zoom, 600, 300, 0.5f, 0.5f, 0, 75)]
        [InlineData(PictureBoxSizeMode.Zoom, 300, 600, 0.5f, 0.5f, 75, 0)]
        [InlineData(PictureBoxSizeMode.Zoom, 600, 300, 1f, 1f, 150, 0, 900)]
        [InlineData(PictureBoxSizeMode.StretchImage, 600, 300, 0.5f, 1f, 0, 0)]
        [InlineData(PictureBoxSizeMode.CenterImage, 600, 200, 1f, 1f, -150, 50)]
        [InlineData(PictureBoxSizeMode.Normal, 600, 300, 1f, 1f, 0, 0)]
        public void PictureBoxScaleAndOffsetFollowItsSizeMode(PictureBoxSizeMode mode, int width, int height, float sx, float sy, int vx, int vy, int boxWidth = 300)
        {
            UiThread.Run(() =>
            {
                using (var picture = new PictureBox { Size = new Size(boxWidth, 300), SizeMode = mode, Image = new Bitmap(width, height) })
                {
                    SizeF scale;
                    Size offset;
                    picture.GetImageScaleAndOffset(out scale, out offset);
                    Assert.Equal(new SizeF(sx, sy), scale);
                    Assert.Equal(new Size(vx, vy), offset);
                }
                return 0;
            });
        }

        [Fact]
        public void DrawTrackboxDrawsTheRotatedBoxWhereThePictureShowsIt()
        {
            UiThread.Run(() =>
            {
                using (var picture = new PictureBox { Size = new Size(300, 300), SizeMode = PictureBoxSizeMode.Zoom, Image = new Bitmap(600, 300) })
                using (var shown = new Bitmap(300, 300))
                {
                    using (var graphics = Graphics.FromImage(shown))
                    {
                        // 200 x 100 image pixels around (300,150), turned a quarter: 100 wide, 200 high.
                        DrawZoi.DrawTrackbox(picture, graphics, new Point(300, 150), 200, 100, (float)(Math.PI / 2), Color.Red, 1);
                    }
                    // x 250..350, y 50..250 in the image; the zoom halves it and moves it 75 down:
                    // x 125..175, y 100..200 on the control.
                    Func<int, int, bool> drawn = (x, y) => shown.GetPixel(x, y).A > 0 && shown.GetPixel(x, y).R > shown.GetPixel(x, y).G;
                    Assert.True(drawn(125, 150));
                    Assert.True(drawn(175, 150));
                    Assert.True(drawn(150, 100));
                    Assert.True(drawn(150, 200));
                    Assert.False(drawn(150, 150));
                    Assert.False(drawn(100, 150));
                    Assert.False(drawn(150, 75));
                }
                return 0;
            });
        }

        [Fact]
        public void DeviceServiceClientsCallTheDevice()
        {
            var device = Helpers.StartDevice();
            try
            {
                var root = "http://127.0.0.1:" + device.Port + "/WebServices/";
                var info = new PelbeNorExService { Url = root + "PelbeNorService" }.DeviceInfo("false");
                Assert.Equal(new[] { "SN-STANDIN-0001", "IDIM100" }, new[] { info.DeviceInfo.SerialNo, info.DeviceInfo.ModelNo });

                var calibration = new CalibrationService { Url = root + "CalibrationService" }.GetCameraCalibration("false");
                Assert.True(calibration.HighResCamCalibrationDetail.IsCalibrated);
                Assert.Equal(100, calibration.DepthCamCalibrationDetail.Score);

                var scale = new ScaleService { Url = root + "ScaleService" };
                scale.SetCurrentWeight("1234", "-2", "false", "kg");
                var weight = scale.GetCurrentWeight();
                Assert.Equal(new object[] { 1234, -2, false, "kg", "12.34 kg" },
                    new object[] { weight.Weight, weight.ScaleFactor, weight.IsStable, weight.WeightUnit, weight.DisplayWeight });
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
