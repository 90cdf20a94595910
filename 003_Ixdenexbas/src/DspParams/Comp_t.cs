using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// The compressor parameters of one channel. prefix is the channel's address, such as "in3"
    /// or "out2". Threshold, gain and meters are in hundredths of dB.
    /// </summary>
    public class Comp_t
    {
        public Comp_t(string prefix)
        {
            string p = prefix + ".comp.";
            GR = ParamTable.Get<int>(p + "gr");
            OutputMeter = ParamTable.Get<int>(p + "outmeter");
            CThresHold = ParamTable.Get<int>(p + "thr");
            CRatio = ParamTable.Get<int>(p + "ratio");
            CAttack = ParamTable.Get<int>(p + "attack");
            CDecay = ParamTable.Get<int>(p + "decay");
            CGain = ParamTable.Get<int>(p + "gain");
            Bypass = ParamTable.Get<bool>(p + "bypass");
        }

        public NotifyValue<int> GR { get; private set; }
        public NotifyValue<int> OutputMeter { get; private set; }
        public NotifyValue<int> CThresHold { get; private set; }
        public NotifyValue<int> CRatio { get; private set; }
        public NotifyValue<int> CAttack { get; private set; }
        public NotifyValue<int> CDecay { get; private set; }
        public NotifyValue<int> CGain { get; private set; }
        public NotifyValue<bool> Bypass { get; private set; }
    }
}
