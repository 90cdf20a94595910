using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Ixdenex.bas.Core.Protocal
{
    /// <summary>
    /// One message between the program and the device: a UTF-8 text line "CMD key=value ...",
    /// keys and values escaped so they may hold spaces, '=' or any text. The device's stand-in
    /// uses the same class.
    /// </summary>
    public class Packet
    {
        private const int ValuesPerPacket = 100;

        // Commands. A request and its answer are named in pairs; the device pushes CPU, GPIO,
        // VALUES (meters) and LICENCE by itself.
        public const string Search = "SEARCH", Found = "FOUND";
        public const string Login = "LOGIN", LoginAck = "LOGIN_ACK", Logout = "LOGOUT";
        public const string Ping = "PING", Pong = "PONG";
        public const string GetNet = "GETNET", Net = "NET", SetNet = "SETNET", SetNetAck = "SETNET_ACK";
        public const string Alias = "ALIAS", AliasAck = "ALIAS_ACK", Info = "INFO";
        public const string GetParams = "GETPARAMS", SetParams = "SET", Values = "VALUES", Reset = "RESET";
        public const string GetScenes = "GETSCENES", Scenes = "SCENES", Recall = "RECALL", SaveScene = "SAVESCENE";
        public const string Cpu = "CPU", Gpio = "GPIO", Licence = "LICENCE";
        public const string UpgBegin = "UPG_BEGIN", UpgData = "UPG_DATA", UpgEnd = "UPG_END", UpgAck = "UPG_ACK";
        public const string CentralCtrl = "CC", CentralCtrlAck = "CC_ACK", Dante = "DANTE";

        public Packet(string cmd)
        {
            Cmd = cmd;
            Args = new Dictionary<string, string>();
        }

        public string Cmd { get; private set; }

        public Dictionary<string, string> Args { get; private set; }

        public Packet Set(string key, object value)
        {
            Args[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            return this;
        }

        /// <summary>
        /// The value of key, or "" when the packet does not hold it.
        /// </summary>
        public string Get(string key)
        {
            string value;
            return Args.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// The value of key as an int, or 0 when it is missing or not a number.
        /// </summary>
        public int GetInt(string key)
        {
            int value;
            int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        /// <summary>
        /// Packets of cmd holding the values, split small enough for one datagram each.
        /// </summary>
        public static IEnumerable<Packet> Split(string cmd, IEnumerable<KeyValuePair<string, int>> values)
        {
            List<Packet> packets = new List<Packet>();
            Packet packet = new Packet(cmd);
            foreach (KeyValuePair<string, int> pair in values)
            {
                packet.Set(pair.Key, pair.Value);
                if (packet.Args.Count == ValuesPerPacket)
                {
                    packets.Add(packet);
                    packet = new Packet(cmd);
                }
            }
            if (packet.Args.Count > 0)
                packets.Add(packet);
            return packets;
        }

        /// <summary>
        /// The "result" argument; fail when it is missing or unknown.
        /// </summary>
        public StrCode GetResult()
        {
            StrCode result;
            return Enum.TryParse(Get("result"), out result) ? result : StrCode.fail;
        }

        public byte[] ToBytes()
        {
            StringBuilder text = new StringBuilder(Cmd);
            foreach (KeyValuePair<string, string> arg in Args)
            {
                text.Append(' ').Append(Uri.EscapeDataString(arg.Key)).Append('=').Append(Uri.EscapeDataString(arg.Value));
            }
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        /// <summary>
        /// Reads a received datagram; null when it is empty.
        /// </summary>
        public static Packet Parse(byte[] data)
        {
            string[] parts = Encoding.UTF8.GetString(data).Trim().Split(' ');
            if (parts[0].Length == 0)
                return null;
            Packet packet = new Packet(parts[0]);
            for (int i = 1; i < parts.Length; i++)
            {
                int eq = parts[i].IndexOf('=');
                if (eq > 0)
                    packet.Args[Uri.UnescapeDataString(parts[i].Substring(0, eq))] = Uri.UnescapeDataString(parts[i].Substring(eq + 1));
            }
            return packet;
        }
    }
}
