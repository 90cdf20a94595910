using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using DanteDll;
using GenLibrary.MVVM.Base;

namespace DanteUi.ViewModel
{
    /// <summary>
    /// Details of one Dante device, filled from its query replies on the UI thread. DanteRouteControl
    /// and DeviceView share the instance, so an open DeviceView follows every reply.
    /// </summary>
    public class DeviceModel : ViewModelBase
    {
        public DeviceModel(string deviceName)
        {
            DeviceName = deviceName;
        }

        public string DeviceName { get; }

        /// <summary>
        /// Encodings the device offers, keyed by their index in the reply's rate array.
        /// </summary>
        public OptionList Encrates { get; } = new OptionList();

        /// <summary>
        /// Sample rates the device offers, keyed by their index in the reply's array.
        /// </summary>
        public OptionList Samplerates { get; } = new OptionList();

        /// <summary>
        /// Secondary interface parts, hidden for a one-interface device.
        /// </summary>
        private Visibility secVisibility = Visibility.Hidden;
        public Visibility SecVisibility
        {
            get { return secVisibility; }
            set
            {
                secVisibility = value;
                OnPropertyChanged(() => SecVisibility);
            }
        }

        /// <summary>
        /// Notice that the network settings apply after a restart.
        /// </summary>
        private Visibility rebootVisibility = Visibility.Collapsed;
        public Visibility RebootVisibility
        {
            get { return rebootVisibility; }
            set
            {
                rebootVisibility = value;
                OnPropertyChanged(() => RebootVisibility);
            }
        }

        /// <summary>
        /// Primary interface.
        /// </summary>
        private string ipAddr = string.Empty;
        public string IpAddr
        {
            get { return ipAddr; }
            set
            {
                ipAddr = value;
                OnPropertyChanged(() => IpAddr);
            }
        }

        private string mac = string.Empty;
        public string Mac
        {
            get { return mac; }
            set
            {
                mac = value;
                OnPropertyChanged(() => Mac);
            }
        }

