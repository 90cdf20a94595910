using System;
using System.Net;
using System.Threading;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Core.Socket;

namespace Ixdenex.bas.Tools.Downloader
{
    /// <summary>
    /// Sends an upgrade file to the device in chunks: UPG_BEGIN (size), UPG_DATA (offset, base64
    /// data) and UPG_END. The device checks that every byte arrived and answers with UPG_ACK.
    /// </summary>
    public static class FileSender
    {
        private const int ChunkSize = 1024;

        public static void Send(UdpLink link, IPEndPoint to, byte[] data)
        {
            link.Send(new Packet(Packet.UpgBegin).Set("size", data.Length).ToBytes(), to);
            for (int offset = 0; offset < data.Length; offset += ChunkSize)
            {
                int count = Math.Min(ChunkSize, data.Length - offset);
                Packet chunk = new Packet(Packet.UpgData).Set("off", offset).Set("data", Convert.ToBase64String(data, offset, count));
                link.Send(chunk.ToBytes(), to);
                // A short pause every 16 chunks so the device's receive buffer is not overrun.
                if (offset / ChunkSize % 16 == 15)
                    Thread.Sleep(1);
            }
            link.Send(new Packet(Packet.UpgEnd).Set("size", data.Length).ToBytes(), to);
        }
    }
}
