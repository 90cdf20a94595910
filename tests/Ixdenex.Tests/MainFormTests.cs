using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.SettingForm;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.Stubs.Device;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The main window's jobs as a user runs them, on MainForm built as Program.Main builds it,
    /// against the processor stand-in. Message boxes are answered OK by a timer, which records
    /// their texts; other modal dialogs are handed to _onDialog.
    /// </summary>
    [Collection("UiLock")]
    public class MainFormTests : IClassFixture<MainFormTests.Device>, IDisposable
    {
        private const int Port = 50171;
        private readonly DspDevice _stub;
        private readonly string _config = Path.GetTempFileName();
        private readonly string _oldConfig = DeviceConfig.FilePath;
        private readonly MainForm _form;
        private readonly List<string> _messages = new List<string>();
        private readonly System.Windows.Forms.Timer _answer = new System.Windows.Forms.Timer { Interval = 50 };
        private Func<Form, bool> _onDialog;
        private static readonly System.Drawing.Color[] Levels = { System.Drawing.Color.Red, System.Drawing.Color.Pink,
            System.Drawing.Color.Green, System.Drawing.Color.LightGreen, System.Drawing.Color.Gray };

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

        public MainFormTests(Device device)
        {
            _stub = device.Stub;
            File.Copy(BasTests.ShippedConfig("sys.xml"), _config, true);
            DeviceConfig.FilePath = _config;
            DeviceConfig.LoadSysConfig();
            BasicConfig.Load(BasTests.ShippedConfig("module.xml"));
            Thread.CurrentThread.CurrentUICulture = Resources.Culture = new CultureInfo(DeviceConfig.SysConfig.Language);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            DevManager.SearchAddress = _stub.Address.ToString();
            DevManager.DevicePort = Port;
            _form = new MainForm();
            DevManager.Init();
            _form.Show();
            _answer.Tick += AnswerDialogs;
            _answer.Start();
        }

        public void Dispose()
        {
            _answer.Dispose();
            UiLock.IsLocked = false;
            _form.Close();
            DeviceConfig.FilePath = _oldConfig;
            File.Delete(_config);
        }

        [Fact]
        public void SearchLoginAndLogout_ShowTheDevice()
        {
            Get<ToolStripButton>(_form, "SearchBtn").PerformClick();
            DevListView list = Get<DevListView>(_form, "_devListView");
            ListBox found = Get<ListBox>(list, "_lstDevices");
            Assert.True(Pump(() => found.Items.Count > 0));
            found.SelectedIndex = 0;
            Get<Button>(list, "_btnLogin").PerformClick();
            Assert.Equal(_stub.Address.ToString(), Get<TextBox>(Get<LoginView>(_form, "_myLoginView"), "_txtIp").Text);

            Login("admin", "admin1234");
            Assert.True(Pump(() => DevManager.ConnState));
            Assert.Equal("DSP-Stub", _form.Text);
            Assert.Equal(Resources.MainForm_StatusLogin + "admin", Get<ToolStripStatusLabel>(_form, "labelUserStatus").Text);
            // The device reports its licence as locked, its DSP load and its GPIO levels.
            Assert.True(Pump(() => Get<ToolStripStatusLabel>(_form, "toolStripLicenceStatus").Text == Resources.RegisterForm_KeyLock
                && Get<ToolStripStatusLabel>(_form, "label_DSPStatus").Text.EndsWith("%")
                && Get<List<CheckedButton>>(_form, "_btnGpioStatus").All(b => Levels.Contains(b.UnEnabledColor)), 4000));

            Call(_form, "ConStatusLable_DClick", null, EventArgs.Empty);
            Assert.False(DevManager.ConnState);
            Assert.Equal(Resources.MainForm_StatusUnLogin, Get<ToolStripStatusLabel>(_form, "labelUserStatus").Text);
            Assert.Null(Get<ReConnectForm>(_form, "_rForm"));
            Assert.All(Get<List<CheckedButton>>(_form, "_btnGpioStatus"), b => Assert.Equal(System.Drawing.Color.Gray, b.UnEnabledColor));
        }

        [Fact]
        public void WrongPassword_IsRefusedWithItsMessage()
        {
            Login("admin", "wrong");
            Assert.True(Pump(() => _messages.Count > 0));
            Assert.Equal(new[] { Resources.MianForm_LoginFailed }, _messages);
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void Scene_SavedAndRecalled()
        {
            LoginAdmin();
            Assert.True(Pump(() => DevManager.CurrentPresetInfo.Scenes.Count == 8));
            Get<ToolStripButton>(_form, "SceneBtn").PerformClick();
            SceneView view = Get<SceneView>(_form, "_sceneView");
            Get<ListBox>(view, "_lstScenes").SelectedIndex = 2;
            NotifyValue<bool> mute = ParamTable.Get<bool>("in2.mute");
            mute.Value = true;
            Assert.True(Pump(() => _stub.GetParam("in2.mute") == 1));
            Get<ToolStripButton>(_form, "Button_SaveSence").PerformClick();
            mute.Value = false;
            Assert.True(Pump(() => _stub.GetParam("in2.mute") == 0));

            Get<Button>(view, "_btnRecall").PerformClick();
            Assert.True(Pump(() => mute.Value && _stub.GetParam("in2.mute") == 1));
        }

        [Fact]
        public void Lock_BlocksControlsAndMenus_UntilUnlocked()
        {
            CheckedButton lockButton = Get<CheckedButton>(_form, "lockbtn2");
            CheckedButton inputSource = Get<CheckedButton>(_form, "radioCheckButton1");
            MainView detail = Get<MainView>(_form, "_panelDetail");
            Click(lockButton);
            Assert.True(UiLock.IsLocked);
            Assert.False(Get<ToolStripItem>(_form, "toolStrip_Set").Enabled);
            Click(inputSource);
            Assert.Empty(detail.Views);

            Click(lockButton);
            Assert.False(UiLock.IsLocked);
            Assert.True(Get<ToolStripItem>(_form, "toolStrip_Set").Enabled);
            Click(inputSource);
            Assert.NotEmpty(detail.Views);
        }

        [Fact]
        public void Language_SwitchesTheTexts_AndIsSaved()
        {
            ToolStripItem file = Get<ToolStripItem>(_form, "ToolStripMenuItem_File");
            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_EN"), EventArgs.Empty);
            Assert.Equal("File(&F)", file.Text);
            Assert.Equal("Search Devices", Get<ToolStripItem>(_form, "SearchBtn").Text);
            DeviceConfig.LoadSysConfig();
            Assert.Equal("en-US", DeviceConfig.SysConfig.Language);

            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_CN"), EventArgs.Empty);
            Assert.Equal("文件(&F)", file.Text);
        }

        [Fact]
        public void DeviceSettings_BadMask_ShowsItsIsValidIpMessage()
        {
            LoginAdmin();
            Call(_form, "DevSetMenuItem_Click", null, EventArgs.Empty);
            Form frame = _form.OwnedForms.Single();
            DevSetting setting = frame.Controls.OfType<DevSetting>().Single();
            IpTextBox ip = Get<IpTextBox>(setting, "ipTextBox_IP");
            Assert.True(Pump(() => ip.text == "192.168.1.100"));
            // The designer's black address box shows its digits light, the last one inside the box.
            TextBox[] octets = ip.Controls.OfType<TextBox>().ToArray();
            Assert.True(octets[0].ForeColor.GetBrightness() - octets[0].BackColor.GetBrightness() > 0.5f);
            Assert.True(octets[3].Right <= ip.ClientSize.Width);
            // A rename shows in the title.
            foreach (string name in new[] { "Stage DSP", "DSP-Stub" })
            {
                Get<TextBox>(setting, "_dNameBox").Text = name;
                Get<Button>(setting, "_btnApply4").PerformClick();
                Assert.True(Pump(() => _form.Text == name));
            }
            Get<IpTextBox>(setting, "ipTextBox_Mask").text = "255.0.255.0";
            Get<Button>(setting, "_btnApply4").PerformClick();
            Assert.Equal(new[] { Resources.NetCfgErrorMsg4 }, _messages);
            frame.Close();
            Assert.True(setting.IsDisposed);
        }

        [Fact]
        public void FileSaveOpenAndNew_MoveTheDeviceParameters()
        {
            LoginAdmin();
            Assert.True(Pump(() => ParamTable.Snapshot().ContainsKey("in3.invert")));
            string file = Path.GetTempFileName();
            Call(_form, "SaveParamFile", file);
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("in3.invert=0", lines);
            File.WriteAllLines(file, lines.Select(l => l == "in3.invert=0" ? "in3.invert=1" : l).Concat(new[] { "not a value" }));
            Call(_form, "LoadParamFile", file);
            File.Delete(file);
            Assert.True(Pump(() => _stub.GetParam("in3.invert") == 1));

            // File > New asks first (answered OK), then the device resets everything.
            Call(_form, "NewSubMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { Resources.MainForm_ParamReset }, _messages);
            Assert.True(Pump(() => _stub.GetParam("in3.invert") == 0 && ParamTable.Snapshot()["in3.invert"] == 0));
        }

        [Fact]
        public void CentralControl_SendsTheCommand_AndConfirms()
        {
            LoginAdmin();
            bool sent = false;
            _onDialog = dialog =>
            {
                if (!sent)
                {
                    ((NumericUpDown)dialog.Controls["nudCc1"]).Value = 7;
                    ((Button)dialog.Controls["btnSend"]).PerformClick();
                    sent = true;
                    return false;
                }
                if (_messages.Count == 0)
                    return false;
                dialog.Close();
                return true;
            };
            Call(_form, "CCGenMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { Resources.CCForm_SetParamSuccessed }, _messages);
        }

        [Fact]
        public void Upgrade_ResultIsShown_AndTheSessionEnds()
        {
            LoginAdmin();
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[3000]);
            // The file the Upgrade menu's file dialog hands over.
            DevManager.Upgrade(file);
            Assert.True(Pump(() => _messages.Count > 0, 10000));
            File.Delete(file);
            Assert.Equal(Resources.MainForm_UpgradeComplete, _messages[0]);
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void LostLink_OpensTheReconnectWindow_WhichLogsInAgain()
        {
            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_EN"), EventArgs.Empty);
            LoginAdmin();
            _stub.Stop();
            try
            {
                Assert.True(Pump(() => !DevManager.ConnState && Get<ReConnectForm>(_form, "_rForm") != null, 8000));
                // The logoff the link timer raises keeps the chosen language.
                Assert.Equal("File(&F)", Get<ToolStripItem>(_form, "ToolStripMenuItem_File").Text);
            }
            finally
            {
                _stub.Start(Port);
            }
            Assert.True(Pump(() => DevManager.ConnState && Get<ReConnectForm>(_form, "_rForm").IsDisposed, 10000));
        }

        [Fact]
        public void ViewMenus_SwitchTheMainArea()
        {
            Panel dante = Get<Panel>(_form, "panelDante");
            Call(_form, "danteViewTool_Click", null, EventArgs.Empty);
            Assert.True(dante.Visible);
            Call(_form, "mainViewTool_Click", null, EventArgs.Empty);
            Assert.False(dante.Visible);

            Panel mixer = Get<Panel>(_form, "pnlMixer");
            Call(_form, "ToolStrip_full_Click", Get<ToolStripItem>(_form, "toolStrip_full"), EventArgs.Empty);
            Assert.True(mixer.Visible);
            Call(_form, "MainForm_KeyDown", null, new KeyEventArgs(Keys.Escape));
            Assert.False(mixer.Visible);

            SmartPanel inputs = Get<SmartPanel>(_form, "panelInput");
            int width = inputs.Width;
            Get<ToolStripItem>(_form, "toolStrip_OpenInput").PerformClick();
            Assert.False(Get<SmartPanel>(_form, "panelOutput").Visible);
            Assert.True(inputs.Width > width);
            Get<ToolStripItem>(_form, "toolStrip_OpenAll").PerformClick();
            Assert.Equal(width, inputs.Width);
        }

        [Fact]
        public void SimpleModeAndAbout()
        {
            Get<ToolStripMenuItem>(_form, "ToolStripMenuItem").Checked = true;
            DeviceConfig.LoadSysConfig();
            Assert.True(DeviceConfig.SysConfig.IsSimpleMode);

            Call(_form, "AboutSubMenuItem_Click", null, EventArgs.Empty);
            Assert.StartsWith(BasicConfig.ModuleInfo.VersionName, _messages.Single());
        }

        private void LoginAdmin()
        {
            Login("admin", "admin1234");
            Assert.True(Pump(() => DevManager.ConnState));
        }

        /// <summary>Logs in through the login popup, as the toolbar's login button opens it.</summary>
        private void Login(string user, string password)
        {
            Get<ToolStripButton>(_form, "ConnectBtn").PerformClick();
            LoginView view = Get<LoginView>(_form, "_myLoginView");
            Get<TextBox>(view, "_txtIp").Text = _stub.Address.ToString();
            Get<TextBox>(view, "_txtUser").Text = user;
            Get<TextBox>(view, "_txtPwd").Text = password;
            Get<Button>(view, "_btnLogin").PerformClick();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            _answer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                MsgForm message = form as MsgForm;
                if (message != null)
                {
                    _messages.Add(message.Controls["lblMessage"].Text);
                    ((Button)message.Controls["btnOk"]).PerformClick();
                }
                else if (_onDialog != null && _onDialog(form))
                {
                    _onDialog = null;
                }
            }
            _answer.Start();
        }

        /// <summary>Runs the window's message loop until the condition holds or the time is up.</summary>
        private static bool Pump(Func<bool> done, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>A click as the mouse gives it (gui controls drop it while locked).</summary>
        private static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
        }

        private static T Get<T>(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (info != null)
                    return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        private static object Call(object owner, string method, params object[] args)
        {
            MethodInfo info = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, args.Select(a => a?.GetType() ?? typeof(object)).ToArray(), null)
                ?? owner.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Single(m => m.Name == method);
            return info.Invoke(owner, args);
        }
    }
}
