// Draws a rotated track box, given in image pixels, over a PictureBox that shows a 600 x 300
// picture zoomed into 300 x 300, and saves what the control shows as a PNG file.
//   xvfb-run -a mono examples/TrackboxExample/bin/Debug/net48/TrackboxExample.exe [OUTPUT.png]
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using QubeVuEngApp;

namespace TrackboxExample
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var output = args.Length > 0 ? args[0] : "trackbox.png";
            var picture = new Bitmap(600, 300);
            using (var graphics = Graphics.FromImage(picture))
            {
                graphics.Clear(Color.DimGray);
                graphics.FillRectangle(Brushes.SaddleBrown, 220, 90, 160, 120);
            }

            using (var form = new Form { ClientSize = new Size(300, 300) })
            using (var pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Image = picture })
            {
                // Box center (300,150) in image pixels, 200 by 100, turned 30 degrees.
                pictureBox.Paint += (s, e) => DrawZoi.DrawTrackbox(pictureBox, e.Graphics, new Point(300, 150), 200, 100,
                    (float)(Math.PI / 6), Color.Lime, 2);
                form.Controls.Add(pictureBox);
                form.Show();
                Application.DoEvents();

                using (var shown = new Bitmap(pictureBox.Width, pictureBox.Height))
                {
                    pictureBox.DrawToBitmap(shown, new Rectangle(Point.Empty, shown.Size));
                    shown.Save(output, ImageFormat.Png);
                }
            }
            Console.WriteLine(System.IO.Path.GetFullPath(output));
        }
    }
}
