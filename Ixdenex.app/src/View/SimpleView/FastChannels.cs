using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.gui;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The small arrow at the top left of a module view: a click lists the channels of its side,
    /// and picking one switches the view (through its host) to that channel.
    /// </summary>
    [ToolboxItem(false)]
    public class FastChannels : UserControl
    {
        private readonly ContextMenuStrip _menu = new ContextMenuStrip();
        private EViewType _inOrOut;

        public FastChannels()
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The side whose channels are listed.
        /// </summary>
        public EViewType InOrOut
        {
            get { return _inOrOut; }
            set
            {
                _inOrOut = value;
                // The list is built again for the new side on the next click.
                _menu.Items.Clear();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (UiLock.IsLocked)
                return;
            BaseView view = OwnerView;
            int current = view != null && view.ViewData != null ? view.ViewData.ChanNumber : 0;
            if (_menu.Items.Count == 0)
            {
                for (int ch = 1; ch <= CurrentIoView.ChannelCount(InOrOut); ch++)
                {
                    ToolStripMenuItem item = new ToolStripMenuItem(CurrentIoView.ChannelName(InOrOut, ch)) { Tag = ch };
                    item.Click += Item_Click;
                    _menu.Items.Add(item);
                }
            }
            foreach (ToolStripMenuItem item in _menu.Items)
                item.Checked = (int)item.Tag == current;
            _menu.Show(this, 0, Height);
        }

        private BaseView OwnerView
        {
            get
            {
                Control c = Parent;
                while (c != null && !(c is BaseView))
                    c = c.Parent;
                return c as BaseView;
            }
        }

        private void Item_Click(object sender, EventArgs e)
        {
            BaseView view = OwnerView;
            if (view != null)
                view.OnChannelChosen(InOrOut, (int)((ToolStripItem)sender).Tag);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _menu.Dispose();
            base.Dispose(disposing);
        }
    }
}
