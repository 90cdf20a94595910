/*
 * Holds a Dante device's name bytes, channel count and DanteOtherTxChannel list, which starts
 * empty rather than null.
 */
using System.Collections.Generic;

namespace Ixdenex.bas.DspParams
{
    public class DanteDevice
    {
        /// <summary>
        /// Zero-padded UTF-8 device name.
        /// </summary>
        public byte[] DevName { get; set; }
        public int Nchannels { get; set; }
        public List<DanteOtherTxChannel> TxChannel { get; set; } = new List<DanteOtherTxChannel>();
    }
}
