using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DanteDll
{
    /// <summary>
    /// The Dante network as the views see it: one Device per name, and the table of receive
    /// channel subscriptions cached at the last RetrieveConnects, so GetConnect needs no native
    /// call.
    /// </summary>
    public class Network
    {
        private readonly Dictionary<string, Device> _devices = new Dictionary<string, Device>();
        /// <summary>
        /// Keyed by rx device and rx channel id (ConnectKey); the value's srcChId is 0 while the
        /// transmit device or channel is not on the network.
        /// </summary>
        private Dictionary<string, ConnectBase> _connects = new Dictionary<string, ConnectBase>();

        /// <summary>
        /// The two sizes are hints for the native side; the stand-in sizes itself from its
        /// settings, so nothing here depends on them.
        /// </summary>
        public Network(int deviceHint, int channelHint)
        {
            CNetwork = new CNetwork();
        }

        public ObservableCollection<Device> Devices { get; } = new ObservableCollection<Device>();

        public CNetwork CNetwork { get; }

        /// <summary>
        /// Brings Devices in line with the devices on the network, keeping the instance of every
        /// name already known.
        /// </summary>
        public void RetrieveDevices()
        {
            string[] names = CNetworkDll.Network_GetDevices();
            foreach (var device in Devices.Where(d => !names.Contains(d.GetName())).ToList())
            {
                Devices.Remove(device);
                _devices.Remove(device.GetName());
            }
            foreach (var name in names.Where(n => !_devices.ContainsKey(n)))
            {
                var device = new Device(name);
                _devices.Add(name, device);
                Devices.Add(device);
            }
        }

        /// <summary>
        /// Re-reads every receive channel's subscription. Returns true only when the table
        /// differs from the one read last time.
        /// </summary>
        public bool RetrieveConnects()
        {
            var connects = new Dictionary<string, ConnectBase>();
            foreach (var device in Devices)
            {
                string rxName = device.GetName();
                for (int i = 1; i <= device.GetChannelCount(true); i++)
                {
                    string txDevice;
                    string txChannel;
                    if (CNetworkDll.Rx_GetSubscription(rxName, i, out txDevice, out txChannel))
                    {
                        connects.Add(ConnectKey(rxName, i), new ConnectBase(txDevice, TxChannelId(txDevice, txChannel), rxName, i));
                    }
                }
            }

            bool changed = connects.Count != _connects.Count;
            foreach (KeyValuePair<string, ConnectBase> c in connects)
            {
                ConnectBase old;
                if (!_connects.TryGetValue(c.Key, out old) || old.src != c.Value.src || old.srcChId != c.Value.srcChId)
                    changed = true;
            }
            _connects = connects;
            return changed;
        }

        public void PrintConnects()
        {
            foreach (var c in _connects.Values)
            {
                Console.WriteLine($"{c.dstChId}@{c.dst} <- {c.srcChId}@{c.src}");
            }
        }

        /// <summary>
        /// The cached route when receive channel dst/dstChId is subscribed to transmit channel
        /// src/srcChId, otherwise null.
        /// </summary>
        public ConnectBase GetConnect(ConnectBase connect)
        {
            ConnectBase found;
            if (_connects.TryGetValue(ConnectKey(connect.dst, connect.dstChId), out found)
                && found.src == connect.src && found.srcChId == connect.srcChId)
            {
                return found;
            }
            return null;
        }

        /// <summary>
        /// Looks a device up by name; with retrieve set, an unknown name re-reads the device list
        /// first.
        /// </summary>
        public Device GetDevice(string name, bool retrieve)
        {
            Device device;
            if (!_devices.TryGetValue(name, out device) && retrieve)
            {
                RetrieveDevices();
                _devices.TryGetValue(name, out device);
            }
            return device;
        }

        /// <summary>
        /// Clears the subscription of receive channel dst/dstChId.
        /// </summary>
        public bool Unsubscribe(ConnectBase connect)
        {
            return CNetworkDll.Rx_Unsubscribe(connect.dst, connect.dstChId);
        }

        /// <summary>
        /// The channel id follows the last '/', so every device name and id give their own key.
        /// </summary>
        private static string ConnectKey(string rxDevice, int rxChannelId)
        {
            return rxDevice + "/" + rxChannelId;
        }

        /// <summary>
        /// Subscriptions name the transmit channel; the views address it by its 1-based id.
        /// </summary>
        private int TxChannelId(string txDevice, string txChannel)
        {
            Device device;
            if (_devices.TryGetValue(txDevice, out device))
            {
                for (int i = 1; i <= device.GetChannelCount(false); i++)
                {
                    if (device.GetChannel(false, i).name == txChannel)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }
    }
}
