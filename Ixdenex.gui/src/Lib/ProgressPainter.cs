using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// Draws a horizontal progress bar: back colour, back picture, then the filled part.
    /// </summary>
    internal static class ProgressPainter
    {
        /// <summary>
        /// Fraction 0..1 of value within [min, max].
        /// </summary>
        public static float Fraction(float value, float min, float max)
        {
            if (max <= min)
                return 0f;
            return Math.Max(0f, Math.Min(1f, (value - min) / (max - min)));
        }

        public static void Draw(Graphics g, Rectangle r, Color backColor, Image backImage,
            float fraction, Image processImage, Color fill1, Color fill2)
        {
            if (r.Width <= 0 || r.Height <= 0)
                return;
            if (backColor.A > 0)
            {
                using (SolidBrush b = new SolidBrush(backColor))
                    g.FillRectangle(b, r);
            }
            if (backImage != null)
                g.DrawImage(backImage, r);

            int w = (int)Math.Round(r.Width * fraction);
            if (w <= 0)
                return;
            Rectangle done = new Rectangle(r.Left, r.Top, w, r.Height);
            if (processImage != null)
            {
                // The fill picture is stretched to the whole bar and shown up to the progress.
                Region old = g.Clip;
                g.SetClip(done, CombineMode.Intersect);
                g.DrawImage(processImage, r);
                g.Clip = old;
            }
            else
            {
                using (LinearGradientBrush b = new LinearGradientBrush(r, fill1, fill2, LinearGradientMode.Horizontal))
                    g.FillRectangle(b, done);
            }
        }
    }
}
