/*
 * Holds one channel's number, shown name and compressor cells from ParamTable for a module view.
 */
using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    public class CompressViewData : IViewData
    {
        public CompressViewData(EViewType inOrOut, int chan)
        {
            ChanNumber = chan;
            ChannelName = CurrentIoView.ChannelName(inOrOut, chan);
            // Comp_t adds ".comp." itself, so the prefix's trailing dots are trimmed to avoid a
            // doubled dot.
            ComParam = new Comp_t(CurrentIoView.ParamPrefix(inOrOut, chan).TrimEnd('.'));
        }

        public int ChanNumber { get; private set; }

        public string Block
        {
            get { return "comp"; }
        }

        public string ChannelName { get; private set; }

        public Comp_t ComParam { get; private set; }
    }
}
