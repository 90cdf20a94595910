/*
 * Keeps one UDP link to a processor and runs search, login, the session and all requests and
 * replies over it. Init captures the calling thread's context, opens the socket and starts a
 * one-second timer. Every received datagram is parsed on the receive thread, and Handle is then
 * posted to that context. A login moves through three stages: Login targets an address, a
 * successful LoginAck stores the device and asks for parameters and scenes, and the first Scenes
 * reply sets ConnState and raises DeviceLogined. The timer pings during a session and ends a
 * pending login or session once the device has been silent for more than LinkTimeoutMs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Core.Socket;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Tools.Downloader;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The link to one processor: search, login, the session and every request and pushed
    /// message. Answers arrive on a receive thread and are handled on the thread whose
    /// SynchronizationContext Init captured (the UI thread), or directly when there is none.
    /// </summary>
    public static class DevManager
    {
        /// <summary>
        /// Without any packet from the device for this long the link counts as lost.
        /// </summary>
        private const int LinkTimeoutMs = 3000;

        /// <summary>
        /// Set by each Init call. If Init ran on a thread without a context, Dispatch runs handlers
        /// directly on the receive or timer thread.
        /// </summary>
        private static SynchronizationContext _context;
        /// <summary>
        /// Created once by the first Init. Every request goes out through it, and its Received
        /// event feeds OnReceived.
        /// </summary>
        private static UdpLink _link;
        // Held so the keep-alive timer is not collected.
        private static Timer _keepAlive;
        // The device being logged in to or logged in to; packets from other addresses are ignored.
        private static IPAddress _deviceIp;
        /// <summary>
        /// Kept from Login until the scenes arrive, because CurrentUser is only built then.
        /// </summary>
        private static string _loginUser;
        // The device that accepted the login; the session is up (ConnState) once the read is complete.
        private static DeviceItem _accepted;
        /// <summary>
        /// Set by Login and by every packet from _deviceIp. KeepAlive and OnSilence compare it with
        /// LinkTimeoutMs, so a login with no answer fails on the first tick more than 3000 ms after
        /// Login.
        /// </summary>
        private static DateTime _lastHeard;

        /// <summary>
        /// Where Search sends its request (a device or broadcast address from the settings).
        /// </summary>
        public static string SearchAddress { get; set; }
        /// <summary>
        /// Both the destination port of every request and the only source port OnReceived accepts.
        /// </summary>
        public static int DevicePort { get; set; }

        public static Font GlobalFont { get; } = new Font("Microsoft YaHei", 9f);
        /// <summary>
        /// True only from the first Scenes reply of a login until EndSession.
        /// </summary>
        public static bool ConnState { get; private set; }
        /// <summary>
        /// Copied from _accepted when a login completes, and cleared by EndSession.
        /// </summary>
        public static DeviceItem CurrentDevice { get; private set; }
        /// <summary>
        /// The device of the last successful login; kept after logoff.
        /// </summary>
        public static DeviceItem LastDevice { get; private set; }
        /// <summary>
        /// Built from _loginUser when a login completes.
        /// </summary>
        public static UserInfo CurrentUser { get; private set; }
        /// <summary>
        /// Replaced by every Scenes reply, including ones that arrive after the login has
        /// completed.
        /// </summary>
        public static PresetInfo CurrentPresetInfo { get; private set; }
        /// <summary>
        /// Emptied by each Search. It holds at most one entry per address, because a later Found
        /// answer from the same address replaces the earlier one.
        /// </summary>
        public static List<DeviceItem> FoundDevices { get; } = new List<DeviceItem>();

        /// <summary>
        /// The events are raised with a null sender from code run through Dispatch; the exception
        /// is DeviceLogoff from LoginOff, which is raised on the caller's thread.
        /// </summary>
        public static event EventHandler<NetEventArgs> DeviceFound;
        public static event EventHandler<NetEventArgs> DeviceLogined;
        /// <summary>
        /// Result is PwdError, UserError or fail (no answer).
        /// </summary>
        public static event EventHandler<NetEventArgs> LoginFailed;
        public static event EventHandler<NetEventArgs> DeviceLogoff;
        /// <summary>
        /// The device stopped answering; DeviceLogoff follows.
        /// </summary>
        public static event EventHandler<NetEventArgs> LinkLost;
        public static event EventHandler<NetEventArgs> SetAliased;
        public static event EventHandler<NetEventArgs> GetNetCfged;
        public static event EventHandler<NetEventArgs> SetNetCfged;
        public static event EventHandler<NetEventArgs> UpdateDev;
        public static event EventHandler<NetEventArgs> GetLicenced;
        /// <summary>
        /// Obj comes from DanteData, and MsgSub is the sub id of the reply.
        /// </summary>
        public static event EventHandler<NetEventArgs> DanteEvent;
        /// <summary>
        /// Obj is a List&lt;byte&gt; with one level per entry.
        /// </summary>
        public static event EventHandler<NetEventArgs> GpioLevelChanged;
        public static event EventHandler<NetEventArgs> CentralCtrlSent;

        /// <summary>
        /// Captures the calling thread's context for the events and opens the socket.
        /// </summary>
        public static void Init()
        {
            // Captured on every call, even when the link already exists, so a later Init from
            // another thread changes where events are raised.
            _context = SynchronizationContext.Current;
            // Only the first call creates the socket, the subscriptions and the timer, so handlers
            // are never added twice.
            if (_link != null)
                return;
            // Port 0 lets the system pick the local port; replies are still accepted only from
            // DevicePort.
            _link = new UdpLink(new IPEndPoint(IPAddress.Any, 0));
            _link.Received += OnReceived;
            // While a session is up, user edits to parameters are forwarded to the device by
            // OnUserChanged.
            ParamTable.UserChanged += OnUserChanged;
            // The first tick comes after one second, then one every second, on a thread-pool
            // thread.
            _keepAlive = new Timer(KeepAlive, null, 1000, 1000);
        }

        public static void Search()
        {
            // Search, Login and SendTo open the link on first use.
            if (_link == null)
                Init();
            // Emptied before the request so that the list holds only devices that answer this
            // search.
            FoundDevices.Clear();
            IPAddress address;
            // If SearchAddress cannot be parsed (a null value included), nothing is sent and no
            // error is raised.
            if (IPAddress.TryParse(SearchAddress, out address))
                _link.Send(new Packet(Packet.Search).ToBytes(), new IPEndPoint(address, DevicePort));
        }

        public static void Login(IPAddress ip, string user, string password)
        {
            if (_link == null)
                Init();
            // An open session is ended first: a logout is sent and DeviceLogoff is raised before
            // the new address is targeted.
            if (ConnState)
                LoginOff();
            // From here Handle accepts packets only from ip, and a null _accepted marks the login
            // as pending.
            _deviceIp = ip;
            _accepted = null;
            _loginUser = user;
            // Resets the silence clock so that an old time does not fail the new login on the next
            // tick.
            _lastHeard = DateTime.Now;
            Send(new Packet(Packet.Login).Set("user", user).Set("pwd", password));
        }

        public static void LoginOff()
        {
            // Without a session nothing is sent and no event is raised, so a pending login is not
            // cancelled here.
            if (!ConnState)
                return;
            // The logout must be sent before EndSession clears _deviceIp, because Send drops
            // packets when there is no address.
            Send(new Packet(Packet.Logout));
            EndSession();
            EventHandler<NetEventArgs> deviceLogoff = DeviceLogoff;
            if (deviceLogoff != null)
                deviceLogoff(null, new NetEventArgs(null));
        }

        public static void GetNetConfig()
        {
            // The reply arrives as a Net packet and raises GetNetCfged with a NetCfgInfo.
            Send(new Packet(Packet.GetNet));
        }

        public static void SetNetConfig(Protocal.NetCfgInfo info)
        {
            // Each byte field is sent as text with trailing zeros trimmed, and a null field is
            // sent as an empty string. The SetNetAck reply raises SetNetCfged.
            Send(new Packet(Packet.SetNet).Set("ip", Ascii(info.ncIP)).Set("mask", Ascii(info.ncNetMask)).Set("gw", Ascii(info.ncGateWay)));
        }

        /// <summary>
        /// Sends a firmware file; the device's answer raises UpdateDev.
        /// </summary>
        public static void Upgrade(string file)
        {
            // Outside a session nothing is sent and no event is raised.
            if (!ConnState)
                return;
            // The endpoint is taken now because EndSession may clear _deviceIp while the file is
            // still being sent.
            IPEndPoint to = new IPEndPoint(_deviceIp, DevicePort);
            // Reading and sending run on a background thread so the caller is not blocked and the
            // process can exit during a send.
            new Thread(() =>
            {
                byte[] data;
                try
                {
                    data = File.ReadAllBytes(file);
                }
                catch (Exception ex)
                {
                    // Only read and access errors are turned into an UpdateDev failure; any other
                    // exception is rethrown on this thread.
                    if (!(ex is IOException || ex is UnauthorizedAccessException))
                        throw;
                    // Raised through Dispatch so handlers run on the same thread as the device's
                    // answers.
                    Dispatch(() =>
                    {
                        EventHandler<NetEventArgs> updateDev = UpdateDev;
                        if (updateDev != null)
                            updateDev(null, new NetEventArgs(null, StrCode.fail));
                    });
                    return;
                }
                // Sends the begin packet, the chunks and the end packet; the result arrives later
                // as UpgAck.
                FileSender.Send(_link, to, data);
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The device resets the addresses starting with prefix ("" = all) and reports them.
        /// </summary>
        public static void ResetParams(string prefix)
        {
            Send(new Packet(Packet.Reset).Set("prefix", prefix));
        }

        public static void LoadParams(Dictionary<string, int> values)
        {
            // The values go out as the packets Packet.Split returns, in the order it returns them.
            foreach (Packet packet in Packet.Split(Packet.SetParams, values))
            {
                Send(packet);
            }
        }

        public static void SendCentralCtrl(byte type, int code, int command, int p1, int p2, int p3)
        {
            Send(new Packet(Packet.CentralCtrl).Set("type", type).Set("code", code).Set("cmd", command)
                .Set("p1", p1).Set("p2", p2).Set("p3", p3));
        }

        /// <summary>
        /// A request to the Dante module; arg is the DanteRxChannel for SetRoute, else null.
        /// </summary>
        public static void DanteRequest(EMsgDante sub, object arg)
        {
            Packet packet = new Packet(Packet.Dante).Set("sub", (int)sub);
            // If sub is not SetRoute, or arg is not a DanteRxChannel, only the sub id is sent.
            DanteRxChannel rx = arg as DanteRxChannel;
            if (sub == EMsgDante.SetRoute && rx != null)
            {
                // The 16-byte name fields are sent as text with trailing zeros trimmed.
                packet.Set("id", rx.Id).Set("status", rx.Status).Set("dev", Utf8(rx.SubDevice)).Set("chn", Utf8(rx.SubChannel));
            }
            Send(packet);
        }

        internal static void Send(Packet packet)
        {
            // With no target address (no login yet, a failed login, or an ended session) the
            // packet is dropped without error.
            if (_deviceIp != null)
                SendTo(_deviceIp, packet);
        }

        /// <summary>
        /// Protocal uses this directly for requests that name their own address, even outside a
        /// session.
        /// </summary>
        internal static void SendTo(IPAddress ip, Packet packet)
        {
            if (_link == null)
                Init();
            _link.Send(packet.ToBytes(), new IPEndPoint(ip, DevicePort));
        }

        private static void OnUserChanged(string address, int value)
        {
            // Changes made before login or after logoff are not sent.
            if (ConnState)
                Send(new Packet(Packet.SetParams).Set(address, value));
        }

        private static void OnReceived(byte[] data, IPEndPoint from)
        {
            // Runs on the receive thread. Datagrams that Parse rejects, and packets from any port
            // other than DevicePort, are dropped.
            Packet packet = Packet.Parse(data);
            // Devices answer from their port; anything else is not a device.
            if (packet != null && from.Port == DevicePort)
                Dispatch(() => Handle(packet, from.Address));
        }

        private static void Dispatch(Action action)
        {
            // Copied to a local so that a concurrent Init cannot swap the context between the
            // check and its use.
            SynchronizationContext context = _context;
            if (context != null)
                context.Post(_ => action(), null);
            else
                action();
        }

        private static void Handle(Packet p, IPAddress from)
        {
            // Found answers are taken from any address, even during a session, since a search may
            // be broadcast.
            if (p.Cmd == Packet.Found)
            {
                DeviceItem found = new DeviceItem(from, p.Get("alias"));
                // Removing the old entry first means a repeated answer replaces the device and its
                // alias instead of adding a duplicate.
                FoundDevices.RemoveAll(d => d.Ip.Equals(from));
                FoundDevices.Add(found);
                EventHandler<NetEventArgs> deviceFound = DeviceFound;
                if (deviceFound != null)
                    deviceFound(null, new NetEventArgs(found));
                return;
            }
            // When _deviceIp is null, Equals returns false, so everything except Found answers is
            // ignored.
            if (!from.Equals(_deviceIp))
                return;
            // Any packet from the device counts as a sign of life, even one with an unhandled
            // command.
            _lastHeard = DateTime.Now;
            if (p.Cmd == Packet.LoginAck)
            {
                OnLoginAck(p, from);
                return;
            }
            // Until a LoginAck is accepted, every other command from the device is ignored.
            if (_accepted == null)
                return;
            switch (p.Cmd)
            {
                case Packet.Values:
                    // Each argument key is a parameter address, and GetInt reads its value.
                    foreach (KeyValuePair<string, string> pair in p.Args)
                    {
                        ParamTable.SetFromDevice(pair.Key, p.GetInt(pair.Key));
                    }
                    break;
                case Packet.Scenes:
                    OnScenes(p);
                    break;
                case Packet.Net:
                    // Turned back into ASCII byte fields, the reverse of Ascii in SetNetConfig.
                    Protocal.NetCfgInfo info = new Protocal.NetCfgInfo(Encoding.ASCII.GetBytes(p.Get("ip")),
                        Encoding.ASCII.GetBytes(p.Get("mask")), Encoding.ASCII.GetBytes(p.Get("gw")));
                    EventHandler<NetEventArgs> getNetCfged = GetNetCfged;
                    if (getNetCfged != null)
                        getNetCfged(null, new NetEventArgs(info));
                    break;
                case Packet.SetNetAck:
                    EventHandler<NetEventArgs> setNetCfged = SetNetCfged;
                    if (setNetCfged != null)
                        setNetCfged(null, new NetEventArgs(null, p.GetResult()));
                    break;
                case Packet.AliasAck:
                    // The stored alias changes only on success, but the event carries the name and
                    // the result in every case.
                    if (p.GetResult() == StrCode.succ)
                        CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias = p.Get("name");
                    EventHandler<NetEventArgs> setAliased = SetAliased;
                    if (setAliased != null)
                        setAliased(null, new NetEventArgs(p.Get("name"), p.GetResult()));
                    break;
                case Packet.Cpu:
                    // PresetManager converts the load into bytes for CpuLoadChanged.
                    PresetManager.OnCpuLoad(p.GetInt("load"));
                    break;
                case Packet.Gpio:
                    // Comma-separated decimal bytes, with empty parts skipped: "1,0,1," gives
                    // [1,0,1], and "" gives an empty list.
                    List<byte> levels = p.Get("levels").Split(',').Where(s => s.Length > 0).Select(byte.Parse).ToList();
                    EventHandler<NetEventArgs> gpioLevelChanged = GpioLevelChanged;
                    if (gpioLevelChanged != null)
                        gpioLevelChanged(null, new NetEventArgs(levels));
                    break;
                case Packet.Licence:
                    EventHandler<NetEventArgs> getLicenced = GetLicenced;
                    if (getLicenced != null)
                        getLicenced(null, new NetEventArgs(new LicenceInfo { Status = p.GetInt("status") }));
                    break;
                case Packet.UpgAck:
                    EventHandler<NetEventArgs> updateDev = UpdateDev;
                    if (updateDev != null)
                        updateDev(null, new NetEventArgs(null, p.GetResult()));
                    break;
                case Packet.CentralCtrlAck:
                    EventHandler<NetEventArgs> centralCtrlSent = CentralCtrlSent;
                    if (centralCtrlSent != null)
                        centralCtrlSent(null, new NetEventArgs(null, p.GetResult()));
                    break;
                case Packet.Dante:
                    EventHandler<NetEventArgs> danteEvent = DanteEvent;
                    if (danteEvent != null)
                        danteEvent(null, new NetEventArgs(DanteData(p), p.GetResult(), p.GetInt("sub")));
                    break;
            }
        }

        private static void OnLoginAck(Packet p, IPAddress from)
        {
            // An acknowledgement that arrives after acceptance is ignored, so parameters and
            // scenes are not requested a second time.
            if (_accepted != null)
                return;
            StrCode result = p.GetResult();
            if (result != StrCode.succ)
            {
                // Clearing the address makes later packets ignored and stops the timer's silence
                // check.
                _deviceIp = null;
                EventHandler<NetEventArgs> loginFailed = LoginFailed;
                if (loginFailed != null)
                    loginFailed(null, new NetEventArgs(null, result));
                return;
            }
            // The alias comes from the answer; CurrentDevice is not set until the scenes arrive.
            _accepted = new DeviceItem(from, p.Get("alias"));
            // The device answers in order: all parameters, then the scenes, which complete the login.
            Send(new Packet(Packet.GetParams));
            Send(new Packet(Packet.GetScenes));
        }

        private static void OnScenes(Packet p)
        {
            // Built fresh each time. Each key is a scene id and each value its name, so the key
            // "3" with the value "Hall" becomes SceneItem(3, "Hall").
            PresetInfo presets = new PresetInfo();
            foreach (KeyValuePair<string, string> pair in p.Args)
            {
                presets.Scenes.Add(new SceneItem(int.Parse(pair.Key), pair.Value));
            }
            CurrentPresetInfo = presets;
            // Later Scenes replies only replace the preset info, so login completes once per
            // session.
            if (ConnState)
                return;
            CurrentDevice = _accepted;
            LastDevice = CurrentDevice;
            CurrentUser = new UserInfo(_loginUser);
            ConnState = true;
            EventHandler<NetEventArgs> deviceLogined = DeviceLogined;
            if (deviceLogined != null)
                deviceLogined(null, new NetEventArgs(CurrentDevice));
        }

        /// <summary>
        /// The payload of a Dante answer: the devices for GetDinfo, the routes for GetRx.
        /// </summary>
        private static object DanteData(Packet p)
        {
            // The sub id decides the shape of the payload.
            switch ((EMsgDante)p.GetInt("sub"))
            {
                case EMsgDante.GetDinfo:
                    List<DanteDevice> devices = new List<DanteDevice>();
                    // Devices are numbered from 1 as d1, d2 and so on, and the loop stops at the
                    // first missing number. With d1 and d2 present but d3 absent, the result holds
                    // two devices.
                    for (int d = 1; p.Args.ContainsKey("d" + d); d++)
                    {
                        // d<n>.n gives the channel count, and each channel name is read from
                        // d<n>.t1 through d<n>.t<count>.
                        DanteDevice device = new DanteDevice { DevName = Name16(p.Get("d" + d)), Nchannels = p.GetInt("d" + d + ".n") };
                        for (int t = 1; t <= device.Nchannels; t++)
                        {
                            device.TxChannel.Add(new DanteOtherTxChannel { ChannelName = Name16(p.Get("d" + d + ".t" + t)) });
                        }
                        devices.Add(device);
                    }
                    return devices;
                case EMsgDante.GetRx:
                    List<DanteRxChannel> routes = new List<DanteRxChannel>();
                    for (int r = 1; p.Args.ContainsKey("r" + r); r++)
                    {
                        routes.Add(new DanteRxChannel
                        {
                            Id = (byte)r,
                            Status = (byte)p.GetInt("r" + r),
                            SubDevice = Name16(p.Get("r" + r + ".dev")),
                            SubChannel = Name16(p.Get("r" + r + ".chn"))
                        });
                    }
                    return routes;
                default:
                    // For any other sub id, Obj is null.
                    return null;
            }
        }

        /// <summary>
        /// Runs on the timer thread.
        /// </summary>
        private static void KeepAlive(object state)
        {
            // Idle while no device is targeted.
            if (_deviceIp == null)
                return;
            // The silence check comes before the ping, and its outcome is handled on the context
            // thread.
            if ((DateTime.Now - _lastHeard).TotalMilliseconds > LinkTimeoutMs)
            {
                Dispatch(OnSilence);
                return;
            }
            // Pings are sent only during a session; a pending login just waits for its
            // acknowledgement.
            if (ConnState)
                Send(new Packet(Packet.Ping));
        }

        /// <summary>
        /// No answer in time: a pending login fails, a session is lost.
        /// </summary>
        private static void OnSilence()
        {
            // Checked again on the context thread, because a packet handled in the meantime may
            // have refreshed _lastHeard. Once the first call clears _deviceIp, any further queued
            // calls do nothing.
            if (_deviceIp == null || (DateTime.Now - _lastHeard).TotalMilliseconds <= LinkTimeoutMs)
                return;
            // A login still pending fails with the result fail.
            if (!ConnState)
            {
                _deviceIp = null;
                EventHandler<NetEventArgs> loginFailed = LoginFailed;
                if (loginFailed != null)
                    loginFailed(null, new NetEventArgs(null, StrCode.fail));
                return;
            }
            // No logout is sent; the state is cleared, then LinkLost is raised, followed by
            // DeviceLogoff.
            EndSession();
            EventHandler<NetEventArgs> linkLost = LinkLost;
            if (linkLost != null)
                linkLost(null, new NetEventArgs(null));
            EventHandler<NetEventArgs> deviceLogoff = DeviceLogoff;
            if (deviceLogoff != null)
                deviceLogoff(null, new NetEventArgs(null));
        }

        /// <summary>
        /// LastDevice and FoundDevices are kept. Clearing _deviceIp makes later packets ignored and
        /// leaves the timer idle.
        /// </summary>
        private static void EndSession()
        {
            ConnState = false;
            _accepted = null;
            CurrentDevice = null;
            CurrentUser = null;
            CurrentPresetInfo = null;
            _deviceIp = null;
        }

        private static string Ascii(byte[] text)
        {
            // Trailing zeros are dropped, so "abc\0\0" becomes "abc".
            return text == null ? "" : Encoding.ASCII.GetString(text).TrimEnd('\0');
        }

        private static string Utf8(byte[] text)
        {
            return text == null ? "" : Encoding.UTF8.GetString(text).TrimEnd('\0');
        }

        /// <summary>
        /// A name as the zero-padded 16-byte UTF-8 field of the Dante types.
        /// </summary>
        private static byte[] Name16(string name)
        {
            // Names longer than 16 bytes are cut to 16, and shorter ones are zero-padded: a 5-byte
            // name is followed by 11 zero bytes.
            byte[] field = new byte[16];
            byte[] text = Encoding.UTF8.GetBytes(name);
            Array.Copy(text, field, Math.Min(text.Length, 16));
            return field;
        }
    }
}
