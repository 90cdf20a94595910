using System;
using System.Net;
using System.Net.Sockets;
using Ixdenex.bas.Manager;
using Ixdenex.Stubs.Device;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The processor stand-in of one test class, on a loopback port that is free when the class
    /// starts; DevManager is pointed at it.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public readonly DspDevice Stub = new DspDevice();

        public DeviceFixture()
        {
            // Port 0 lets the system pick a free port, which is read back and handed on.
            int port;
            using (UdpClient probe = new UdpClient(new IPEndPoint(Stub.Address, 0)))
                port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            Stub.Start(port);
            DevManager.DevicePort = port;
        }

        public void Dispose()
        {
            DevManager.LoginOff();
            Stub.Stop();
        }
    }
}
