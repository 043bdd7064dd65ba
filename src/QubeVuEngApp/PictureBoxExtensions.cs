/*
 * Maps points from image pixels to PictureBox client coordinates. GetImageScaleAndOffset works out
 * how the control's SizeMode scales and shifts its Image, and ScaleAndOffset applies that scale
 * and then adds the offset.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QubeVuEngApp
{
    internal static class PointExtensions
    {
        /// <summary>
        /// Function introduced to scale target point to PictureBox actual dimension.
        /// </summary>
        public static Point ScaleAndOffset(this Point pt, SizeF scale, Size offset)
        {
            // Scaled coordinates are truncated toward zero before the offset is added, while the
            // PointF overload keeps fractions.
            return Point.Add(new Point((int)(pt.X * scale.Width),
                (int)(pt.Y * scale.Height)),
                offset);
        }
        public static PointF ScaleAndOffset(this PointF pt, SizeF scale, Size offset)
        {
            return PointF.Add(new PointF(pt.X * scale.Width,
                pt.Y * scale.Height),
                offset);
        }
    }
    /// <summary>
    /// PictureBoxExtensions
    /// </summary>
    internal static class PictureBoxExtensions
    {
        public static void GetImageScaleAndOffset(this PictureBox picBox, out SizeF scale, out Size offset)
        {
            float sx = 1;
            float sy = 1;
            int vx = 0;
            int vy = 0;

            // With no image the result is scale 1 and offset 0, so points pass through unchanged.
            if (picBox.Image != null)
            {
                sx = (float)picBox.Width / picBox.Image.Width;
                sy = (float)picBox.Height / picBox.Image.Height;

                switch (picBox.SizeMode)
                {
                    case PictureBoxSizeMode.Zoom:
                        // Zoom uses the smaller ratio for both axes. When that is the width ratio
                        // the image is centered vertically; otherwise it is centered horizontally.
                        // Example: a 300x300 box showing a 600x300 image gives scale 0.5 and
                        // vertical offset (300 - 150) / 2 = 75.
                        if (sx < sy)
                        {
                            sy = sx;
                            vy = (int)(picBox.Height - picBox.Image.Height * sy) / 2;
                        }
                        else
                        {
                            sx = sy;
                            vx = (int)(picBox.Width - picBox.Image.Width * sx) / 2;
                        }
                        break;

                    case PictureBoxSizeMode.CenterImage:
                        // CenterImage shows the image at native size, so the scale is 1.
                        sx = 1;
                        sy = 1;
                        vx = (int)(picBox.Width - picBox.Image.Width * sx) / 2;
                        vy = (int)(picBox.Height - picBox.Image.Height * sy) / 2;
                        break;

                    case PictureBoxSizeMode.StretchImage:
                    case PictureBoxSizeMode.AutoSize:
                        break;

                    // Normal draws the image at native size from the top-left corner, so the scale
                    // is 1.
                    case PictureBoxSizeMode.Normal:
                    default:
                        sx = 1;
                        sy = 1;
                        break;
                }
            }
            scale = new SizeF(sx, sy);
            offset = new Size(vx, vy);
        }
    }
}
