using System;
using System.IO;
using System.Text;
using System.Threading;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.Stubs.Device;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>The device link through the real DevManager against the processor stand-in on loopback.</summary>
    public class LinkTests : IClassFixture<LinkTests.Device>, IDisposable
    {
        private const int Port = 50161;
        private readonly DspDevice _stub;

        public class Device : IDisposable
        {
            public readonly DspDevice Stub = new DspDevice();

            public Device()
            {
                Stub.Start(Port);
            }

            public void Dispose()
            {
                Stub.Stop();
            }
        }

        public LinkTests(Device device)
        {
            _stub = device.Stub;
            // Without a UI context the events are raised directly on the receive thread.
            SynchronizationContext.SetSynchronizationContext(null);
            DevManager.Init();
            DevManager.SearchAddress = _stub.Address.ToString();
            DevManager.DevicePort = Port;
        }

        public void Dispose()
        {
            DevManager.LoginOff();
        }

        [Fact]
        public void Search_FindsTheDevice()
        {
            NetEventArgs e = Await(h => DevManager.DeviceFound += h, h => DevManager.DeviceFound -= h, DevManager.Search);
            Assert.Equal(_stub.Address, ((DeviceItem)e.Obj).Ip);
            Assert.Contains(e.Obj, DevManager.FoundDevices);
        }

        [Fact]
        public void Login_RefusesWrongUserOrPassword_AndAcceptsTheRightOne()
        {
            Assert.Equal(StrCode.PwdError, FailedLogin("admin", "wrong").Result);
            Assert.Equal(StrCode.UserError, FailedLogin("nobody", "admin1234").Result);
            Assert.False(DevManager.ConnState);

            NetEventArgs licence = Await(h => DevManager.GetLicenced += h, h => DevManager.GetLicenced -= h, LoginAdmin);
            Assert.True(DevManager.ConnState);
            Assert.Equal("admin", DevManager.CurrentUser.Name);
            Assert.Equal(DevManager.CurrentDevice, DevManager.LastDevice);
            Assert.NotEqual(0, ((LicenceInfo)licence.Obj).Status);
        }

        [Fact]
        public void NetConfig_RoundTrip()
        {
            LoginAdmin();
            Protocal.NetCfgInfo old = (Protocal.NetCfgInfo)GetNetConfig().Obj;
            string ip = Encoding.ASCII.GetString(old.ncIP);
            string newIp = ip.Substring(0, ip.LastIndexOf('.') + 1) + (ip.EndsWith(".23") ? "24" : "23");
            Protocal.NetCfgInfo info = new Protocal.NetCfgInfo(Encoding.ASCII.GetBytes(newIp), old.ncNetMask, old.ncGateWay);

            NetEventArgs set = Await(h => DevManager.SetNetCfged += h, h => DevManager.SetNetCfged -= h, () => DevManager.SetNetConfig(info));
            Assert.True(set.Result == Protocal.StrCode.Str_Update);
            Protocal.NetCfgInfo read = (Protocal.NetCfgInfo)GetNetConfig().Obj;
            Assert.Equal(newIp, Encoding.ASCII.GetString(read.ncIP));
            Assert.Equal(old.ncNetMask, read.ncNetMask);
        }

        [Fact]
        public void Rename_KeepsAtMost15Utf8Bytes()
        {
            LoginAdmin();
            Await(h => DevManager.SetAliased += h, h => DevManager.SetAliased -= h,
                () => Protocal.ModifyDevName(DevManager.CurrentDevice.Ip, "会议室会议室"));
            Assert.Equal("会议室会议", DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
        }

        [Fact]
        public void Params_ReachTheDevice_AndPushedMetersReachTheValues()
        {
            // The views create their cells before the login, as here.
            NotifyValue<bool> mute = ParamTable.Get<bool>("in2.mute");
            NotifyValue<int> meter = ParamTable.Get<int>("in1.am.inmeter");
            LoginAdmin();
            Assert.Equal(_stub.GetParam("in2.mute") == 1, mute.Value);
            mute.Value = !mute.Value;
            Assert.True(SpinWait.SpinUntil(() => _stub.GetParam("in2.mute") == (mute.Value ? 1 : 0), 3000));

            ManualResetEventSlim pushed = new ManualResetEventSlim();
            meter.PropertyChanged += (s, e) => pushed.Set();
            Assert.True(pushed.Wait(3000));
            Assert.True(SpinWait.SpinUntil(() => meter.Value == _stub.GetParam("in1.am.inmeter"), 1500));
        }

        [Fact]
        public void Upgrade_ReportsDone_OrFailForAMissingFile()
        {
            LoginAdmin();
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[5000]);
            Assert.Equal(StrCode.GPIO_PARAM_UPDATE_ING, Upgrade(file).Result);
            File.Delete(file);
            Assert.Equal(StrCode.fail, Upgrade(file).Result);
        }

        private NetEventArgs FailedLogin(string user, string password)
        {
            return Await(h => DevManager.LoginFailed += h, h => DevManager.LoginFailed -= h,
                () => DevManager.Login(_stub.Address, user, password));
        }

        private void LoginAdmin()
        {
            Await(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h,
                () => DevManager.Login(_stub.Address, "admin", "admin1234"));
        }

        private static NetEventArgs GetNetConfig()
        {
            return Await(h => DevManager.GetNetCfged += h, h => DevManager.GetNetCfged -= h, DevManager.GetNetConfig);
        }

        private static NetEventArgs Upgrade(string file)
        {
            return Await(h => DevManager.UpdateDev += h, h => DevManager.UpdateDev -= h, () => DevManager.Upgrade(file));
        }

        /// <summary>Runs act and waits up to 3 s for the event; returns its arguments.</summary>
        private static NetEventArgs Await(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove, Action act)
        {
            NetEventArgs got = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            EventHandler<NetEventArgs> handler = (s, e) =>
            {
                got = e;
                done.Set();
            };
            add(handler);
            try
            {
                act();
                Assert.True(done.Wait(3000));
                return got;
            }
            finally
            {
                remove(handler);
            }
        }
    }
}
