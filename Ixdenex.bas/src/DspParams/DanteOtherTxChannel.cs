namespace Ixdenex.bas.DspParams
{
    public class DanteOtherTxChannel
    {
        /// <summary>
        /// Zero-padded UTF-8 channel name.
        /// </summary>
        public byte[] ChannelName { get; set; }
    }
}
