/*
 * Label that paints MyText itself with TextRenderer, greyed when disabled, and ignores the base
 * Text. MyText may be set from any thread because the repaint is posted to the UI thread when
 * needed. The common control-set properties and CurrentValue are only stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Label that shows MyText (not Text). MyText may be set from any thread, for example from a
    /// meter's change handler.
    /// </summary>
    public class MyLabel : Label
    {
        private string _myText = "";

        public MyLabel()
        {
            // SupportsTransparentBackColor allows a Transparent BackColor so the parent shows
            // through.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region common gui control set

        public ushort ControlId { get; set; }

        public ushort LinkControlId { get; set; }

        public bool IsExternalPaint { get; set; }

        public bool IsSetp { get; set; }

        #endregion

        public string MyText
        {
            get { return _myText; }
            set
            {
                // Null is stored as an empty string, so painting never gets null. The field
                // changes at once on the calling thread, and only the repaint is marshalled.
                _myText = value ?? "";
                if (InvokeRequired && IsHandleCreated)
                    BeginInvoke(new Action(Invalidate));
                else
                    Invalidate();
            }
        }

        public Cursor MyCursor
        {
            get { return Cursor; }
            set { Cursor = value; }
        }

        public object CurrentValue { get; set; }

        /// <summary>
        /// Base OnPaint is not called, so Label's own Text drawing and any Paint handlers are
        /// skipped. The background still comes from OnPaintBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, _myText, Font, ClientRectangle,
                Enabled ? ForeColor : SystemColors.GrayText, ToTextFormat(TextAlign));
        }

        /// <summary>
        /// Text stays on a single line, with an ellipsis when it is too long. MiddleCenter and any
        /// unlisted value fall to the default branch, which centres both ways.
        /// </summary>
        private static TextFormatFlags ToTextFormat(ContentAlignment align)
        {
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            switch (align)
            {
                case ContentAlignment.TopLeft: return flags | TextFormatFlags.Top | TextFormatFlags.Left;
                case ContentAlignment.TopCenter: return flags | TextFormatFlags.Top | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.TopRight: return flags | TextFormatFlags.Top | TextFormatFlags.Right;
                case ContentAlignment.MiddleLeft: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
                case ContentAlignment.MiddleRight: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.Right;
                case ContentAlignment.BottomLeft: return flags | TextFormatFlags.Bottom | TextFormatFlags.Left;
                case ContentAlignment.BottomCenter: return flags | TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                case ContentAlignment.BottomRight: return flags | TextFormatFlags.Bottom | TextFormatFlags.Right;
                default: return flags | TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter;
            }
        }
    }
}
