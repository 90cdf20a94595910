using System.Collections.Generic;

namespace Ixdenex.bas.DspParams
{
    /// <summary>Another Dante device on the network and its transmit channels.</summary>
    public class DanteDevice
    {
        /// <summary>Zero-padded UTF-8 device name.</summary>
        public byte[] DevName { get; set; }
        public int Nchannels { get; set; }
        public List<DanteOtherTxChannel> TxChannel { get; set; } = new List<DanteOtherTxChannel>();
    }
}
