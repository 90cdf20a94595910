using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.gui;

namespace Ixdenex.app.Containers
{
    /// <summary>
    /// The row of channel strips of one side, placed in a SmartPanel (whose content panel then holds
    /// it), so MainForm finds the strips as <c>panel.Controls[0].Controls[0].Controls</c>.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewContainer : Panel
    {
        public ViewContainer(EViewType inOrOut, int height)
        {
            InOrOut = inOrOut;
            BackColor = Color.Black;
            int count = CurrentIoView.ChannelCount(inOrOut);
            Size = new Size(count * ChannelStrip.StripWidth, height);
            for (int ch = 1; ch <= count; ch++)
            {
                ChannelStrip strip = new ChannelStrip(inOrOut, ch)
                {
                    Bounds = new Rectangle((ch - 1) * ChannelStrip.StripWidth, 0, ChannelStrip.StripWidth, height),
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left
                };
                strip.Click += Strip_Click;
                Controls.Add(strip);
            }
        }

        /// <summary>
        /// Raised with the side and the 1-based channel of a clicked strip.
        /// </summary>
        public event Action<EViewType, int> ChannelClick;

        public EViewType InOrOut { get; private set; }

        /// <summary>
        /// Marks the strip of the channel selected on a side (none when the side differs).
        /// </summary>
        public void SetSelected(EViewType inOrOut, int chan)
        {
            foreach (ChannelStrip strip in Controls)
                strip.Selected = inOrOut == InOrOut && strip.ChanNumber == chan;
        }

        private void Strip_Click(object sender, EventArgs e)
        {
            ChannelStrip strip = (ChannelStrip)sender;
            if (ChannelClick != null) ChannelClick(strip.InOrOut, strip.ChanNumber);
        }
    }
}
