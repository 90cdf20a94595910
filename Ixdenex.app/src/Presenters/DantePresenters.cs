using System;
using System.Collections.Generic;
using System.Text;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.Presenters
{
    /// <summary>
    /// The app's side of the processor's Dante module: the cached receive routes, the requests, and
    /// the Dante device trees of the open input views.
    /// </summary>
    public static class DantePresenters
    {
        private const int RxChannelCount = 128;
        private static readonly List<InputSourceView> Views = new List<InputSourceView>();
        private static List<DanteDevice> _devices;
        private static bool _isInit;

        /// <summary>
        /// The receive route of each Dante rx channel; slot Id - 1.
        /// </summary>
        public static IList<DanteRxChannel> DanteRxChn { get; } = NewRxList();

        /// <summary>
        /// Subscribes the Dante replies. Must run before any InputSourceView is built, so the cache is
        /// updated before a view's own handler reads it.
        /// </summary>
        public static void Init()
        {
            if (_isInit)
                return;
            _isInit = true;
            DevManager.DanteEvent += DanteEventPro;
            DevManager.DeviceLogoff += (s, e) => _devices = null;
        }

        /// <summary>
        /// The bytes of a zero-padded name up to its first zero.
        /// </summary>
        public static byte[] GetValBytes(byte[] data)
        {
            if (data == null)
                return new byte[0];
            int len = Array.IndexOf(data, (byte)0);
            if (len < 0)
                len = data.Length;
            byte[] val = new byte[len];
            Array.Copy(data, val, len);
            return val;
        }

        /// <summary>
        /// The UTF-8 bytes of s, cut or zero-padded to len bytes.
        /// </summary>
        public static byte[] StringToBytes(int len, string s)
        {
            byte[] data = new byte[len];
            byte[] src = Encoding.UTF8.GetBytes(s ?? "");
            Array.Copy(src, data, Math.Min(len, src.Length));
            return data;
        }

        /// <summary>
        /// Sets (Status 1) or clears (Status 0) a receive route on the device.
        /// </summary>
        public static void DanteSetRoute(DanteRxChannel rx)
        {
            DevManager.DanteRequest(EMsgDante.SetRoute, rx);
        }

        /// <summary>
        /// Asks for the Dante devices and the receive routes (the callers pass 0; the device
        /// answers with its whole list).
        /// </summary>
        public static void DanteGetDinfo(int index)
        {
            DevManager.DanteRequest(EMsgDante.GetDinfo, null);
            DevManager.DanteRequest(EMsgDante.GetRx, null);
        }

        /// <summary>
        /// An input view was opened: it gets the known devices and later updates.
        /// </summary>
        internal static void AddView(InputSourceView view)
        {
            Views.Add(view);
            if (_devices != null)
                FillTree(view, null);
            else if (DevManager.ConnState && BasicConfig.ModuleInfo.IsHaveDante)
                DanteGetDinfo(0);
        }

        internal static void RemoveView(InputSourceView view)
        {
            Views.Remove(view);
        }

        private static IList<DanteRxChannel> NewRxList()
        {
            List<DanteRxChannel> list = new List<DanteRxChannel>(RxChannelCount);
            for (int i = 0; i < RxChannelCount; i++)
                list.Add(new DanteRxChannel());
            return list;
        }

        private static void DanteEventPro(object sender, NetEventArgs e)
        {
            if (e.Result != StrCode.succ)
                return;
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.GetDinfo:
                    List<DanteDevice> old = _devices;
                    _devices = new List<DanteDevice>((IEnumerable<DanteDevice>)e.Obj ?? new DanteDevice[0]);
                    foreach (InputSourceView view in Views)
                        FillTree(view, old);
                    break;
                case EMsgDante.GetRx:
                    foreach (DanteRxChannel rx in (IEnumerable<DanteRxChannel>)e.Obj ?? new DanteRxChannel[0])
                    {
                        if (rx.Id >= 1 && rx.Id <= RxChannelCount)
                            DanteRxChn[rx.Id - 1] = rx;
                    }
                    break;
                case EMsgDante.SetRoute:
                    // The views show a route from the GetRx reply, so the routes are read back.
                    DevManager.DanteRequest(EMsgDante.GetRx, null);
                    break;
            }
        }

        /// <summary>
        /// Replaces the devices of old in a view's tree with the current ones.
        /// </summary>
        private static void FillTree(InputSourceView view, List<DanteDevice> old)
        {
            if (old != null)
            {
                foreach (DanteDevice dev in old)
                    view.RemoveDanteDev(DevName(dev));
            }
            foreach (DanteDevice dev in _devices)
                view.AddDanteDev(DevName(dev), dev);
        }

        private static string DevName(DanteDevice dev)
        {
            return Encoding.UTF8.GetString(GetValBytes(dev.DevName));
        }
    }
}
