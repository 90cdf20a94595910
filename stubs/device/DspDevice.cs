// Stand-in for the DSP processor: one device's state, answering the program's device protocol
// (Ixdenex.bas.Core.Protocal.Packet over UDP) on the address and port from device.ini.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Core.Socket;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;

namespace Ixdenex.Stubs.Device
{
    /// <summary>
    /// The processor: start it with Start(port), end it with Stop().
    /// </summary>
    public class DspDevice
    {
        private const int SceneCount = 8;
        // A logged-in program that has sent nothing for this long is dropped.
        private const int SessionTimeoutMs = 10000;

        private readonly object _sync = new object();
        private readonly Random _random = new Random();
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private readonly Dictionary<string, int> _defaults;
        private readonly Dictionary<string, int> _params;
        private readonly Dictionary<int, Dictionary<string, int>> _scenes = new Dictionary<int, Dictionary<string, int>>();
        private readonly byte[] _gpio = { 1, 2, 3, 4, 0, 1, 2, 3 };
        private int _cpuLoad = 2500;
        private string _alias, _ip, _mask, _gateway;
        // The Dante module: other Dante devices with their tx channels, and 8 rx routes.
        private readonly string[] _danteDevices = { "Mic-Dante-1", "Mic-Dante-2", "Player-Dante" };
        private readonly string[][] _danteTx =
        {
            new[] { "Mic1", "Mic2", "Mic3", "Mic4" },
            new[] { "Mic1", "Mic2" },
            new[] { "Left", "Right" },
        };
        private readonly string[,] _routes = new string[8, 2];
        private UdpLink _link;
        private Timer _pushTimer;
        private IPEndPoint _client;
        private DateTime _clientHeard;
        private byte[] _upgrade;
        private int _upgradeReceived;

