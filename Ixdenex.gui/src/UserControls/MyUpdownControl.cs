/*
 * Adds clickable up and down arrows to MyTextBox. TextRightMargin narrows the inner TextBox so the
 * arrow strip at the right edge stays on this control's own surface, where the arrows are painted
 * and clicks are handled.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Number box with up/down arrows at its right edge: an arrow click adds or subtracts StepVlue,
    /// limited to [Value.min, Value.max]. Typing works as in MyTextBox.
    /// </summary>
    public class MyUpdownControl : MyTextBox
    {
        private const int ArrowWidth = 12;

        public MyUpdownControl()
        {
            StepVlue = 1;
        }

        /// <summary>
        /// Change made by one arrow click.
        /// </summary>
        public int StepVlue { get; set; }

        protected override int TextRightMargin
        {
            get { return ArrowWidth + 1; }
        }

        private Rectangle ArrowArea
        {
            get { return new Rectangle(ClientSize.Width - ArrowWidth, 0, ArrowWidth, ClientSize.Height); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Rectangle area = ArrowArea;
            // Only left clicks in the strip change anything. The lock is checked here because the
            // base is not GuiControlBase.
            if (e.Button != MouseButtons.Left || !area.Contains(e.Location) || Value == null || ReadOnly || UiLock.IsLocked)
                return;
            // The upper half steps up: with a height of 20, a Y below 10 adds StepVlue.
            int step = e.Y < area.Top + area.Height / 2 ? StepVlue : -StepVlue;
            // The sum is widened to long so it cannot overflow int before Clamp limits it.
            Value.Value = ValueText.Clamp((long)Value.Value + step, Value.min, Value.max);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ArrowArea;
            int mid = area.Top + area.Height / 2;
            int cx = area.Left + area.Width / 2;
            using (Brush b = new SolidBrush(Enabled ? ForeColor : Color.Gray))
            {
                // The up triangle's tip is at mid-6 and the down triangle's tip at mid+6, leaving
                // a 4-pixel gap at the middle.
                e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, mid - 2), new Point(cx + 4, mid - 2), new Point(cx, mid - 6) });
                e.Graphics.FillPolygon(b, new[] { new Point(cx - 4, mid + 2), new Point(cx + 4, mid + 2), new Point(cx, mid + 6) });
            }
        }
    }
}
