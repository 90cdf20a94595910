namespace Ixdenex.bas.DspParams
{
    /// <summary>A transmit channel of another Dante device.</summary>
    public class DanteOtherTxChannel
    {
        /// <summary>Zero-padded UTF-8 channel name.</summary>
        public byte[] ChannelName { get; set; }
    }
}
