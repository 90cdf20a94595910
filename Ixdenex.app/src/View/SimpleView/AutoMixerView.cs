using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The auto-mixer settings of every input: one ChanAutoMixerControl per input, side by side.
    /// </summary>
    [ToolboxItem(false)]
    public class AutoMixerView : UserControl
    {
        public AutoMixerView()
        {
            AutoScroll = true;
            BackColor = Color.FromArgb(36, 36, 37);
            // Channels are numbered from 1. Each control is placed one control-width to the right
            // of the previous one, so AutoScroll scrolls sideways once they no longer fit.
            for (int ch = 1; ch <= CurrentIoView.ChannelCount(EViewType.In); ch++)
            {
                string name = CurrentIoView.ChannelName(EViewType.In, ch);
                ChanAutoMixerControl control = new ChanAutoMixerControl();
                control.Location = new Point((ch - 1) * control.Width, 0);
                control.CamParam = new ChanAutoMixer_t(ch);
                control.TitleText = name;
                control.ChanToolTip = name;
                Controls.Add(control);
            }
        }

        public void ChangeLanguage()
        {
            // The cast holds only because the constructor adds nothing but ChanAutoMixerControl
            // children.
            foreach (ChanAutoMixerControl control in Controls)
                control.ChangeLanguage();
        }
    }
}
