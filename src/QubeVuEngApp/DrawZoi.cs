/*
 * Draws a rotated rectangle, given in image pixel coordinates, as four line segments on a
 * PictureBox's Graphics. Each corner is first converted to control coordinates, using the scale
 * and offset that the PictureBox's size mode applies to its image. The public overload gets that
 * scale and offset from the control, and the private one does the geometry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QubeVuEngApp
{
    class DrawZoi
    {
        static public void DrawTrackbox(PictureBox picBox, Graphics graphics, Point boxCenter,
        int d1, int d2, float theta, Color drawColor, float lineWidth)
        {
            if (picBox == null || graphics == null)
                return;

            // Scale and offset depend on the control's current Image and SizeMode, so they are
            // worked out again on every call.
            picBox.GetImageScaleAndOffset(out SizeF scale, out Size imageOffset);
            DrawTrackbox(graphics, imageOffset, scale, boxCenter, d1, d2, theta, drawColor, lineWidth);
        }

        private static void DrawTrackbox(Graphics graphics, Size imageOffset, SizeF scale, Point boxCenter,
            int d1, int d2, float theta, Color drawColor, float lineWidth)
        {
            if (graphics == null)
                return;

            int x = boxCenter.X;
            int y = boxCenter.Y;
            // theta is in radians. (cos, sin) is the unit vector along the d1 side, and (a, b) =
            // (-sin, cos) is the unit vector along the d2 side, at right angles to it.
            float cosTheta = (float)Math.Cos(theta);
            float sinTheta = (float)Math.Sin(theta);
            float a = -sinTheta;
            float b = cosTheta;

            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // turn on smooth edge
            using (Pen stickPen = new Pen(drawColor, lineWidth))
            {
                PointF pt0, pt1;

                // Steps back half of each side from the center to reach one corner. Example:
                // center (100,50), d1=40, d2=20, theta=0 gives cos=1, sin=0, a=0, b=1, so the
                // corner is (80,40). The sides then run (80,40)-(80,60), (80,40)-(120,40),
                // (120,40)-(120,60) and (120,60)-(80,60).
                float ptx = x - cosTheta * 0.5f * d1 - a * 0.5f * d2;  //Rotate around the center
                float pty = y - sinTheta * 0.5f * d1 - b * 0.5f * d2;

                float p2x = (int)(ptx + a * d2);
                float p2y = (int)(pty + b * d2);
                pt0 = PointExtensions.ScaleAndOffset(new PointF(ptx, pty), scale, imageOffset);
                pt1 = PointExtensions.ScaleAndOffset(new PointF(p2x, p2y), scale, imageOffset);
                graphics.DrawLine(stickPen, pt0, pt1);

                p2x = (int)(ptx + cosTheta * d1);
                p2y = (int)(pty + sinTheta * d1);
                pt0 = PointExtensions.ScaleAndOffset(new PointF(ptx, pty), scale, imageOffset);
                pt1 = PointExtensions.ScaleAndOffset(new PointF(p2x, p2y), scale, imageOffset);
                graphics.DrawLine(stickPen, pt0, pt1);

                // The last two sides chain on from the end of the previous side, and the corners
                // after the first are truncated to whole pixels.
                var p1x = p2x;
                var p1y = p2y;
                p2x = (int)(p1x + a * d2);
                p2y = (int)(p1y + b * d2);
                pt0 = PointExtensions.ScaleAndOffset(new PointF(p1x, p1y), scale, imageOffset);
                pt1 = PointExtensions.ScaleAndOffset(new PointF(p2x, p2y), scale, imageOffset);
                graphics.DrawLine(stickPen, pt0, pt1);

                var p0x = p2x;
                var p0y = p2y;
                p2x = (int)(p0x - cosTheta * d1);
                p2y = (int)(p0y - sinTheta * d1);
                pt0 = PointExtensions.ScaleAndOffset(new PointF(p0x, p0y), scale, imageOffset);
                pt1 = PointExtensions.ScaleAndOffset(new PointF(p2x, p2y), scale, imageOffset);
                graphics.DrawLine(stickPen, pt0, pt1);

            }
        }
    }
}
