// Stand-in for the native Dante network interface: the in-memory Dante network that the
// CNetworkDll and CControlMonDll stand-ins answer from. Its devices are read once from
// Config/dante-network.xml beside the executable; no file means an empty network.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace DanteDll
{
    internal static class DanteSim
    {
        internal class SimChannel
        {
            public string Name;
            public string Label;
            /// <summary>
            /// Receive channels only: the subscribed transmit device and channel name, null when
            /// not subscribed.
            /// </summary>
            public string TxDevice;
            public string TxChannel;
        }

        internal class SimInterface
        {
            public uint Ip;
            public uint Mask;
            public uint Gateway;
            public byte[] Mac;
            public bool Dhcp;
            public uint LinkSpeed;
            public string Clock;
        }

        internal class SimDevice
        {
            public string Name;
            public string Model;
            public string Manufacturer;
            public string ModelVersion;
            public string Firmware;
            public string Software;
            public string DanteModel;
            public bool PreferredMaster;
            public int[] Encodings;
            public int Encoding;
            public int[] SampleRates;
            public int SampleRate;
            public List<SimInterface> Interfaces;
            public List<SimChannel> Tx;
            public List<SimChannel> Rx;
        }

        /// <summary>
        /// Callers lock this around every use of Devices: the UI thread and the reply threads
        /// share them.
        /// </summary>
        internal static readonly object Lock = new object();

        private static List<SimDevice> _devices;

        internal static List<SimDevice> Devices
        {
            get { return _devices ?? (_devices = Load()); }
        }

        internal static SimDevice Find(string name)
        {
            return Devices.FirstOrDefault(d => d.Name == name);
        }

        internal static SimChannel FindChannel(string device, bool isRx, int id)
        {
            var dev = Find(device);
            var channels = dev == null ? null : (isRx ? dev.Rx : dev.Tx);
            return channels != null && id >= 1 && id <= channels.Count ? channels[id - 1] : null;
        }

        private static List<SimDevice> Load()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "dante-network.xml");
            if (!File.Exists(file))
            {
                return new List<SimDevice>();
            }
            return XDocument.Load(file).Root.Elements("Device").Select(d => new SimDevice
            {
                Name = ((string)d.Attribute("Name")).Trim(),
                Model = (string)d.Attribute("Model") ?? "",
                Manufacturer = (string)d.Attribute("Manufacturer") ?? "",
                ModelVersion = (string)d.Attribute("ModelVersion") ?? "",
                Firmware = (string)d.Attribute("Firmware") ?? "",
                Software = (string)d.Attribute("Software") ?? "",
                DanteModel = (string)d.Attribute("DanteModel") ?? "",
                PreferredMaster = (bool?)d.Attribute("PreferredMaster") ?? false,
                Encodings = Numbers((string)d.Attribute("Encodings")),
                Encoding = (int)d.Attribute("Encoding"),
                SampleRates = Numbers((string)d.Attribute("SampleRates")),
                SampleRate = (int)d.Attribute("SampleRate"),
                Interfaces = d.Elements("Interface").Select(i => new SimInterface
                {
                    Ip = Address((string)i.Attribute("Ip")),
                    Mask = Address((string)i.Attribute("Mask")),
                    Gateway = Address((string)i.Attribute("Gateway")),
                    Mac = ((string)i.Attribute("Mac")).Split('-').Select(b => Convert.ToByte(b, 16)).ToArray(),
                    Dhcp = (bool)i.Attribute("Dhcp"),
                    LinkSpeed = (uint)i.Attribute("LinkSpeed"),
                    Clock = (string)i.Attribute("Clock") ?? ""
                }).ToList(),
                Tx = d.Elements("Tx").Select(Channel).ToList(),
                Rx = d.Elements("Rx").Select(Channel).ToList()
            }).ToList();
        }

        private static SimChannel Channel(XElement c)
        {
            return new SimChannel
            {
                Name = (string)c.Attribute("Name"),
                Label = (string)c.Attribute("Label") ?? "",
                TxDevice = (string)c.Attribute("Tx"),
                TxChannel = (string)c.Attribute("TxChannel")
            };
        }

        private static int[] Numbers(string list)
        {
            return list.Split(',').Select(int.Parse).ToArray();
        }

        /// <summary>
        /// Dotted quad to the native form: network byte order read as a little-endian uint.
        /// </summary>
        internal static uint Address(string ip)
        {
            return BitConverter.ToUInt32(IPAddress.Parse(ip).GetAddressBytes(), 0);
        }
    }
}