        /// <summary>
        /// Reads device.ini beside the program for the address, port and start state.
        /// </summary>
        public DspDevice()
        {
            Dictionary<string, string> settings = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "device.ini"))
                .Where(l => l.Contains('=') && !l.StartsWith("#"))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
            Address = IPAddress.Parse(settings["Address"]);
            Port = int.Parse(settings["Port"]);
            _alias = settings["Alias"];
            _ip = settings["Ip"];
            _mask = settings["Mask"];
            _gateway = settings["Gateway"];
            foreach (string user in settings["Users"].Split(','))
            {
                string[] parts = user.Split(':');
                _users[parts[0].Trim()] = parts[1].Trim();
            }
            _defaults = DefaultParams(int.Parse(settings["Inputs"]), int.Parse(settings["Outputs"]));
            _params = new Dictionary<string, int>(_defaults);
            for (int id = 1; id <= SceneCount; id++)
            {
                _scenes[id] = new Dictionary<string, int>(_defaults);
            }
        }

        /// <summary>
        /// The address it listens on (device.ini "Address").
        /// </summary>
        public IPAddress Address { get; set; }

        /// <summary>
        /// The port from device.ini ("Port").
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// 0 licensed; 1 (the start value) key-locked. Only tests set it.
        /// </summary>
        public int LicenceStatus { get; set; } = 1;

        public int GetParam(string address)
        {
            lock (_sync)
                return _params[address];
        }

        public void Start(int port)
        {
            _link = new UdpLink(new IPEndPoint(Address, port));
            _link.Received += OnReceived;
            _pushTimer = new Timer(Push, null, 1000, 1000);
        }

        public void Stop()
        {
            _pushTimer.Dispose();
            _link.Close();
        }

        /// <summary>
        /// Every parameter address with its default, built from the module counts.
        /// </summary>
        private static Dictionary<string, int> DefaultParams(int inputs, int outputs)
        {
            Dictionary<string, int> p = new Dictionary<string, int>();
            for (int i = 1; i <= inputs; i++)
            {
                string ch = "in" + i + ".";
                foreach (string name in new[] { "sens", "phant", "invert", "mute", "gen.type" })
                {
                    p[ch + name] = 0;
                }
                // The analog input is the source at start, not the test signal.
                p[ch + "analog"] = 1;
                p[ch + "gen.freq"] = 1000;
                p[ch + "gen.level"] = -200;
                p[ch + "meterref"] = i;
                p[ch + "outref"] = i;
                AddComp(p, ch);
                p[ch + "am.inmeter"] = -6000;
                p[ch + "am.gainmeter"] = 0;
                p[ch + "am.gain"] = 0;
                p[ch + "am.priority"] = 5;
                p[ch + "am.on"] = 0;
                for (int o = 1; o <= 18; o++)
                {
                    p["mix." + i + "." + o] = i == o ? 1 : 0;
                }
            }
            for (int o = 1; o <= outputs; o++)
            {
                AddComp(p, "out" + o + ".");
            }
            p["sys.mute"] = 0;
            return p;
        }

        private static void AddComp(Dictionary<string, int> p, string ch)
        {
            p[ch + "comp.thr"] = -200;
            p[ch + "comp.ratio"] = 40;
            p[ch + "comp.attack"] = 10;
            p[ch + "comp.decay"] = 100;
            p[ch + "comp.gain"] = 0;
            p[ch + "comp.bypass"] = 1;
            p[ch + "comp.gr"] = 0;
            p[ch + "comp.outmeter"] = -6000;
        }

        private void OnReceived(byte[] data, IPEndPoint from)
        {
            Packet p = Packet.Parse(data);
            if (p == null)
                return;
            lock (_sync)
            {
                if (p.Cmd == Packet.Search)
                    Reply(from, new Packet(Packet.Found).Set("alias", _alias));
                else if (p.Cmd == Packet.Login)
                    OnLogin(p, from);
                else if (from.Equals(_client))
                {
                    _clientHeard = DateTime.Now;
                    OnSessionRequest(p, from);
                }
            }
        }

        private void OnLogin(Packet p, IPEndPoint from)
        {
            string password;
            StrCode result = !_users.TryGetValue(p.Get("user"), out password) ? StrCode.UserError
                : password != p.Get("pwd") ? StrCode.PwdError : StrCode.succ;
            Reply(from, new Packet(Packet.LoginAck).Set("result", result).Set("alias", _alias));
            if (result != StrCode.succ)
                return;
            _client = from;
            _clientHeard = DateTime.Now;
            Reply(from, new Packet(Packet.Licence).Set("status", LicenceStatus));
        }

        private void OnSessionRequest(Packet p, IPEndPoint from)
        {
            switch (p.Cmd)
            {
                case Packet.Logout:
                    _client = null;
                    break;
                case Packet.Ping:
                    Reply(from, new Packet(Packet.Pong));
                    break;
                case Packet.GetNet:
                    Reply(from, new Packet(Packet.Net).Set("ip", _ip).Set("mask", _mask).Set("gw", _gateway));
                    break;
                case Packet.SetNet:
                    _ip = p.Get("ip");
                    _mask = p.Get("mask");
                    _gateway = p.Get("gw");
                    Reply(from, new Packet(Packet.SetNetAck).Set("result", StrCode.Str_Update));
                    break;
                case Packet.Alias:
                    _alias = p.Get("name");
                    Reply(from, new Packet(Packet.AliasAck).Set("result", StrCode.succ).Set("name", _alias));
                    break;
                case Packet.Info:
                    // Reboot: the session ends and the program sees the link drop.
                    if (p.Get("type") == Protocal.EInfoType.Reboot.ToString())
                        _client = null;
                    break;
                case Packet.GetParams:
                    SendValues(from, _params.Keys);
                    break;
                case Packet.SetParams:
                    foreach (KeyValuePair<string, string> pair in p.Args.Where(a => _params.ContainsKey(a.Key)))
                    {
                        _params[pair.Key] = p.GetInt(pair.Key);
                    }
                    break;
                case Packet.Reset:
                    List<string> reset = _params.Keys.Where(k => k.StartsWith(p.Get("prefix"))).ToList();
                    foreach (string address in reset)
                    {
                        _params[address] = _defaults[address];
                    }
                    SendValues(from, reset);
                    break;
                case Packet.GetScenes:
                    Packet scenes = new Packet(Packet.Scenes);
                    foreach (int id in _scenes.Keys)
                    {
                        scenes.Set(id.ToString(), "Scene " + id);
                    }
                    Reply(from, scenes);
                    break;
                case Packet.Recall:
                    Dictionary<string, int> scene;
                    if (_scenes.TryGetValue(p.GetInt("id"), out scene))
                    {
                        foreach (KeyValuePair<string, int> pair in scene)
                        {
                            _params[pair.Key] = pair.Value;
                        }
                        SendValues(from, _params.Keys);
                    }
                    break;
                case Packet.SaveScene:
                    if (_scenes.ContainsKey(p.GetInt("id")))
                        _scenes[p.GetInt("id")] = new Dictionary<string, int>(_params);
                    break;
                case Packet.UpgBegin:
                    _upgrade = new byte[p.GetInt("size")];
                    _upgradeReceived = 0;
                    break;
                case Packet.UpgData:
                    byte[] chunk = Convert.FromBase64String(p.Get("data"));
                    if (_upgrade != null && p.GetInt("off") + chunk.Length <= _upgrade.Length)
                    {
                        Array.Copy(chunk, 0, _upgrade, p.GetInt("off"), chunk.Length);
                        _upgradeReceived += chunk.Length;
                    }
                    break;
                case Packet.UpgEnd:
                    bool complete = _upgrade != null && _upgradeReceived == _upgrade.Length;
                    Reply(from, new Packet(Packet.UpgAck).Set("result", complete ? StrCode.GPIO_PARAM_UPDATE_ING : StrCode.fail));
                    _upgrade = null;
                    break;
                case Packet.CentralCtrl:
                    Reply(from, new Packet(Packet.CentralCtrlAck).Set("result", StrCode.succ));
                    break;
                case Packet.Dante:
                    Reply(from, OnDante(p));
                    break;
            }
        }

        private Packet OnDante(Packet p)
        {
            EMsgDante sub = (EMsgDante)p.GetInt("sub");
            Packet answer = new Packet(Packet.Dante).Set("sub", (int)sub).Set("result", StrCode.succ);
            if (sub == EMsgDante.GetDinfo)
            {
                for (int d = 0; d < _danteDevices.Length; d++)
                {
                    string key = "d" + (d + 1);
                    answer.Set(key, _danteDevices[d]).Set(key + ".n", _danteTx[d].Length);
                    for (int t = 0; t < _danteTx[d].Length; t++)
                    {
                        answer.Set(key + ".t" + (t + 1), _danteTx[d][t]);
                    }
                }
            }
            else if (sub == EMsgDante.GetRx)
            {
                for (int r = 0; r < _routes.GetLength(0); r++)
                {
                    string key = "r" + (r + 1);
                    answer.Set(key, _routes[r, 0] == null ? 0 : 1).Set(key + ".dev", _routes[r, 0] ?? "").Set(key + ".chn", _routes[r, 1] ?? "");
                }
            }
            else if (sub == EMsgDante.SetRoute)
            {
                int r = p.GetInt("id") - 1;
                bool known = _danteDevices.Contains(p.Get("dev"));
                if (r < 0 || r >= _routes.GetLength(0) || (p.GetInt("status") == 1 && !known))
                    return answer.Set("result", StrCode.fail);
                _routes[r, 0] = p.GetInt("status") == 1 ? p.Get("dev") : null;
                _routes[r, 1] = p.GetInt("status") == 1 ? p.Get("chn") : null;
            }
            return answer;
        }

        /// <summary>
        /// Every second while a user is logged in: CPU load, GPIO levels and moving meters.
        /// </summary>
        private void Push(object state)
        {
            lock (_sync)
            {
                if (_client == null)
                    return;
                if ((DateTime.Now - _clientHeard).TotalMilliseconds > SessionTimeoutMs)
                {
                    _client = null;
                    return;
                }
                _cpuLoad = Math.Max(500, Math.Min(9500, _cpuLoad + _random.Next(-300, 301)));
                List<string> meters = _params.Keys.Where(ParamTable.IsReading).ToList();
                foreach (string address in meters)
                {
                    // Levels somewhere in -60..0 dB, gain reductions in -12..0 dB (1/100 dB).
                    bool reduction = address.EndsWith(".gr") || address.EndsWith("gainmeter");
                    _params[address] = _random.Next(reduction ? -1200 : -6000, 1);
                }
                Reply(_client, new Packet(Packet.Cpu).Set("load", _cpuLoad));
                Reply(_client, new Packet(Packet.Gpio).Set("levels", string.Join(",", _gpio)));
                SendValues(_client, meters);
            }
        }

        private void SendValues(IPEndPoint to, IEnumerable<string> addresses)
        {
            foreach (Packet packet in Packet.Split(Packet.Values, addresses.Select(a => new KeyValuePair<string, int>(a, _params[a]))))
            {
                Reply(to, packet);
            }
        }

        private void Reply(IPEndPoint to, Packet packet)
        {
            _link.Send(packet.ToBytes(), to);
        }
    }
}
