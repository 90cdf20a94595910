using System;
using System.Net;
using System.Threading;
using Sockets = System.Net.Sockets;

namespace Ixdenex.bas.Core.Socket
{
    /// <summary>
    /// The UDP transport to the device: one socket, a receive thread that hands every datagram
    /// to Received (on that thread), and Send to any address.
    /// </summary>
    public class UdpLink
    {
        private readonly Sockets.UdpClient _client;
        private readonly Thread _thread;
        private volatile bool _closed;

        /// <summary>
        /// Binds to local (port 0 picks a free port) and starts receiving.
        /// </summary>
        public UdpLink(IPEndPoint local)
        {
            _client = new Sockets.UdpClient(local.AddressFamily);
            // Mono shares a UDP port between sockets by default; a port in use must fail here.
            _client.Client.SetSocketOption(Sockets.SocketOptionLevel.Socket, Sockets.SocketOptionName.ReuseAddress, false);
            _client.Client.Bind(local);
            _client.EnableBroadcast = true;
            _thread = new Thread(ReceiveLoop) { IsBackground = true, Name = "UdpLink" };
            _thread.Start();
        }

        public event Action<byte[], IPEndPoint> Received;

        public void Send(byte[] data, IPEndPoint to)
        {
            try
            {
                _client.Send(data, data.Length, to);
            }
            catch (Sockets.SocketException)
            {
                // Unreachable address: the missing answer is reported by the caller's timeout.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        public void Close()
        {
            _closed = true;
            _client.Close();
        }

        private void ReceiveLoop()
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = _client.Receive(ref from);
                }
                catch (Exception ex)
                {
                    if (!(ex is Sockets.SocketException || ex is ObjectDisposedException))
                        throw;
                    // Closed, or (on Windows) the ICMP "port unreachable" of an earlier send.
                    if (_closed)
                        return;
                    continue;
                }
                Action<byte[], IPEndPoint> received = Received;
                if (received != null)
                    received(data, from);
            }
        }
    }
}
