using Ixdenex.app.Service;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The input-source parameters of one input (device cells from ParamTable).
    /// </summary>
    public class InputSourceViewData : IViewData
    {
        /// <summary>
        /// Highest stored sensitivity preset (the -24 dBu button).
        /// </summary>
        private const int SensitivityMax = 42;

        /// <summary>
        /// Generator frequency range, Hz.
        /// </summary>
        private const int GenFreqMin = 20;
        private const int GenFreqMax = 20000;

        /// <summary>
        /// Lowest generator level, tenths of dB (-60.0); the highest is 0.
        /// </summary>
        private const int GenLevelMin = -600;

        public InputSourceViewData(int chan)
        {
            ChanNumber = chan;
            ChannelName = CurrentIoView.ChannelName(EViewType.In, chan);
            string p = CurrentIoView.ParamPrefix(EViewType.In, chan);
            Sensitivity = ParamTable.Get<int>(p + "sens");
            Sensitivity.max = SensitivityMax;
            Sensitivity.min = 0;
            Phant = ParamTable.Get<bool>(p + "phant");
            Invert = ParamTable.Get<bool>(p + "invert");
            Mute = ParamTable.Get<bool>(p + "mute");
            GAvail = ParamTable.Get<bool>(p + "analog");
            GType = ParamTable.Get<GenType>(p + "gen.type");
            GFreq = ParamTable.Get<int>(p + "gen.freq");
            GFreq.min = GenFreqMin;
            GFreq.max = GenFreqMax;
            GLevel = ParamTable.Get<int>(p + "gen.level");
            GLevel.min = GenLevelMin;
            GLevel.max = 0;
            MeterRefInRouterValue = ParamTable.Get<int>(p + "meterref");
            OutputRefInRouterValue = ParamTable.Get<int>(p + "outref");
        }

        public int ChanNumber { get; private set; }

        public string Block
        {
            get { return ""; }
        }

        public string ChannelName { get; private set; }

        /// <summary>
        /// The stored preset (0, 6, 12, 17, 23, 29, 35 or 42).
        /// </summary>
        public NotifyValue<int> Sensitivity { get; private set; }

        /// <summary>
        /// The shown sensitivity, derived from Sensitivity by the view; not a device value.
        /// </summary>
        public NotifyValue<int> DisSensitivity { get; } = new NotifyValue<int>();

        public NotifyValue<bool> Phant { get; private set; }
        public NotifyValue<bool> Invert { get; private set; }
        public NotifyValue<bool> Mute { get; private set; }
        public NotifyValue<bool> GAvail { get; private set; }
        public NotifyValue<GenType> GType { get; private set; }
        public NotifyValue<int> GFreq { get; private set; }
        public NotifyValue<int> GLevel { get; private set; }
        public NotifyValue<int> MeterRefInRouterValue { get; private set; }
        public NotifyValue<int> OutputRefInRouterValue { get; private set; }
    }
}
