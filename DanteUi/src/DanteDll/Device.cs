using System.Collections.Generic;
using DanteUi.ViewModel;

namespace DanteDll
{
    /// <summary>
    /// One Dante device. The Network keeps a single instance per name, so its models are the ones
    /// every view and every reply share.
    /// </summary>
    public class Device
    {
        private readonly string _name;
        private readonly List<Channel> _rxChannels = new List<Channel>();
        private readonly List<Channel> _txChannels = new List<Channel>();
        // The models are made on first use (on the UI thread), so the bookkeeping needs no WPF
        // type and also runs where WPF is missing.
        private DeviceModel _devModel;
        private DanteDeviceModel _smlDevModel;

        internal Device(string name)
        {
            _name = name;
            UpdateName();
        }

        /// <summary>
        /// Full details, filled by the query replies and shown in DeviceView.
        /// </summary>
        public DeviceModel DevModel
        {
            get { return _devModel ?? (_devModel = new DeviceModel(_name)); }
        }

        /// <summary>
        /// Summary shown in the device list.
        /// </summary>
        public DanteDeviceModel SmlDevModel
        {
            get { return _smlDevModel ?? (_smlDevModel = new DanteDeviceModel(this)); }
        }

        public string GetName()
        {
            return _name;
        }

        /// <summary>
        /// isRx true counts receive channels (routing rows), false transmit channels (columns).
        /// </summary>
        public int GetChannelCount(bool isRx)
        {
            return Channels(isRx).Count;
        }

        /// <summary>
        /// id is 1-based.
        /// </summary>
        public Channel GetChannel(bool isRx, int id)
        {
            return Channels(isRx)[id - 1];
        }

        /// <summary>
        /// Primary IPv4 address in network byte order, as IPAddress(long) takes it.
        /// </summary>
        public long GetIp()
        {
            return CNetworkDll.Device_GetIp(_name);
        }

        /// <summary>
        /// Renames the device on the network; it then reappears there under the new name.
        /// </summary>
        public bool Rename(string name)
        {
            return CNetworkDll.Device_Rename(_name, name);
        }

        /// <summary>
        /// Re-reads channel names and labels. The lists only grow: views keep the counts they
        /// read when the device was added.
        /// </summary>
        public void UpdateName()
        {
            ReadChannels(true);
            ReadChannels(false);
        }

        private void ReadChannels(bool isRx)
        {
            var channels = Channels(isRx);
            int count = CNetworkDll.Device_GetChannelCount(_name, isRx);
            for (int i = 0; i < count; i++)
            {
                if (i == channels.Count)
                {
                    channels.Add(new Channel());
                }
                string name;
                string label;
                if (CNetworkDll.Device_GetChannel(_name, isRx, i + 1, out name, out label))
                {
                    channels[i].name = name;
                    channels[i].label = label ?? string.Empty;
                }
            }
        }

        private List<Channel> Channels(bool isRx)
        {
            return isRx ? _rxChannels : _txChannels;
        }
    }
}
