// Stand-in for the DSP processor: starts DspDevice on the address and port of device.ini
// (or of the arguments) and runs until the process is ended (Ctrl+C).
using System;
using System.Net;
using System.Threading;

namespace Ixdenex.Stubs.Device
{
    internal static class Program
    {
        /// <summary>
        /// Arguments: [port] [address to listen on]; both default to device.ini.
        /// </summary>
        private static void Main(string[] args)
        {
            DspDevice device = new DspDevice();
            int port = args.Length > 0 ? int.Parse(args[0]) : device.Port;
            if (args.Length > 1)
                device.Address = IPAddress.Parse(args[1]);
            device.Start(port);
            Console.WriteLine("DSP processor stand-in listening on {0}:{1}", device.Address, port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
