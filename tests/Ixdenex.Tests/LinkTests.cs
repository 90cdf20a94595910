/*
 * Runs DevManager's login, rename, parameter, meter and upgrade paths over loopback against
 * DspDevice, which the DeviceFixture starts once for the class. Each test logs in as admin, and
 * Dispose logs off after it, so the next test starts unconnected. Await attaches a handler to a
 * DevManager event, triggers the action and blocks up to 3 s until the event arrives on the
 * receive thread.
 */
using System;
using System.IO;
using System.Threading;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.Stubs.Device;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The device link through the real DevManager against the processor stand-in on loopback.
    /// </summary>
    public class LinkTests : IClassFixture<DeviceFixture>, IDisposable
    {
        private readonly DspDevice _stub;

        public LinkTests(DeviceFixture device)
        {
            _stub = device.Stub;
            // Without a UI context the events are raised directly on the receive thread.
            SynchronizationContext.SetSynchronizationContext(null);
            DevManager.Init();
        }

        public void Dispose()
        {
            DevManager.LoginOff();
        }

        [Fact]
        public void Rename_KeepsAtMost15Utf8Bytes()
        {
            LoginAdmin();
            // The new name is six three-byte characters, 18 UTF-8 bytes; the alias keeps only the
            // first five characters, 15 bytes.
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
            // Right after login the cell already holds the device's value, and toggling it must
            // reach the stub within 3 s.
            Assert.Equal(_stub.GetParam("in2.mute") == 1, mute.Value);
            mute.Value = !mute.Value;
            Assert.True(SpinWait.SpinUntil(() => _stub.GetParam("in2.mute") == (mute.Value ? 1 : 0), 3000));

            ManualResetEventSlim pushed = new ManualResetEventSlim();
            meter.PropertyChanged += (s, e) => pushed.Set();
            // Meter values are pushed by the device without a request. The first push raises
            // PropertyChanged, and the value then has to match the stub's current reading.
            Assert.True(pushed.Wait(3000));
            Assert.True(SpinWait.SpinUntil(() => meter.Value == _stub.GetParam("in1.am.inmeter"), 1500));
        }

        [Fact]
        public void Upgrade_FailsForAMissingFile()
        {
            LoginAdmin();
            // GetTempFileName creates the file, so deleting it leaves a path that does not exist.
            string file = Path.GetTempFileName();
            File.Delete(file);
            NetEventArgs result = Await(h => DevManager.UpdateDev += h, h => DevManager.UpdateDev -= h, () => DevManager.Upgrade(file));
            Assert.Equal(StrCode.fail, result.Result);
        }

        private void LoginAdmin()
        {
            Await(h => DevManager.DeviceLogined += h, h => DevManager.DeviceLogined -= h,
                () => DevManager.Login(_stub.Address, "admin", "admin1234"));
        }

        /// <summary>
        /// Runs act and waits up to 3 s for the event; returns its arguments.
        /// </summary>
        private static NetEventArgs Await(Action<EventHandler<NetEventArgs>> add, Action<EventHandler<NetEventArgs>> remove, Action act)
        {
            NetEventArgs got = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // got is written before done is set, so the waiting thread reads it only after Wait
            // has returned.
            EventHandler<NetEventArgs> handler = (s, e) =>
            {
                got = e;
                done.Set();
            };
            // The handler is attached before act runs, so an event raised at once is not missed;
            // finally detaches it even when the wait assertion fails.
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
