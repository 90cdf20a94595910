using Ixdenex.bas.NetData;
using Ixdenex.gui;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// The channel a module view is opened for, and the channel numbering of each side.
    /// </summary>
    public static class CurrentIoView
    {
        /// <summary>
        /// 0-based index of the input whose InputSourceView is being built. The host sets it before
        /// `new InputSourceView()`, which maps inputs 8 to 15 onto Dante channels 1 to 8.
        /// </summary>
        public static int CurrentInNumber { get; set; }

        /// <summary>
        /// Analogue plus digital channels of a side.
        /// </summary>
        public static int ChannelCount(EViewType inOrOut)
        {
            var info = BasicConfig.ModuleConfig.ModuleInfo;
            return inOrOut == EViewType.In
                ? info.InChnnNum + info.InDigitChnNum
                : info.OutChnnNum + info.OutDigitChnNum;
        }

        /// <summary>
        /// The name a channel shows on its strip and as a view's subtitle.
        /// </summary>
        public static string ChannelName(EViewType inOrOut, int chan)
        {
            return (inOrOut == EViewType.In ? "IN " : "OUT ") + chan;
        }

        /// <summary>
        /// The start of a channel's parameter addresses, such as "in3." or "out2.".
        /// </summary>
        public static string ParamPrefix(EViewType inOrOut, int chan)
        {
            return (inOrOut == EViewType.In ? "in" : "out") + chan + ".";
        }
    }
}
