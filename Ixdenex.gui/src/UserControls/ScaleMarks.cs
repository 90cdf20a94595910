using System;
using System.Drawing;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Layout and drawing of the vertical scale shared by LevelDisplay and LevelTrackBar.
    /// </summary>
    internal static class ScaleMarks
    {
        public static void Split(Rectangle client, MarkAlign align, int markWidth, out Rectangle bar, out Rectangle marks)
        {
            int w = Math.Max(0, Math.Min(markWidth, client.Width - 2));
            switch (align)
            {
                case MarkAlign.Left_CenterMiddle:
                    marks = new Rectangle(client.Left, client.Top, w, client.Height);
                    bar = new Rectangle(client.Left + w, client.Top, client.Width - w, client.Height);
                    break;
                case MarkAlign.Right_CenterMiddle:
                    bar = new Rectangle(client.Left, client.Top, client.Width - w, client.Height);
                    marks = new Rectangle(bar.Right, client.Top, w, client.Height);
                    break;
                default:
                    // Front: the labels sit over the bar itself.
                    bar = client;
                    marks = client;
                    break;
            }
        }

        /// <summary>
        /// Draws a short tick at height y on the bar's edge next to the labels (both edges for
        /// Front) and the label, when it fits its column.
        /// </summary>
        public static void Draw(Graphics g, MarkAlign align, Rectangle bar, Rectangle marks, float y, string label, Font font, Color color)
        {
            using (Pen pen = new Pen(color))
            {
                if (align == MarkAlign.Left_CenterMiddle || align == MarkAlign.Front)
                    g.DrawLine(pen, bar.Left, y, bar.Left + 3, y);
                if (align == MarkAlign.Right_CenterMiddle || align == MarkAlign.Front)
                    g.DrawLine(pen, bar.Right - 4, y, bar.Right - 1, y);
            }
            SizeF size = g.MeasureString(label, font);
            // A label wider than its column (a narrow bar with Front marks) is left out.
            if (size.Width > marks.Width + 2)
                return;
            float top = Math.Max(marks.Top, Math.Min(marks.Bottom - size.Height, y - size.Height / 2));
            RectangleF box = new RectangleF(marks.Left, top, marks.Width, size.Height);
            using (Brush b = new SolidBrush(color))
            using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap })
            {
                g.DrawString(label, font, b, box, f);
            }
        }
    }
}
