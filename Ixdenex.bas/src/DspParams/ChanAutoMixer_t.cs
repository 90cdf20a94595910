/*
 * Binds one input channel's auto-mixer cells from ParamTable under "inN.am." and limits gain and
 * priority.
 */
using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// The auto-mixer parameters of one input channel (levels in hundredths of dB).
    /// </summary>
    public class ChanAutoMixer_t
    {
        public ChanAutoMixer_t(int channel)
        {
            // Channel 2 gives addresses such as "in2.am.gain".
            string prefix = "in" + channel + ".am.";
            MixInMeter = ParamTable.Get<int>(prefix + "inmeter");
            MixGainMeter = ParamTable.Get<int>(prefix + "gainmeter");
            Gain = ParamTable.Get<int>(prefix + "gain");
            Priority = ParamTable.Get<int>(prefix + "priority");
            AutoMix = ParamTable.Get<bool>(prefix + "on");
            // ParamTable hands out one cell per address, so these limits hold for every user of
            // it; -7200 to 1200 means -72.00 to +12.00 dB.
            Comp_t.Range(Gain, -7200, 1200);
            Comp_t.Range(Priority, 1, 9);
        }

        public NotifyValue<int> MixInMeter { get; private set; }
        public NotifyValue<int> MixGainMeter { get; private set; }
        public NotifyValue<int> Gain { get; private set; }
        public NotifyValue<int> Priority { get; private set; }
        public NotifyValue<bool> AutoMix { get; private set; }
    }
}
