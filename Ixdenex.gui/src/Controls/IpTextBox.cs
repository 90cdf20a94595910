using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// IPv4 address editor: four octet boxes (digits only, 0-255) separated by dots.
    /// <c>text</c> is the address "a.b.c.d" ("..." when empty).
    /// </summary>
    public class IpTextBox : UserControl
    {
        private readonly TextBox[] _boxes = new TextBox[4];
        private readonly Label[] _dots = new Label[3];
        private Color _sprColor = Color.Black;
        private Color _tbackColor = Color.White;

        public IpTextBox()
        {
            for (int i = 0; i < 4; i++)
            {
                TextBox box = new TextBox
                {
                    BorderStyle = BorderStyle.None,
                    MaxLength = 3,
                    TextAlign = HorizontalAlignment.Center,
                    Tag = i
                };
                box.KeyPress += Box_KeyPress;
                box.KeyDown += Box_KeyDown;
                box.TextChanged += Box_TextChanged;
                _boxes[i] = box;
                Controls.Add(box);
            }
            for (int i = 0; i < 3; i++)
            {
                _dots[i] = new Label { Text = ".", AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
                Controls.Add(_dots[i]);
            }
            BorderStyle = BorderStyle.FixedSingle;
            ApplyColors();
            LayoutBoxes();
        }

        /// <summary>
        /// The address "a.b.c.d"; an empty box gives an empty part ("..." when all are empty).
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string text
        {
            get { return string.Join(".", _boxes[0].Text, _boxes[1].Text, _boxes[2].Text, _boxes[3].Text); }
            set
            {
                // Device replies may carry trailing NULs or spaces.
                string[] parts = (value ?? "").Trim('\0', ' ').Split('.');
                for (int i = 0; i < 4; i++)
                    _boxes[i].Text = i < parts.Length ? parts[i].Trim('\0', ' ') : "";
            }
        }

        /// <summary>
        /// Set to null by the designer; the address is read and written through text.
        /// </summary>
        [DefaultValue(null)]
        public object Value { get; set; }

        /// <summary>
        /// Language of the owner form (kept for the designer).
        /// </summary>
        [DefaultValue(null)]
        public string Language { get; set; }

        /// <summary>
        /// Colour of the dots.
        /// </summary>
        public Color SprColor
        {
            get { return _sprColor; }
            set { _sprColor = value; ApplyColors(); }
        }

        /// <summary>
        /// Background of the boxes.
        /// </summary>
        public Color TbackColor
        {
            get { return _tbackColor; }
            set { _tbackColor = value; ApplyColors(); }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            ApplyColors();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutBoxes();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            LayoutBoxes();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // A form scaled to its font also scales these boxes; they are placed again afterwards.
            LayoutBoxes();
        }

        private void ApplyColors()
        {
            BackColor = _tbackColor;
            // Digits the background would hide (a dark box keeping a dark ForeColor) take the dots' colour.
            Color digits = Math.Abs(ForeColor.GetBrightness() - _tbackColor.GetBrightness()) < 0.3f ? _sprColor : ForeColor;
            foreach (TextBox box in _boxes)
            {
                box.BackColor = _tbackColor;
                box.ForeColor = digits;
            }
            foreach (Label dot in _dots)
            {
                dot.BackColor = _tbackColor;
                dot.ForeColor = _sprColor;
            }
        }

        private void LayoutBoxes()
        {
            if (_dots[2] == null)
                return;
            Size client = ClientSize;
            const int dotWidth = 6;
            int boxWidth = Math.Max(1, (client.Width - 3 * dotWidth) / 4);
            int boxHeight = _boxes[0].PreferredHeight;
            int top = Math.Max(0, (client.Height - boxHeight) / 2);
            int x = 0;
            for (int i = 0; i < 4; i++)
            {
                _boxes[i].SetBounds(x, top, boxWidth, boxHeight);
                x += boxWidth;
                if (i < 3)
                {
                    _dots[i].SetBounds(x, 0, dotWidth, client.Height);
                    x += dotWidth;
                }
            }
        }

        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyChar == '.' || e.KeyChar == ' ')
            {
                // A dot moves to the next box once this one has digits.
                e.Handled = true;
                if (box.TextLength > 0 && index < 3)
                    FocusBox(index + 1);
                return;
            }
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;
            int index = (int)box.Tag;
            if (e.KeyCode == Keys.Back && box.SelectionStart == 0 && box.SelectionLength == 0 && index > 0)
            {
                FocusBox(index - 1);
                e.Handled = true;
            }
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            int n;
            if (box.TextLength > 0 && int.TryParse(box.Text, out n) && n > 255)
            {
                box.Text = "255";
                box.SelectionStart = 3;
            }
            // Typing the third digit moves on to the next box.
            int index = (int)box.Tag;
            if (box.Focused && box.TextLength == 3 && box.SelectionStart == 3 && index < 3)
                FocusBox(index + 1);
            OnTextChanged(EventArgs.Empty);
        }

        private void FocusBox(int index)
        {
            _boxes[index].Focus();
            _boxes[index].SelectAll();
        }
    }
}
