namespace DanteDll
{
    /// <summary>
    /// Routing side of the native network: subscribes receive channels to transmit channels.
    /// </summary>
    public class CNetwork
    {
        /// <summary>
        /// Subscribes receive channel rxChannelId (1-based) of rxDevice to the transmit channel
        /// named txChannelName (the real name, not the label) of txDevice. The change shows up in
        /// the next Network.RetrieveConnects.
        /// </summary>
        public bool Subscribe(string rxDevice, int rxChannelId, string txDevice, string txChannelName)
        {
            return CNetworkDll.Rx_Subscribe(rxDevice, rxChannelId, txDevice, txChannelName);
        }
    }
}
