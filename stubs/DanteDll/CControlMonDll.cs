// Stand-in for the native Dante network interface: the control-monitoring client. A query
// string sent to a device is answered from that device's state in DanteSim; the reply struct's
// bytes reach the listener callback as a PoeDevMsg.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace DanteDll
{
    /// <summary>
    /// Every reply is built while DanteSim.Lock is held, marshalled into a fixed 2048-byte
    /// PoeDevMsg buffer, and then posted through CNetworkDll.Post after the lock is released.
    /// Settings and failed commands return before anything is posted. Client handles are only a
    /// running counter, so no call checks a handle except against zero.
    /// </summary>
    public static class CControlMonDll
    {
        public static IntPtr ConMonInstance;

        private static int _instances;

        /// <summary>
        /// Creates the client; the handle is never zero.
        /// </summary>
        public static IntPtr ControlMon_Create()
        {
            return new IntPtr(++_instances);
        }

        /// <summary>
        /// Sends a query ("interface", "ifstats", ...) or a setting ("enc=pcm24") to a device.
        /// Returns 0 when sent, -1 for no client, an unknown device or command. Settings get no
        /// reply; the caller queries again.
        /// </summary>
        public static int ControlMon_SendCmd(IntPtr instance, string device, string cmd)
        {
            PoeDevMsg reply;
            lock (DanteSim.Lock)
            {
                var dev = DanteSim.Find(device);
                if (instance == IntPtr.Zero || dev == null)
                {
                    return -1;
                }
                if (cmd.StartsWith("enc="))
                {
                    return SetEncoding(dev, cmd.Substring(4)) ? 0 : -1;
                }
                object answer;
                QueryType type;
                switch (cmd)
                {
                    case "interface":
                        answer = Interfaces(dev);
                        type = QueryType.Interfaces;
                        break;
                    case "ifstats":
                        answer = Ifstats(dev);
                        type = QueryType.Ifstats;
                        break;
                    case "manf_versions":
                        answer = new ManufacturerInfo
                        {
                            ModelName = Text(dev.Model, 32),
                            ManufacturerMame = Text(dev.Manufacturer, 32),
                            ModelVersion = Text(dev.ModelVersion, 32),
                            FirmwareVersion = Text(dev.Firmware, 32),
                            SoftwareVersion = Text(dev.Software, 32)
                        };
                        type = QueryType.Manf;
                        break;
                    case "versions":
                        answer = new DanteVersion { DanteModelName = Text(dev.DanteModel, 32) };
                        type = QueryType.Version;
                        break;
                    case "enc":
                        answer = new DanteEncoding
                        {
                            AvailCount = dev.Encodings.Length,
                            CurrentValue = dev.Encoding,
                            rate = Fit(dev.Encodings, 8)
                        };
                        type = QueryType.Encoding;
                        break;
                    case "srate":
                        answer = new DanteSamplerate
                        {
                            AvailCount = dev.SampleRates.Length,
                            CurrentValue = dev.SampleRate,
                            Samplerate = Fit(dev.SampleRates, 8)
                        };
                        type = QueryType.Samplerate;
                        break;
                    case "clocking":
                        answer = new DanteClockStatus
                        {
                            ClockPreferred = dev.PreferredMaster ? 1 : 0,
                            State1 = Text(dev.Interfaces.Count > 0 ? dev.Interfaces[0].Clock : "", 32),
                            State2 = Text(dev.Interfaces.Count > 1 ? dev.Interfaces[1].Clock : "", 32)
                        };
                        type = QueryType.Clock;
                        break;
                    default:
                        return -1;
                }
                reply = Message(dev.Name, type, answer);
            }
            CNetworkDll.Post(reply);
            return 0;
        }

        /// <summary>
        /// "pcm24" selects 24 when the device offers it.
        /// </summary>
        private static bool SetEncoding(DanteSim.SimDevice dev, string value)
        {
            int bits;
            if (!value.StartsWith("pcm") || !int.TryParse(value.Substring(3), out bits) || !dev.Encodings.Contains(bits))
            {
                return false;
            }
            dev.Encoding = bits;
            return true;
        }

        private static RdDanteInterface Interfaces(DanteSim.SimDevice dev)
        {
            var networks = new DanteNetworkInfo[2];
            for (int i = 0; i < 2; i++)
            {
                networks[i].Mac = new byte[6];
                if (i < dev.Interfaces.Count)
                {
                    var itf = dev.Interfaces[i];
                    networks[i].Flags = (ushort)(itf.Dhcp ? 0 : 2);
                    networks[i].LinkSpeed = itf.LinkSpeed;
                    networks[i].Mac = Fit(itf.Mac, 6);
                    networks[i].IP = itf.Ip;
                    networks[i].netmask = itf.Mask;
                    networks[i].gateway = itf.Gateway;
                }
            }
            return new RdDanteInterface { NumInterface = dev.Interfaces.Count, DanteNetwork = networks };
        }

        /// <summary>
        /// Audio bytes per second: every subscribed receive channel of the device comes in, every
        /// receive channel subscribed to one of its transmit channels goes out; a second
        /// interface carries the same redundant stream.
        /// </summary>
        private static DanteIfstats Ifstats(DanteSim.SimDevice dev)
        {
            uint perChannel = (uint)(dev.SampleRate * dev.Encoding / 8);
            int rx = dev.Rx.Count(c => c.TxDevice != null && DanteSim.Find(c.TxDevice) != null);
            int tx = DanteSim.Devices.SelectMany(d => d.Rx)
                .Count(c => c.TxDevice == dev.Name && dev.Tx.Any(t => t.Name == c.TxChannel));
            var stats = new DtIfstat[2];
            for (int i = 0; i < dev.Interfaces.Count && i < 2; i++)
            {
                stats[i].TxUtil = (uint)tx * perChannel;
                stats[i].RxUtil = (uint)rx * perChannel;
            }
            return new DanteIfstats { DtIfstats = stats };
        }

        private static PoeDevMsg Message(string device, QueryType type, object answer)
        {
            int size = Marshal.SizeOf(answer);
            var data = new byte[2048];
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(answer, buffer, false);
                Marshal.Copy(buffer, data, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
            return new PoeDevMsg { DevName = Text(device, 64), StType = (int)type, Size = (uint)size, Data = data };
        }

        /// <summary>
        /// UTF-8, cut or padded with zeros to the field length.
        /// </summary>
        private static byte[] Text(string text, int length)
        {
            return Fit(Encoding.UTF8.GetBytes(text), length);
        }

        private static T[] Fit<T>(T[] values, int length)
        {
            var result = new T[length];
            Array.Copy(values, result, Math.Min(values.Length, length));
            return result;
        }
    }
}
