/*
 * Tests that drive the module views the way a user does, then read the device's parameters by
 * address to check that the action arrived there. The constructor builds a fresh MainView for
 * every test after loading module.xml, and logs in through the static DevManager only when no
 * session is open yet. Dispose closes whatever the view opened. Controls are reached through
 * Reflect: private fields by name, handlers called directly. Device writes arrive later, so every
 * device check goes through AssertDevice, which polls.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Properties;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using Ixdenex.Stubs.Device;
using Xunit;
using static Ixdenex.Tests.Reflect;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The module views as the main window's detail area builds them, logged in to the processor
    /// stand-in: what a user does in a view reaches the device.
    /// </summary>
    [Collection("Views")]
    public class ViewTests : IClassFixture<DeviceFixture>, IDisposable
    {
        /// <summary>
        /// Comes from the class fixture, so every test in this class talks to the same device and
        /// sees the parameter values earlier tests left.
        /// </summary>
        private readonly DspDevice _stub;
        private readonly MainView _mainView;

        public ViewTests(DeviceFixture device)
        {
            _stub = device.Stub;
            // Read from the Config folder next to the test assembly, before the MainView is
            // created.
            BasicConfig.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "module.xml"));
            _mainView = new MainView();
            // The first test logs in; the others keep the session.
            if (DevManager.ConnState)
                return;
            // Cleared so that anything DevManager captures from SynchronizationContext.Current is
            // null rather than a UI context, since this thread then blocks in Wait without pumping
            // messages.
            SynchronizationContext.SetSynchronizationContext(null);
            DevManager.Init();
            ManualResetEventSlim logined = new ManualResetEventSlim();
            EventHandler<NetEventArgs> handler = (s, e) => logined.Set();
            DevManager.DeviceLogined += handler;
            DevManager.Login(_stub.Address, "admin", "admin1234");
            // The test fails if DeviceLogined is not raised within 3000 ms of the login call.
            Assert.True(logined.Wait(3000));
            // Unsubscribed so the static event does not keep this handler and its wait handle
            // alive into later tests.
            DevManager.DeviceLogined -= handler;
        }

        public void Dispose()
        {
            // Forms opened from the view are closed before the view itself is disposed.
            _mainView.CloseAllForm();
            _mainView.Dispose();
        }

        [Fact]
        public void SelectingAnInput_OpensItsViews_AndAClickReachesTheDevice()
        {
            _mainView.SelectChannel(EViewType.In, 3);
            // Equal compares the sequences, so both the set and the order of the opened views must
            // match.
            Assert.Equal(new[] { typeof(InputSourceView), typeof(CompressView), typeof(MixerRouteView) },
                _mainView.Controls.OfType<BaseView>().Select(v => v.GetType()));
            // The opposite of the current mute: 0 becomes 1 and 1 becomes 0, so the test holds
            // whatever state earlier tests left.
            int wanted = 1 - _stub.GetParam("in3.mute");

            Click(Get<CheckedButton>(View<InputSourceView>(), "checkedButton_Mute"));

            AssertDevice("in3.mute", wanted);
        }

        [Fact]
        public void Preset_SetsTheSensitivity()
        {
            _mainView.SelectChannel(EViewType.In, 1);
            Click(Get<RadioCheckButton>(View<InputSourceView>(), "radioCheckButton_Sens0"));
            // The first preset button writes 17 for input 1.
            AssertDevice("in1.sens", 17);
        }

        [Fact]
        public void ShownSensitivity_IsThePresetRoundedToSixes()
        {
            _mainView.SelectChannel(EViewType.In, 2);
            InputSourceViewData data = (InputSourceViewData)View<InputSourceView>().ViewData;
            data.Sensitivity.Value = 17;
            // 17 is not a multiple of six, and the shown value is the nearest one: 17 / 6 ≈ 2.83,
            // rounded to 3, times 6 gives 18.
            Assert.Equal(18, data.DisSensitivity.Value);
        }

        [Fact]
        public void Generator_LocksItsSettingsWhileAnalogue_AndTheTestSignalDropsPhantom()
        {
            _mainView.SelectChannel(EViewType.In, 4);
            InputSourceView view = View<InputSourceView>();
            InputSourceViewData data = (InputSourceViewData)view.ViewData;
            // With the analogue signal picked, the generator's waveform buttons are disabled,
            // while phantom power still reaches the device as 1.
            Click(Get<RadioCheckButton>(view, "radioCheckButton_AnalogSign"));
            Assert.False(Get<RadioCheckButton>(view, "radioCheckButton_Sine").Enabled);
            data.Phant.Value = true;
            AssertDevice("in4.phant", 1);

            Click(Get<RadioCheckButton>(view, "radioCheckButton_TestSign"));

            Assert.True(Get<RadioCheckButton>(view, "radioCheckButton_Sine").Enabled);
            // Picking the test signal writes analogue 0 and also switches phantom off.
            AssertDevice("in4.analog", 0);
            AssertDevice("in4.phant", 0);

            // A typed frequency is limited to the generator's range.
            MyTextBox freq = Get<MyTextBox>(view, "myTextBox_Freq");
            // Controls[0] is the inner text box; leaving it clamps 30000 to the upper limit of
            // 20000.
            freq.Controls[0].Text = "30000";
            Call(freq, "TextBox_Leave", null, EventArgs.Empty);
            AssertDevice("in4.gen.freq", 20000);
        }

        [Fact]
        public void CompressorResetAll_AfterConfirmation_RestoresTheDefaults()
        {
            // No channel is selected first, and the addresses below are those of input 1.
            _mainView.ToggleView(EViewType.In, typeof(CompressView));
            CompressView view = View<CompressView>();
            ((CompressViewData)view.ViewData).ComParam.CThresHold.Value = -300;
            AssertDevice("in1.comp.thr", -300);

            EventHandler confirm = (s, e) =>
            {
                // The confirmation box runs a modal loop, which raises Application.Idle; setting
                // DialogResult to OK closes it. ToArray copies the list first because closing a
                // form changes OpenForms.
                foreach (MsgForm f in Application.OpenForms.OfType<MsgForm>().ToArray())
                    f.DialogResult = DialogResult.OK;
            };
            Application.Idle += confirm;
            try
            {
                Click(Get<CheckedButton>(view, "normalButton_ResetAll"));
            }
            finally
            {
                // Removed in finally so later dialogs are not confirmed on their own.
                Application.Idle -= confirm;
            }

            // -200 is the default threshold restored by the reset.
            AssertDevice("in1.comp.thr", -200);
            // The view's data catches up separately from the device, so it is polled as well.
            Assert.True(SpinWait.SpinUntil(() => ((CompressViewData)view.ViewData).ComParam.CThresHold.Value == -200, 3000));
        }

        [Fact]
        public void MixerCell_SwitchesTheCrosspoint_AndTheRoutingViewShowsIt()
        {
            using (AllMixerView mixer = new AllMixerView())
            {
                // The opposite of the crosspoint's current value, read from the parameter table.
                bool wanted = !ParamTable.Get<bool>("mix.2.5").Value;

                // The cell of input 2, output 5: cells of 34 x 22 px after a 64 x 24 px header.
                Call(Get<Control>(mixer, "_matrix"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 64 + 4 * 34 + 10, 24 + 22 + 10, 0));

                // The click point (210, 56) lies 10 px into column 4 and row 1, counting from
                // zero, so it toggles input 2 to output 5.
                AssertDevice("mix.2.5", wanted ? 1 : 0);
                _mainView.SelectChannel(EViewType.In, 2);
                MixerOutputControl routing = Get<MixerOutputControl>(View<MixerRouteView>(), "_outputControl");
                // The button suffix counts from zero, so _4 is output 5.
                Assert.Equal(wanted, Get<CheckedButton>(routing, "checkedButton_OutAllMixer_4").Checked);
            }
        }

        [Fact]
        public void AutoMixerGain_ReachesTheDevice()
        {
            using (AutoMixerView view = new AutoMixerView())
            {
                // The second channel control belongs to input 2.
                ChanAutoMixerControl second = view.Controls.OfType<ChanAutoMixerControl>().ElementAt(1);
                second.CamParam.Gain.Value = -1200;
                AssertDevice("in2.am.gain", -1200);
            }
        }

        [Fact]
        public void FastChannels_SwitchesTheOpenViewsToThePickedChannel()
        {
            _mainView.SelectChannel(EViewType.In, 1);
            FastChannels arrow = Get<FastChannels>(View<CompressView>(), "fastChannels1");
            Click(arrow);
            ContextMenuStrip menu = Get<ContextMenuStrip>(arrow, "_menu");
            // Items[5] picks channel 6. Close keeps the menu from staying open after the click.
            menu.Items[5].PerformClick();
            menu.Close();

            Assert.Equal(6, _mainView.SelectedChannel);
            // Every open view follows the picked channel, not only the view that owns the arrow.
            Assert.All(_mainView.Controls.OfType<BaseView>(), v => Assert.Equal(6, v.ViewData.ChanNumber));
        }

        [Fact]
        public void DanteInput_KeepsItsSourceLabel_AndAChannelDoubleClickSetsTheRoute()
        {
            // Input 9 is the first Dante input (rx channel 1) of the shipped module.
            _mainView.SelectChannel(EViewType.In, 9);
            // A language switch passes the views' ChangeLanguage.
            _mainView.ChangeLanguage();
            Assert.Equal(Resources.Dante_IN_Text, Get<RadioCheckButton>(View<InputSourceView>(), "radioCheckButton_AnalogSign").MyText);
            ComboBoxTree box = Get<ComboBoxTree>(View<InputSourceView>(), "danteBox");
            // The device tree is filled later, so the test waits up to 3000 ms for the node to
            // appear.
            Assert.True(SpinWait.SpinUntil(() => box.Nodes.ContainsKey("Mic-Dante-2"), 3000));
            // The second child of the device node, named Mic2 in the box text below.
            TreeNode channel = box.Nodes["Mic-Dante-2"].Nodes[1];

            Call(box, "Tree_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(channel, MouseButtons.Left, 2, 0, 0));

            // The box shows the chosen route as device:channel.
            Assert.True(SpinWait.SpinUntil(() => box.Text == "Mic-Dante-2:Mic2", 3000), box.Text);

            // A device without channels is a leaf too: its double-click routes nothing.
            View<InputSourceView>().AddDanteDevname("Amp-Dante");
            // Nothing is asserted; the call only has to return without an exception.
            Call(box, "Tree_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(box.Nodes["Amp-Dante"], MouseButtons.Left, 2, 0, 0));
        }

        [Theory]
        [InlineData("30:5:10:1", 30, 5, 10, false)]
        [InlineData("12:3", 24, 6, 17, true)]
        public void SensitivityConfig_IsReadByInit_OrKeepsTheDefaults(string conf, int start, int step, int count, bool dec)
        {
            string old = DeviceConfig.SysConfig.SenConf;
            // The setting is shared static state, so it is restored in finally even when the
            // assertion fails.
            DeviceConfig.SysConfig.SenConf = conf;
            try
            {
                _mainView.SelectChannel(EViewType.In, 1);
                InputSourceView view = View<InputSourceView>();
                // "30:5:10:1" gives start 30, step 5, count 10 and _isdec false. "12:3" has too
                // few fields and leaves the defaults 24, 6, 17 and true.
                Assert.Equal(new object[] { start, step, count, dec },
                    new[] { "_startVale", "_stepValue", "_senCount", "_isdec" }.Select(f => Get<object>(view, f)));
            }
            finally
            {
                DeviceConfig.SysConfig.SenConf = old;
            }
        }

        [Fact]
        public void InputScroll_MovesAPageAtATime_AndStopsAtTheLastPageAndTheStart()
        {
            using (MainForm form = new MainForm())
            {
                // Shown, so the buttons count the strips as visible.
                // 16 strips of 66 px (1056 px) in a 300 px panel.
                form.Show();
                form.panelInput.Width = 300;
                foreach (int expected in new[] { 300, 600, 756, 756 })
                {
                    Call(form, "InDown_Click", null, EventArgs.Empty);
                    // The maximum scroll is 1056 − 300 = 756, and each press moves 300 px: 300,
                    // then 600, then 900 capped to 756, which stays at 756.
                    Assert.Equal(-expected, form.panelInput.GetScrollPosition());
                    // Down turns off on the last page, up is on once scrolled.
                    Assert.Equal(expected < 756, Get<Control>(form, "inDown").Enabled);
                    Assert.True(Get<Control>(form, "inUp").Enabled);
                }
                foreach (int expected in new[] { 456, 156, 0 })
                {
                    Call(form, "InUp_Click", null, EventArgs.Empty);
                    // Going up from 756: 456, then 156, then −144 stops at 0. Positions come back
                    // as negative offsets.
                    Assert.Equal(-expected, form.panelInput.GetScrollPosition());
                    Assert.Equal(expected > 0, Get<Control>(form, "inUp").Enabled);
                    Assert.True(Get<Control>(form, "inDown").Enabled);
                }
            }
        }

        private T View<T>() where T : BaseView
        {
            // Single throws when the view is not open, or is open more than once.
            return _mainView.Controls.OfType<T>().Single();
        }

        private void AssertDevice(string address, int value)
        {
            // Polls for up to 3000 ms. On failure the message shows the last value read from the
            // device.
            Assert.True(SpinWait.SpinUntil(() => _stub.GetParam(address) == value, 3000),
                address + " = " + _stub.GetParam(address) + ", expected " + value);
        }
    }
}
