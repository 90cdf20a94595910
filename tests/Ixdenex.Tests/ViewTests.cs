using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.UserControls.Component;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;
using Ixdenex.Stubs.Device;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The module views as the main window's detail area builds them, logged in to the processor
    /// stand-in: what a user does in a view reaches the device.
    /// </summary>
    [Collection("Views")]
    public class ViewTests : IClassFixture<ViewTests.Device>, IDisposable
    {
        private const int Port = 50181;
        private readonly DspDevice _stub;
        private readonly MainView _mainView = new MainView();

        public class Device : IDisposable
        {
            public readonly DspDevice Stub = new DspDevice();

            public Device()
            {
                BasicConfig.Load(BasTests.ShippedConfig("module.xml"));
                Stub.Start(Port);
            }

            public void Dispose()
            {
                DevManager.LoginOff();
                Stub.Stop();
            }
        }

        public ViewTests(Device device)
        {
            _stub = device.Stub;
            if (DevManager.ConnState && DevManager.DevicePort == Port)
                return;
            SynchronizationContext.SetSynchronizationContext(null);
            DevManager.Init();
            DevManager.DevicePort = Port;
            ManualResetEventSlim logined = new ManualResetEventSlim();
            EventHandler<NetEventArgs> handler = (s, e) => logined.Set();
            DevManager.DeviceLogined += handler;
            DevManager.Login(_stub.Address, "admin", "admin1234");
            Assert.True(logined.Wait(3000));
            DevManager.DeviceLogined -= handler;
        }

        public void Dispose()
        {
            _mainView.CloseAllForm();
            _mainView.Dispose();
        }

        [Fact]
        public void SelectingAnInput_OpensItsViews_AndAClickReachesTheDevice()
        {
            _mainView.SelectChannel(EViewType.In, 3);
            Assert.Equal(new[] { typeof(InputSourceView), typeof(CompressView), typeof(MixerRouteView) },
                _mainView.Views.Select(v => v.GetType()));
            int wanted = 1 - _stub.GetParam("in3.mute");

            Click(Field<CheckedButton>(View<InputSourceView>(), "checkedButton_Mute"));

            AssertDevice("in3.mute", wanted);
        }

        [Fact]
        public void Preset_SetsTheSensitivity()
        {
            _mainView.SelectChannel(EViewType.In, 1);
            Click(Field<RadioCheckButton>(View<InputSourceView>(), "radioCheckButton7"));
            AssertDevice("in1.sens", 17);
        }

        [Theory]
        [InlineData(0, 0)]
        [InlineData(17, 18)]
        [InlineData(23, 24)]
        [InlineData(42, 42)]
        public void ShownSensitivity_IsThePresetRoundedToSixes(int preset, int shown)
        {
            _mainView.SelectChannel(EViewType.In, 2);
            InputSourceViewData data = (InputSourceViewData)View<InputSourceView>().ViewData;
            data.Sensitivity.Value = preset;
            Assert.Equal(shown, data.DisSensitivity.Value);
        }

        [Fact]
        public void Generator_LocksItsSettingsWhileAnalogue_AndTheTestSignalDropsPhantom()
        {
            _mainView.SelectChannel(EViewType.In, 4);
            InputSourceView view = View<InputSourceView>();
            InputSourceViewData data = (InputSourceViewData)view.ViewData;
            Click(Field<RadioCheckButton>(view, "radioCheckButton_AnalogSign"));
            Assert.False(Field<RadioCheckButton>(view, "radioCheckButton_Sine").Enabled);
            data.Phant.Value = true;
            AssertDevice("in4.phant", 1);

            Click(Field<RadioCheckButton>(view, "radioCheckButton_TestSign"));

            Assert.True(Field<RadioCheckButton>(view, "radioCheckButton_Sine").Enabled);
            AssertDevice("in4.analog", 0);
            AssertDevice("in4.phant", 0);

            // A typed frequency is limited to the generator's range.
            MyTextBox freq = Field<MyTextBox>(view, "myTextBox_Freq");
            freq.Controls[0].Text = "30000";
            Invoke(freq, "TextBox_Leave");
            AssertDevice("in4.gen.freq", 20000);
        }

        [Fact]
        public void CompressorResetAll_AfterConfirmation_RestoresTheDefaults()
        {
            _mainView.ToggleView(EViewType.In, typeof(CompressView));
            CompressView view = View<CompressView>();
            ((CompressViewData)view.ViewData).ComParam.CThresHold.Value = -300;
            AssertDevice("in1.comp.thr", -300);

            EventHandler confirm = (s, e) =>
            {
                foreach (MsgForm f in Application.OpenForms.OfType<MsgForm>().ToArray())
                    f.DialogResult = DialogResult.OK;
            };
            Application.Idle += confirm;
            try
            {
                Click(Field<CheckedButton>(view, "normalButton_ResetAll"));
            }
            finally
            {
                Application.Idle -= confirm;
            }

            AssertDevice("in1.comp.thr", -200);
            Assert.True(SpinWait.SpinUntil(() => ((CompressViewData)view.ViewData).ComParam.CThresHold.Value == -200, 3000));
        }

        [Fact]
        public void MixerCell_SwitchesTheCrosspoint_AndTheRoutingViewShowsIt()
        {
            using (AllMixerView mixer = new AllMixerView())
            {
                MixButton cell = mixer.Cells.Single(c => c.InIndex == 2 && c.OutIndex == 5);
                bool wanted = !cell.IsChecked.Value;

                mixer.ClickCell(cell);

                AssertDevice("mix.2.5", wanted ? 1 : 0);
                _mainView.SelectChannel(EViewType.In, 2);
                MixerOutputControl routing = Field<MixerOutputControl>(View<MixerRouteView>(), "_outputControl");
                Assert.Equal(wanted, Field<CheckedButton>(routing, "checkedButton_OutAllMixer_4").Checked);
            }
        }

        [Fact]
        public void AutoMixerGain_ReachesTheDevice()
        {
            using (AutoMixerView view = new AutoMixerView())
            {
                ChanAutoMixerControl second = view.Controls.OfType<ChanAutoMixerControl>().ElementAt(1);
                second.CamParam.Gain.Value = -1200;
                AssertDevice("in2.am.gain", -1200);
            }
        }

        [Fact]
        public void FastChannels_SwitchesTheOpenViewsToThePickedChannel()
        {
            _mainView.SelectChannel(EViewType.In, 1);
            FastChannels arrow = Field<FastChannels>(View<CompressView>(), "fastChannels1");
            Click(arrow);
            ContextMenuStrip menu = Field<ContextMenuStrip>(arrow, "_menu");
            menu.Items[5].PerformClick();
            menu.Close();

            Assert.Equal(6, _mainView.SelectedChannel);
            Assert.All(_mainView.Views, v => Assert.Equal(6, v.ViewData.ChanNumber));
        }

        [Fact]
        public void DanteChannelDoubleClick_SetsTheRoute_AndTheInputShowsIt()
        {
            // Input 9 is the first Dante input (rx channel 1) of the shipped module.
            _mainView.SelectChannel(EViewType.In, 9);
            ComboBoxTree box = Field<ComboBoxTree>(View<InputSourceView>(), "danteBox");
            Assert.True(SpinWait.SpinUntil(() => box.Nodes.ContainsKey("Mic-Dante-2"), 3000));
            TreeNode channel = box.Nodes["Mic-Dante-2"].Nodes[1];

            typeof(ComboBoxTree).GetMethod("Tree_NodeMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(box, new object[] { null, new TreeNodeMouseClickEventArgs(channel, MouseButtons.Left, 2, 0, 0) });

            Assert.True(SpinWait.SpinUntil(() => box.Text == "Mic-Dante-2:Mic2", 3000), box.Text);
        }

        [Theory]
        [InlineData("30:5:10:1", 30, 5, 10, false)]
        [InlineData("12:3", 24, 6, 17, true)]
        public void SensitivityConfig_IsReadByInit_OrKeepsTheDefaults(string conf, int start, int step, int count, bool dec)
        {
            string old = DeviceConfig.SysConfig.SenConf;
            DeviceConfig.SysConfig.SenConf = conf;
            try
            {
                _mainView.SelectChannel(EViewType.In, 1);
                InputSourceView view = View<InputSourceView>();
                Assert.Equal(new object[] { start, step, count, dec },
                    new[] { "_startVale", "_stepValue", "_senCount", "_isdec" }.Select(f => Field<object>(view, f)));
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
                    Invoke(form, "InDown_Click");
                    Assert.Equal(-expected, form.panelInput.GetScrollPosition());
                    // Down turns off on the last page, up is on once scrolled.
                    Assert.Equal(expected < 756, Field<Control>(form, "inDown").Enabled);
                    Assert.True(Field<Control>(form, "inUp").Enabled);
                }
                foreach (int expected in new[] { 456, 156, 0 })
                {
                    Invoke(form, "InUp_Click");
                    Assert.Equal(-expected, form.panelInput.GetScrollPosition());
                    Assert.Equal(expected > 0, Field<Control>(form, "inUp").Enabled);
                    Assert.True(Field<Control>(form, "inDown").Enabled);
                }
            }
        }

        private T View<T>() where T : BaseView
        {
            return _mainView.Views.OfType<T>().Single();
        }

        private void AssertDevice(string address, int value)
        {
            Assert.True(SpinWait.SpinUntil(() => _stub.GetParam(address) == value, 3000),
                address + " = " + _stub.GetParam(address) + ", expected " + value);
        }

        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (f != null)
                    return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>A user's click on a control.</summary>
        private static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        private static void Invoke(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }
    }
}