        private string mask = string.Empty;
        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value;
                OnPropertyChanged(() => Mask);
            }
        }

        private string gateway = string.Empty;
        public string Gateway
        {
            get { return gateway; }
            set
            {
                gateway = value;
                OnPropertyChanged(() => Gateway);
            }
        }

        private bool dhcp1;
        public bool Dhcp1
        {
            get { return dhcp1; }
            set
            {
                dhcp1 = value;
                OnPropertyChanged(() => Dhcp1);
            }
        }

        /// <summary>
        /// Secondary interface.
        /// </summary>
        private string ipAddr2 = string.Empty;
        public string IpAddr2
        {
            get { return ipAddr2; }
            set
            {
                ipAddr2 = value;
                OnPropertyChanged(() => IpAddr2);
            }
        }

        private string mac2 = string.Empty;
        public string Mac2
        {
            get { return mac2; }
            set
            {
                mac2 = value;
                OnPropertyChanged(() => Mac2);
            }
        }

        private string mask2 = string.Empty;
        public string Mask2
        {
            get { return mask2; }
            set
            {
                mask2 = value;
                OnPropertyChanged(() => Mask2);
            }
        }

        private string gateway2 = string.Empty;
        public string Gateway2
        {
            get { return gateway2; }
            set
            {
                gateway2 = value;
                OnPropertyChanged(() => Gateway2);
            }
        }

        private bool dhcp2;
        public bool Dhcp2
        {
            get { return dhcp2; }
            set
            {
                dhcp2 = value;
                OnPropertyChanged(() => Dhcp2);
            }
        }

        /// <summary>
        /// Interface traffic, "N Kbps   Errors: E".
        /// </summary>
        private string txs1 = string.Empty;
        public string Txs1
        {
            get { return txs1; }
            set
            {
                txs1 = value;
                OnPropertyChanged(() => Txs1);
            }
        }

        private string rxs1 = string.Empty;
        public string Rxs1
        {
            get { return rxs1; }
            set
            {
                rxs1 = value;
                OnPropertyChanged(() => Rxs1);
            }
        }

        private string txs2 = string.Empty;
        public string Txs2
        {
            get { return txs2; }
            set
            {
                txs2 = value;
                OnPropertyChanged(() => Txs2);
            }
        }

        private string rxs2 = string.Empty;
        public string Rxs2
        {
            get { return rxs2; }
            set
            {
                rxs2 = value;
                OnPropertyChanged(() => Rxs2);
            }
        }

        private string modelName = string.Empty;
        public string ModelName
        {
            get { return modelName; }
            set
            {
                modelName = value;
                OnPropertyChanged(() => ModelName);
            }
        }

        private string manufacturerMame = string.Empty;
        public string ManufacturerMame
        {
            get { return manufacturerMame; }
            set
            {
                manufacturerMame = value;
                OnPropertyChanged(() => ManufacturerMame);
            }
        }

        private string modelVersion = string.Empty;
        public string ModelVersion
        {
            get { return modelVersion; }
            set
            {
                modelVersion = value;
                OnPropertyChanged(() => ModelVersion);
            }
        }

        private string firmwareVersion = string.Empty;
        public string FirmwareVersion
        {
            get { return firmwareVersion; }
            set
            {
                firmwareVersion = value;
                OnPropertyChanged(() => FirmwareVersion);
            }
        }

        private string softwareVersion = string.Empty;
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set
            {
                softwareVersion = value;
                OnPropertyChanged(() => SoftwareVersion);
            }
        }

        private string danteModelName = string.Empty;
        public string DanteModelName
        {
            get { return danteModelName; }
            set
            {
                danteModelName = value;
                OnPropertyChanged(() => DanteModelName);
            }
        }

        private bool isPreMaster;
        public bool IsPreMaster
        {
            get { return isPreMaster; }
            set
            {
                isPreMaster = value;
                OnPropertyChanged(() => IsPreMaster);
            }
        }

        private string clockPri = string.Empty;
        public string ClockPri
        {
            get { return clockPri; }
            set
            {
                clockPri = value;
                OnPropertyChanged(() => ClockPri);
            }
        }

        private string clockSec = string.Empty;
        public string ClockSec
        {
            get { return clockSec; }
            set
            {
                clockSec = value;
                OnPropertyChanged(() => ClockSec);
            }
        }

        /// <summary>
        /// Index into Encrates of the encoding in use, -1 until known.
        /// </summary>
        private int curEncrate = -1;
        public int CurEncrate
        {
            get { return curEncrate; }
            set
            {
                curEncrate = value;
                OnPropertyChanged(() => CurEncrate);
            }
        }

        /// <summary>
        /// Index into Samplerates of the sample rate in use, -1 until known.
        /// </summary>
        private int curSamplerate = -1;
        public int CurSamplerate
        {
            get { return curSamplerate; }
            set
            {
                curSamplerate = value;
                OnPropertyChanged(() => CurSamplerate);
            }
        }

        /// <summary>
        /// Sends the query of the given kind to this device; the reply comes back through the
        /// listener callback.
        /// </summary>
        public void SendCmd(DanteDllHelper.QueryCmdType type)
        {
            Send(DanteDllHelper.QuerySringDic[type]);
        }

        /// <summary>
        /// Sends one control-monitoring command string, a query or a setting such as "enc=pcm24".
        /// </summary>
        internal void Send(string cmd)
        {
            CControlMonDll.ControlMon_SendCmd(CControlMonDll.ConMonInstance, DeviceName, cmd);
        }
    }

    /// <summary>
    /// Combo box items: Clear and Add(key, text) like a dictionary, but observable so a bound
    /// list follows each reply. Bind with DisplayMemberPath="Value".
    /// </summary>
    public class OptionList : ObservableCollection<KeyValuePair<int, string>>
    {
        public void Add(int key, string text)
        {
            Add(new KeyValuePair<int, string>(key, text));
        }
    }
}
