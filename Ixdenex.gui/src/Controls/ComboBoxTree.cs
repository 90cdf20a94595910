/*
 * A box that draws its Text and an arrow, and on a left click shows a TreeView in a drop-down
 * below itself. The tree sits in a ToolStripControlHost, the drop-down's only item, which
 * OnMouseDown resizes before each show. Double-clicking an allowed node writes the node's FullPath
 * into Text, which triggers a repaint, then closes the drop-down and forwards the event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.Controls
{
    /// <summary>
    /// Box showing Text that drops down a tree. Double-clicking a selectable node (only leaves when
    /// AbsoluteChildrenSelectableOnly) shows its path joined by BranchSeparator, closes the tree
    /// and raises NodeDClicked.
    /// </summary>
    public class ComboBoxTree : Control
    {
        private const int ArrowWidth = 14;
        private const int DropDownHeight = 200;

        private readonly TreeView _tree;
        private readonly ToolStripDropDown _dropDown;

        public ComboBoxTree()
        {
            // OnPaint draws the whole control, so painting is double-buffered and redone on every
            // resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            // Paths use ":" until BranchSeparator is set, and FullPath joins node texts with this
            // separator.
            _tree = new TreeView { BorderStyle = BorderStyle.None, PathSeparator = ":" };
            _tree.NodeMouseDoubleClick += Tree_NodeMouseDoubleClick;
            // TopLeft: Mono centres the tree by its old height otherwise, hiding the first rows.
            ToolStripControlHost host = new ToolStripControlHost(_tree)
            {
                Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, ControlAlign = ContentAlignment.TopLeft
            };
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            // The host must be item 0, because OnMouseDown reads it from there.
            _dropDown.Items.Add(host);
        }

        /// <summary>
        /// Raised when a selectable node is double-clicked.
        /// </summary>
        public event TreeNodeMouseClickEventHandler NodeDClicked;

        public TreeNodeCollection Nodes
        {
            get { return _tree.Nodes; }
        }

        /// <summary>
        /// Only nodes without children can be chosen.
        /// </summary>
        public bool AbsoluteChildrenSelectableOnly { get; set; }

        /// <summary>
        /// Separator of the node path shown after a choice.
        /// </summary>
        public string BranchSeparator
        {
            get { return _tree.PathSeparator; }
            set { _tree.PathSeparator = value; }
        }

        public ImageList Imagelist
        {
            get { return _tree.ImageList; }
            set { _tree.ImageList = value; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicks are ignored while UiLock is locked or the control is disabled.
            if (e.Button != MouseButtons.Left || UiLock.IsLocked || !Enabled)
                return;
            // A click while the tree is open closes it, so each click toggles the drop-down.
            if (_dropDown.Visible)
            {
                _dropDown.Close();
                return;
            }
            ToolStripItem host = _dropDown.Items[0];
            // At least 120 pixels wide and always 200 high, so an 80-pixel box opens a 120×200
            // tree.
            host.Size = new Size(Math.Max(Width, 120), DropDownHeight);
            _dropDown.Show(this, new Point(0, Height));
            // Focus goes to the tree so it receives keys right away.
            _tree.Focus();
        }

        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // With the flag set, double-clicking a node that has children does nothing.
            if (AbsoluteChildrenSelectableOnly && e.Node.Nodes.Count > 0)
                return;
            Text = e.Node.FullPath;
            _dropDown.Close();
            // Raised after the drop-down has closed, with this control as sender and the tree's
            // event args.
            if (NodeDClicked != null)
                NodeDClicked(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Text is drawn only in OnPaint, so a change needs a repaint.
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush back = new SolidBrush(Enabled ? Color.White : SystemColors.Control))
                g.FillRectangle(back, box);
            g.DrawRectangle(SystemPens.ControlDark, box);
            // Leaves room for the arrow; Math.Max keeps the width from going negative on a very
            // narrow control.
            Rectangle text = new Rectangle(2, 0, Math.Max(0, Width - ArrowWidth - 4), Height);
            TextRenderer.DrawText(g, Text, Font, text, Enabled ? Color.Black : SystemColors.GrayText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            // The arrow is centred in the right-hand strip: a 100-pixel-wide control gives cx =
            // 92, and the triangle is 8 pixels wide and 5 high.
            int cx = Width - ArrowWidth / 2 - 1;
            int cy = Height / 2;
            g.FillPolygon(Enabled ? Brushes.Black : SystemBrushes.GrayText,
                new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
        }

        protected override void Dispose(bool disposing)
        {
            // The drop-down is not in Controls, so it is disposed here.
            if (disposing)
                _dropDown.Dispose();
            base.Dispose(disposing);
        }
    }
}
