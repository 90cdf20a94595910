using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.UserControls.Component;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The mixer crosspoints of one input: outputs 1-16, then USB and TEL.
    /// </summary>
    public class MixerRouteViewData : IViewData
    {
        /// <summary>
        /// Output number of the USB (record) send; TEL follows it.
        /// </summary>
        public const int UsbOut = 17;

        public MixerRouteViewData(int chan)
        {
            ChanNumber = chan;
            ChannelName = CurrentIoView.ChannelName(EViewType.In, chan);
            int outs = CurrentIoView.ChannelCount(EViewType.Out);
            Crosspoints = new NotifyValue<bool>[UsbOut + 1];
            for (int i = 0; i < Crosspoints.Length; i++)
            {
                int output = i + 1;
                // Buttons of outputs the module lacks are hidden; they get a loose cell.
                Crosspoints[i] = output <= outs || output >= UsbOut
                    ? ParamTable.Get<bool>(Address(chan, output))
                    : new NotifyValue<bool>();
            }
        }

        public int ChanNumber { get; private set; }

        public string Block
        {
            get { return ""; }
        }

        public string ChannelName { get; private set; }

        /// <summary>
        /// Index output - 1; 16 is USB and 17 is TEL.
        /// </summary>
        public NotifyValue<bool>[] Crosspoints { get; private set; }

        public static string Address(int input, int output)
        {
            return "mix." + input + "." + output;
        }
    }

    /// <summary>
    /// The routing of the selected input to the outputs, USB and TEL (MixerOutputControl).
    /// </summary>
    [ToolboxItem(false)]
    public class MixerRouteView : BaseView
    {
        private readonly FastChannels _fastChannels;
        private readonly MixerOutputControl _outputControl;
        private MixerRouteViewData _data;

        public MixerRouteView()
            : base(EViewType.In, true)
        {
            _fastChannels = new FastChannels
            {
                BackColor = Color.Transparent,
                BackgroundImage = Resources.DownArrow,
                BackgroundImageLayout = ImageLayout.Zoom,
                InOrOut = EViewType.In,
                Location = new Point(1, 1),
                Size = new Size(19, 15)
            };
            _outputControl = new MixerOutputControl { Location = new Point(4, 22) };
            BackColor = Color.FromArgb(9, 23, 38);
            // Wide enough for the title, the channel name and the max/min button.
            Size = new Size(170, 365);
            MaxminRec = new Rectangle(Width - 36, 1, 16, 16);
            Controls.Add(_fastChannels);
            Controls.Add(_outputControl);
        }

        public override IViewData ViewData
        {
            get { return _data; }
            set
            {
                _data = (MixerRouteViewData)value;
                if (_data == null)
                    return;
                _outputControl.UpdateParam(_data.Crosspoints, CurrentIoView.ChannelCount(EViewType.Out), true, true);
                SubTitleValue = _data.ChannelName;
            }
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            Title = Resources.CheckedRouterMixerControl_MixMatrix;
            _outputControl.Changelanguage();
        }

        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }
    }
}
