namespace Ixdenex.bas.DspParams
{
    public class DanteRxChannel
    {
        /// <summary>
        /// Rx channel number, 1-based.
        /// </summary>
        public byte Id { get; set; }
        /// <summary>
        /// 0 no route, 1 routed.
        /// </summary>
        public byte Status { get; set; }
        /// <summary>
        /// Zero-padded UTF-8 name of the transmitting device (16 bytes).
        /// </summary>
        public byte[] SubDevice { get; set; }
        /// <summary>
        /// Zero-padded UTF-8 name of the transmitting channel (16 bytes).
        /// </summary>
        public byte[] SubChannel { get; set; }
    }
}
