using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Raised after a SmartPanel's content has moved.
    /// </summary>
    public delegate void SlideEventHandler();

    /// <summary>
    /// Horizontally sliding container. It holds one content panel of its own as Controls[0];
    /// every control added through Controls.Add goes into that content panel (at the same
    /// coordinates), so <c>Controls[0].Controls</c> are the added controls. Sliding moves the
    /// content panel: GetScrollPosition() = Controls[0].Left (&lt;= 0).
    /// </summary>
    public class SmartPanel : Panel
    {
        private readonly ContentPanel _content;
        private float _borderWidth;
        private bool _showBorder;

        public SmartPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
            _content = new ContentPanel(this) { Location = Point.Empty, BackColor = Color.Transparent };
            Controls.Add(_content);
            _content.ControlAdded += Content_ControlAdded;
            _content.ControlRemoved += Content_ControlRemoved;
            _content.Paint += Content_Paint;
            FitContent();
        }

        /// <summary>
        /// Raised after the content has slid (SlideMoveDistance).
        /// </summary>
        public event SlideEventHandler SlideEvent;

        /// <summary>
        /// Border line width (0 = a hairline) when ShowBorder is on.
        /// </summary>
        [DefaultValue(0F)]
        public float BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; _content.Invalidate(); }
        }

        /// <summary>
        /// Draw a border around the visible area in ForeColor.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set { _showBorder = value; _content.Invalidate(); }
        }

        /// <summary>
        /// Paint the content through an off-screen buffer.
        /// </summary>
        [DefaultValue(false)]
        public bool IsGetMemoryPaint
        {
            get { return _content.Buffered; }
            set { _content.Buffered = value; }
        }

        /// <summary>
        /// Current horizontal offset of the content (0 or negative).
        /// </summary>
        public int GetScrollPosition()
        {
            return _content.Left;
        }

        /// <summary>
        /// Slides the content so that the point x of it is at the left edge (an absolute target,
        /// not a step); a negative target means the start. y is not used (horizontal only).
        /// Raises SlideEvent afterwards.
        /// </summary>
        public void SlideMoveDistance(int x, int y)
        {
            _content.Left = -Math.Max(0, x);
            if (SlideEvent != null)
                SlideEvent();
        }

        protected override ControlCollection CreateControlsInstance()
        {
            return new SmartControlCollection(this);
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            FitContent();
        }

        /// <summary>
        /// The content is as high as the panel and as wide as the panel or its children, whichever is wider.
        /// </summary>
        private void FitContent()
        {
            if (_content == null)
                return;
            int width = ClientSize.Width;
            foreach (Control c in _content.Controls)
            {
                if (c.Dock == DockStyle.None)
                    width = Math.Max(width, c.Right);
            }
            _content.Size = new Size(width, ClientSize.Height);
        }

        private void Content_ControlAdded(object sender, ControlEventArgs e)
        {
            e.Control.SizeChanged += Child_BoundsChanged;
            e.Control.LocationChanged += Child_BoundsChanged;
            FitContent();
        }

        private void Content_ControlRemoved(object sender, ControlEventArgs e)
        {
            e.Control.SizeChanged -= Child_BoundsChanged;
            e.Control.LocationChanged -= Child_BoundsChanged;
            FitContent();
        }

        private void Child_BoundsChanged(object sender, EventArgs e)
        {
            FitContent();
        }

        // The border is drawn on the content panel (it covers the panel) around the visible area.
        private void Content_Paint(object sender, PaintEventArgs e)
        {
            if (!_showBorder)
                return;
            float half = _borderWidth / 2f;
            using (Pen pen = new Pen(ForeColor, _borderWidth))
            {
                e.Graphics.DrawRectangle(pen, -_content.Left + half, -_content.Top + half,
                    ClientSize.Width - 1 - _borderWidth, ClientSize.Height - 1 - _borderWidth);
            }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            _content.Invalidate();
        }

        private sealed class ContentPanel : Panel
        {
            public ContentPanel(SmartPanel owner)
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                Owner = owner;
            }

            public SmartPanel Owner { get; }

            public bool Buffered
            {
                get { return DoubleBuffered; }
                set { DoubleBuffered = value; }
            }

            protected override void OnLocationChanged(EventArgs e)
            {
                base.OnLocationChanged(e);
                // The border follows the visible area, so redraw it after each move.
                if (Owner.ShowBorder)
                    Invalidate();
            }
        }

        /// <summary>
        /// Puts every control added to the SmartPanel into its content panel.
        /// </summary>
        private sealed class SmartControlCollection : ControlCollection
        {
            private readonly SmartPanel _owner;

            public SmartControlCollection(SmartPanel owner) : base(owner)
            {
                _owner = owner;
            }

            public override void Add(Control value)
            {
                if (_owner._content != null && value != null && value != _owner._content)
                    _owner._content.Controls.Add(value);
                else
                    base.Add(value);
            }

            public override void Remove(Control value)
            {
                if (_owner._content != null && value != null && value.Parent == _owner._content)
                    _owner._content.Controls.Remove(value);
                else
                    base.Remove(value);
            }
        }
    }
}
