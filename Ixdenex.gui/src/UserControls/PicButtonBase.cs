using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Owner-drawn two-state button: a picture per state (checked / unchecked / disabled) or, with
    /// ShowPic off, a colour per state; optionally round (an LED); an optional caption.
    /// CheckedButton and RadioCheckButton share it.
    /// </summary>
    public abstract class PicButtonBase : GuiControlBase
    {
        private bool _checked;
        private string _checkText;
        private string _unCheckText;
        private string _unEnableText;
        private bool _showText = true;
        private bool _showMytext = true;
        private bool _showPic = true;
        private bool _showCheckedPic = true;
        private bool _showRound;
        private Image _checkedBackPic;
        private Image _unCheckedBackPic;
        private Image _unEnablePic;
        private Color _checkedColor = Color.FromArgb(231, 217, 144);
        private Color _unCheckedColor = Color.FromArgb(179, 179, 179);
        private int _imageLeftRightSpiltWidth = 5;
        private bool _isAutoSpiltStretchGb = true;
        private ContentAlignment _textAlign = ContentAlignment.MiddleCenter;
        private StringAlignment _textHAlign = StringAlignment.Center;
        private StringAlignment _textVAlign = StringAlignment.Center;

        protected PicButtonBase()
        {
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// Visual state; the setter redraws.
        /// </summary>
        [DefaultValue(false)]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Caption in the checked state (when ShowMytext is off).
        /// </summary>
        public string CheckText
        {
            get { return _checkText; }
            set { _checkText = value; Invalidate(); }
        }

        /// <summary>
        /// Caption in the unchecked state (when ShowMytext is off).
        /// </summary>
        public string UnCheckText
        {
            get { return _unCheckText; }
            set { _unCheckText = value; Invalidate(); }
        }

        /// <summary>
        /// Caption while disabled (null = the normal caption).
        /// </summary>
        public string UnEnableText
        {
            get { return _unEnableText; }
            set { _unEnableText = value; Invalidate(); }
        }

        /// <summary>
        /// Master switch for drawing any caption.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowText
        {
            get { return _showText; }
            set { _showText = value; Invalidate(); }
        }

        /// <summary>
        /// true: the caption is MyText; false: CheckText / UnCheckText by state.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowMytext
        {
            get { return _showMytext; }
            set { _showMytext = value; Invalidate(); }
        }

        /// <summary>
        /// true: draw the state pictures; false: fill with the state colours.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowPic
        {
            get { return _showPic; }
            set { _showPic = value; Invalidate(); }
        }

        /// <summary>
        /// Use CheckedBackPic in the checked state (otherwise the unchecked picture).
        /// </summary>
        [DefaultValue(true)]
        public bool ShowCheckedPic
        {
            get { return _showCheckedPic; }
            set { _showCheckedPic = value; Invalidate(); }
        }

        /// <summary>
        /// Draw a round (LED) shape.
        /// </summary>
        [DefaultValue(false)]
        public bool ShowRound
        {
            get { return _showRound; }
            set { _showRound = value; Invalidate(); }
        }

        public Image CheckedBackPic
        {
            get { return _checkedBackPic; }
            set { _checkedBackPic = value; Invalidate(); }
        }

        public Image UnCheckedBackPic
        {
            get { return _unCheckedBackPic; }
            set { _unCheckedBackPic = value; Invalidate(); }
        }

        public Image UnEnablePic
        {
            get { return _unEnablePic; }
            set { _unEnablePic = value; Invalidate(); }
        }

        public Color CheckedColor
        {
            get { return _checkedColor; }
            set { _checkedColor = value; Invalidate(); }
        }

        public Color UnCheckedColor
        {
            get { return _unCheckedColor; }
            set { _unCheckedColor = value; Invalidate(); }
        }

        /// <summary>
        /// Colour while disabled. The setter does not repaint: callers call Invalidate.
        /// </summary>
        public Color UnEnabledColor { get; set; } = Color.FromArgb(133, 146, 159);

        /// <summary>
        /// Optional colours for the disabled look, drawn as equal horizontal bands.
        /// </summary>
        public List<Color> UnEnabledColors { get; set; }

        /// <summary>
        /// Width of the picture's left and right edges that are not stretched.
        /// </summary>
        [DefaultValue(5)]
        public int ImageLeftRightSpiltWidth
        {
            get { return _imageLeftRightSpiltWidth; }
            set { _imageLeftRightSpiltWidth = value; Invalidate(); }
        }

        /// <summary>
        /// Stretch the picture keeping its left and right edges unscaled.
        /// </summary>
        [DefaultValue(true)]
        public bool IsAutoSpiltStretchGb
        {
            get { return _isAutoSpiltStretchGb; }
            set { _isAutoSpiltStretchGb = value; Invalidate(); }
        }

        /// <summary>
        /// Caption alignment; also sets TextHAlign and TextVAlign.
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleCenter)]
        public ContentAlignment TextAlign
        {
            get { return _textAlign; }
            set
            {
                _textAlign = value;
                int bits = (int)value;
                // ContentAlignment: 0x007 top row, 0x070 middle, 0x700 bottom; 0x111 left column,
                // 0x222 centre, 0x444 right.
                _textVAlign = (bits & 0x007) != 0 ? StringAlignment.Near
                    : (bits & 0x070) != 0 ? StringAlignment.Center : StringAlignment.Far;
                _textHAlign = (bits & 0x111) != 0 ? StringAlignment.Near
                    : (bits & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                Invalidate();
            }
        }

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TextHAlign
        {
            get { return _textHAlign; }
            set { _textHAlign = value; Invalidate(); }
        }

        [DefaultValue(StringAlignment.Center)]
        public StringAlignment TextVAlign
        {
            get { return _textVAlign; }
            set { _textVAlign = value; Invalidate(); }
        }

        /// <summary>
        /// The caption for the current state, or null when none is drawn.
        /// </summary>
        protected string CurrentText
        {
            get
            {
                if (!ShowText)
                    return null;
                if (!Enabled && UnEnableText != null)
                    return UnEnableText;
                if (ShowMytext)
                    return MyText;
                return Checked ? CheckText : UnCheckText;
            }
        }

        /// <summary>
        /// Fill colour of the current state (used when ShowPic is off or a picture is missing).
        /// </summary>
        protected virtual Color StateColor
        {
            get
            {
                if (!Enabled)
                    return UnEnabledColor;
                return Checked ? CheckedColor : UnCheckedColor;
            }
        }

        private Image StateImage
        {
            get
            {
                if (!Enabled)
                    return UnEnablePic ?? UnCheckedBackPic;
                return Checked && ShowCheckedPic ? CheckedBackPic : UnCheckedBackPic;
            }
        }

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0)
                return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath shape = new GraphicsPath())
            {
                if (ShowRound)
                    shape.AddEllipse(0, 0, r.Width - 1, r.Height - 1);
                else
                    shape.AddRectangle(r);

                Image img = ShowPic ? StateImage : null;
                if (img != null)
                {
                    Region old = g.Clip;
                    if (ShowRound)
                        g.SetClip(shape, CombineMode.Intersect);
                    DrawStretched(g, img, r);
                    g.Clip = old;
                }
                else
                {
                    FillState(g, shape, r);
                }

                string text = CurrentText;
                if (!string.IsNullOrEmpty(text))
                {
                    Rectangle tr = new Rectangle(r.Left + Padding.Left, r.Top + Padding.Top,
                        r.Width - Padding.Horizontal, r.Height - Padding.Vertical);
                    Color fore = Enabled ? ForeColor : Color.FromArgb(160, ForeColor);
                    using (StringFormat sf = new StringFormat { Alignment = TextHAlign, LineAlignment = TextVAlign })
                    using (SolidBrush b = new SolidBrush(fore))
                        g.DrawString(text, Font, b, tr, sf);
                }

                // Locked controls get a dark veil so the user sees they do not react.
                if (Enabled && IsInputLocked)
                {
                    using (SolidBrush veil = new SolidBrush(Color.FromArgb(70, Color.Black)))
                        g.FillPath(veil, shape);
                }
            }
        }

        private void FillState(Graphics g, GraphicsPath shape, Rectangle r)
        {
            if (!Enabled && UnEnabledColors != null && UnEnabledColors.Count > 0)
            {
                Region old = g.Clip;
                g.SetClip(shape, CombineMode.Intersect);
                float band = (float)r.Height / UnEnabledColors.Count;
                for (int i = 0; i < UnEnabledColors.Count; i++)
                {
                    using (SolidBrush b = new SolidBrush(UnEnabledColors[i]))
                        g.FillRectangle(b, r.Left, r.Top + i * band, r.Width, band + 1);
                }
                g.Clip = old;
                return;
            }
            using (SolidBrush b = new SolidBrush(StateColor))
                g.FillPath(b, shape);
        }

        /// <summary>
        /// Stretches the picture over the rectangle, keeping the left/right edges unscaled when asked.
        /// </summary>
        private void DrawStretched(Graphics g, Image img, Rectangle r)
        {
            int edge = ImageLeftRightSpiltWidth;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            if (!IsAutoSpiltStretchGb || edge <= 0 || img.Width <= 2 * edge || r.Width <= 2 * edge)
            {
                g.DrawImage(img, r);
                return;
            }
            GraphicsUnit px = GraphicsUnit.Pixel;
            g.DrawImage(img, new Rectangle(r.Left, r.Top, edge, r.Height), new Rectangle(0, 0, edge, img.Height), px);
            g.DrawImage(img, new Rectangle(r.Left + edge, r.Top, r.Width - 2 * edge, r.Height),
                new Rectangle(edge, 0, img.Width - 2 * edge, img.Height), px);
            g.DrawImage(img, new Rectangle(r.Right - edge, r.Top, edge, r.Height),
                new Rectangle(img.Width - edge, 0, edge, img.Height), px);
        }
    }
}
