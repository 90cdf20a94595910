// Stand-in for the native Dante network interface: the listener that hands device replies to
// the registered callback, plus device discovery, channel names, rename and receive-channel
// subscriptions, all answered from the in-memory network of DanteSim.
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace DanteDll
{
    public class CNetworkDll
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CallbackFun(ref PoeDevMsg msg);

        private static CallbackFun _callback;
        private static bool _listening;

        /// <summary>
        /// Starts the listeners that receive device replies; returns 0 on success.
        /// </summary>
        public static int Listener_Create(string[] names, int count)
        {
            _listening = count > 0;
            return 0;
        }

        /// <summary>
        /// Registers the one callback that gets every reply, on a listener thread.
        /// </summary>
        public static void SetCallBackFun(CallbackFun fun)
        {
            _callback = fun;
        }

        /// <summary>
        /// Hands a reply to the callback on a thread-pool thread, as a native listener thread
        /// would.
        /// </summary>
        internal static void Post(PoeDevMsg msg)
        {
            if (!_listening)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(state =>
            {
                var callback = _callback;
                if (callback != null)
                {
                    callback(ref msg);
                }
            });
        }

        public static string[] Network_GetDevices()
        {
            lock (DanteSim.Lock)
            {
                return DanteSim.Devices.Select(d => d.Name).ToArray();
            }
        }

        public static int Device_GetChannelCount(string device, bool isRx)
        {
            lock (DanteSim.Lock)
            {
                var dev = DanteSim.Find(device);
                return dev == null ? 0 : (isRx ? dev.Rx : dev.Tx).Count;
            }
        }

        /// <summary>
        /// id is 1-based; false when the device or channel is not on the network.
        /// </summary>
        public static bool Device_GetChannel(string device, bool isRx, int id, out string name, out string label)
        {
            lock (DanteSim.Lock)
            {
                var channel = DanteSim.FindChannel(device, isRx, id);
                name = channel?.Name;
                label = channel?.Label;
                return channel != null;
            }
        }

        /// <summary>
        /// Primary address in network byte order, 0 for an unknown device.
        /// </summary>
        public static uint Device_GetIp(string device)
        {
            lock (DanteSim.Lock)
            {
                var dev = DanteSim.Find(device);
                return dev == null || dev.Interfaces.Count == 0 ? 0 : dev.Interfaces[0].Ip;
            }
        }

        /// <summary>
        /// Fails for an unknown device and for an empty or taken name. Subscriptions that name
        /// the old name stay as they are, unresolved, as on a real network.
        /// </summary>
        public static bool Device_Rename(string device, string newName)
        {
            lock (DanteSim.Lock)
            {
                var dev = DanteSim.Find(device);
                newName = newName?.Trim();
                if (dev == null || string.IsNullOrEmpty(newName) || DanteSim.Find(newName) != null)
                {
                    return false;
                }
                dev.Name = newName;
                return true;
            }
        }

        /// <summary>
        /// Subscribes receive channel rxChannelId (1-based) to a transmit channel by name; the
        /// transmit side need not exist yet.
        /// </summary>
        public static bool Rx_Subscribe(string rxDevice, int rxChannelId, string txDevice, string txChannelName)
        {
            lock (DanteSim.Lock)
            {
                var channel = DanteSim.FindChannel(rxDevice, true, rxChannelId);
                if (channel == null || string.IsNullOrEmpty(txDevice) || string.IsNullOrEmpty(txChannelName))
                {
                    return false;
                }
                channel.TxDevice = txDevice;
                channel.TxChannel = txChannelName;
                return true;
            }
        }

        public static bool Rx_Unsubscribe(string rxDevice, int rxChannelId)
        {
            lock (DanteSim.Lock)
            {
                var channel = DanteSim.FindChannel(rxDevice, true, rxChannelId);
                if (channel == null)
                {
                    return false;
                }
                channel.TxDevice = null;
                channel.TxChannel = null;
                return true;
            }
        }

        /// <summary>
        /// False when the receive channel is not subscribed.
        /// </summary>
        public static bool Rx_GetSubscription(string rxDevice, int rxChannelId, out string txDevice, out string txChannelName)
        {
            lock (DanteSim.Lock)
            {
                var channel = DanteSim.FindChannel(rxDevice, true, rxChannelId);
                txDevice = channel?.TxDevice;
                txChannelName = channel?.TxChannel;
                return txDevice != null;
            }
        }
    }
}
