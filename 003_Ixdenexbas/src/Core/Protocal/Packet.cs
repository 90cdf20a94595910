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
        public Packet(string cmd)
        {
            Cmd = cmd;
            Args = new Dictionary<string, string>();
        }

        public string Cmd { get; private set; }

        /// <summary>The arguments in the order they were added.</summary>
        public Dictionary<string, string> Args { get; private set; }

        public Packet Set(string key, object value)
        {
            Args[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
            return this;
        }

        /// <summary>The value of key, or "" when the packet does not hold it.</summary>
        public string Get(string key)
        {
            string value;
            return Args.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>The value of key as an int, or 0 when it is missing or not a number.</summary>
        public int GetInt(string key)
        {
            int value;
            int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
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

        /// <summary>Reads a received datagram; null when it is empty.</summary>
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
