using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The mixer: a matrix of input→output crosspoints (rows inputs, columns outputs, USB and TEL);
    /// a click on a cell switches it. Its AutoMixer button shows the auto-mixer settings instead.
    /// </summary>
    [ToolboxItem(false)]
    public class AllMixerView : BaseView
    {
        private const int CellWidth = 34;
        private const int CellHeight = 22;
        private const int HeaderWidth = 64;
        private const int HeaderHeight = 24;
        private readonly List<MixButton> _cells = new List<MixButton>();
        private readonly Panel _matrixHost;
        private readonly MatrixPanel _matrix;
        private readonly AutoMixerView _autoMixerView;
        private readonly CheckedButton _autoMixerButton;

        public AllMixerView()
            : base(EViewType.In, true)
        {
            BackColor = Color.FromArgb(36, 36, 37);
            Padding = new Padding(0, 20, 0, 0);
            Size = new Size(800, 500);
            int ins = CurrentIoView.ChannelCount(EViewType.In);
            int outs = CurrentIoView.ChannelCount(EViewType.Out);
            for (int i = 1; i <= ins; i++)
            {
                for (int o = 1; o <= outs + 2; o++)
                {
                    // The last two columns are USB and TEL (outputs 17 and 18).
                    int output = o <= outs ? o : MixerRouteViewData.UsbOut + o - outs - 1;
                    MixButton cell = new MixButton
                    {
                        InIndex = i,
                        OutIndex = output,
                        MixRect = new Rectangle(HeaderWidth + (o - 1) * CellWidth + 1, HeaderHeight + (i - 1) * CellHeight + 1, CellWidth - 2, CellHeight - 2),
                        IsChecked = ParamTable.Get<bool>(MixerRouteViewData.Address(i, output))
                    };
                    // Any change to the parameter, not only a click, repaints the matrix; Dispose
                    // detaches this handler so the parameters stop referencing the view.
                    cell.IsChecked.PropertyChanged += Cell_PropertyChanged;
                    _cells.Add(cell);
                }
            }
            _matrix = new MatrixPanel(this)
            {
                Size = new Size(HeaderWidth + (outs + 2) * CellWidth + 1, HeaderHeight + ins * CellHeight + 1)
            };
            // The matrix keeps its fixed size, so AutoScroll adds scroll bars when the view is
            // smaller.
            _matrixHost = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            _matrixHost.Controls.Add(_matrix);
            _autoMixerView = new AutoMixerView { Dock = DockStyle.Fill, Visible = false };
            _autoMixerButton = new CheckedButton
            {
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Bounds = new Rectangle(Width - 130, 1, 88, 17),
                ShowText = true,
                ShowMytext = true,
                ShowPic = false,
                ForeColor = Color.White,
                CheckedColor = Color.FromArgb(156, 211, 158),
                UnCheckedColor = Color.FromArgb(130, 132, 133)
            };
            _autoMixerButton.Click += AutoMixerButton_Click;
            Controls.Add(_matrixHost);
            Controls.Add(_autoMixerView);
            Controls.Add(_autoMixerButton);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            _autoMixerButton.MyText = Resources.AllMixerView_AutoMixer;
            // The title follows whichever pane is showing, which is why the toggle calls this
            // method.
            Title = _autoMixerView.Visible ? Resources.AutoMixerView_Text : Resources.AllMixerView_Text;
            _autoMixerView.ChangeLanguage();
            _matrix.Invalidate();
        }

        /// <summary>
        /// Switches a crosspoint, as a click on its cell does.
        /// </summary>
        public void ClickCell(MixButton cell)
        {
            // Disabled cells and a locked UI ignore clicks; the crosspoint changes only through
            // IsChecked, and the repaint follows from its PropertyChanged.
            if (cell.Enabled && !UiLock.IsLocked)
                cell.IsChecked.Value = !cell.IsChecked.Value;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            MaxminRec = new Rectangle(Width - 36, 1, 16, 16);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (MixButton cell in _cells)
                    cell.IsChecked.PropertyChanged -= Cell_PropertyChanged;
            }
            base.Dispose(disposing);
        }

        private void AutoMixerButton_Click(object sender, EventArgs e)
        {
            _autoMixerView.Visible = _autoMixerButton.Checked;
            _matrixHost.Visible = !_autoMixerButton.Checked;
            ChangeLanguage();
        }

        private void Cell_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // PropertyChanged may arrive off the UI thread, so the repaint is marshalled when a
            // handle exists to post to.
            if (_matrix.InvokeRequired && _matrix.IsHandleCreated)
                _matrix.BeginInvoke((Action)_matrix.Invalidate);
            else
                _matrix.Invalidate();
        }

        private void PaintMatrix(Graphics g)
        {
            int ins = CurrentIoView.ChannelCount(EViewType.In);
            int outs = CurrentIoView.ChannelCount(EViewType.Out);
            Color text = Color.White;
            TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            for (int o = 1; o <= outs + 2; o++)
            {
                // Header columns match the cell columns: outs + 1 is USB, outs + 2 is TEL.
                string head = o <= outs ? o.ToString() : o == outs + 1 ? "USB" : "TEL";
                TextRenderer.DrawText(g, head, Font, new Rectangle(HeaderWidth + (o - 1) * CellWidth, 0, CellWidth, HeaderHeight), text, center);
            }
            for (int i = 1; i <= ins; i++)
            {
                TextRenderer.DrawText(g, CurrentIoView.ChannelName(EViewType.In, i), Font,
                    new Rectangle(0, HeaderHeight + (i - 1) * CellHeight, HeaderWidth, CellHeight), text, center);
            }
            foreach (MixButton cell in _cells)
            {
                // Disabled takes precedence over the checked state.
                Color fill = !cell.Enabled ? cell.UnEnabledColor : cell.IsChecked.Value ? cell.CheckedColor : cell.UnCheckedColor;
                using (SolidBrush brush = new SolidBrush(fill))
                    g.FillRectangle(brush, cell.MixRect);
            }
        }

        private MixButton CellAt(Point p)
        {
            // Returns null when the point is in a gap between cells or on a header.
            return _cells.Find(c => c.Visible && c.MixRect.Contains(p));
        }

        /// <summary>
        /// The drawn matrix; it scrolls inside its host when larger.
        /// </summary>
        private sealed class MatrixPanel : Control
        {
            private readonly AllMixerView _owner;

            public MatrixPanel(AllMixerView owner)
            {
                _owner = owner;
                // Double buffering with all painting in WM_PAINT keeps the full repaint from
                // flickering.
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                _owner.PaintMatrix(e.Graphics);
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                MixButton cell = _owner.CellAt(e.Location);
                // Only the left button switches a cell.
                if (cell != null && e.Button == MouseButtons.Left)
                    _owner.ClickCell(cell);
            }
        }
    }
}
