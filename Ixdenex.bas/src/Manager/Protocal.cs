using System.Net;
using System.Text;
using Ixdenex.bas.Core.Protocal;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// Requests that name the device's address themselves.
    /// </summary>
    public static class Protocal
    {
        public enum EInfoType
        {
            Reboot = 1,
        }

        /// <summary>
        /// The device's IP settings as ASCII dotted text.
        /// </summary>
        public struct NetCfgInfo
        {
            public byte[] ncIP;
            public byte[] ncNetMask;
            public byte[] ncGateWay;

            public NetCfgInfo(byte[] ncIP, byte[] ncNetMask, byte[] ncGateWay)
            {
                this.ncIP = ncIP;
                this.ncNetMask = ncNetMask;
                this.ncGateWay = ncGateWay;
            }
        }

        /// <summary>
        /// The result codes under the name the settings form uses.
        /// </summary>
        public static class StrCode
        {
            public const global::Ixdenex.bas.Core.Protocal.StrCode Str_Update = global::Ixdenex.bas.Core.Protocal.StrCode.Str_Update;
        }

        /// <summary>
        /// Renames the device (at most 15 UTF-8 bytes); the answer raises DevManager.SetAliased.
        /// </summary>
        public static void ModifyDevName(IPAddress ip, string name)
        {
            while (Encoding.UTF8.GetByteCount(name) > 15)
            {
                name = name.Substring(0, name.Length - 1);
            }
            DevManager.SendTo(ip, new Packet(Packet.Alias).Set("name", name));
        }

        /// <summary>
        /// Sends a command of type to the device; Reboot ends the session without an answer.
        /// </summary>
        public static void SendData(IPAddress ip, int channel, EInfoType type, int value)
        {
            DevManager.SendTo(ip, new Packet(Packet.Info).Set("ch", channel).Set("type", type).Set("value", value));
        }
    }
}
