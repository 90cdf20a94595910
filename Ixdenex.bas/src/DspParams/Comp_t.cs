using Ixdenex.bas.NetData;

namespace Ixdenex.bas.DspParams
{
    /// <summary>
    /// The compressor parameters of one channel. prefix is the channel's address, such as "in3"
    /// or "out2". Threshold and ratio are in tenths (dB, :1), attack and decay in ms, gain and
    /// meters in hundredths of dB; the ranges are those the view's knobs and boxes offer.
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
            Range(CThresHold, -480, 0);
            Range(CRatio, 10, 200);
            Range(CAttack, 1, 240);
            Range(CDecay, 1, 240);
            Range(CGain, -2400, 3000);
        }

        public NotifyValue<int> GR { get; private set; }
        public NotifyValue<int> OutputMeter { get; private set; }
        public NotifyValue<int> CThresHold { get; private set; }
        public NotifyValue<int> CRatio { get; private set; }
        public NotifyValue<int> CAttack { get; private set; }
        public NotifyValue<int> CDecay { get; private set; }
        public NotifyValue<int> CGain { get; private set; }
        public NotifyValue<bool> Bypass { get; private set; }

        internal static void Range(NotifyValue<int> cell, int min, int max)
        {
            cell.Min = min;
            cell.Max = max;
        }
    }
}
