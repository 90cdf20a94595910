/*
 * Drives the whole main window against DspDevice on loopback, reaching controls and handlers by
 * name through Get and Call. The constructor loads the settings and module files, sets the UI
 * culture and a Windows Forms synchronization context, and aims device search at the stub. It then
 * builds and shows MainForm and starts the _answer timer. The tests run on the window's own
 * thread, so every wait goes through Pump, which keeps the message loop turning so that device
 * events, the timer and dialogs proceed. Dispose unlocks the UI, closes the form and writes the
 * saved settings text back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixdenex.app;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.SettingForm;
using Ixdenex.app.ThemeForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.Stubs.Device;
using Xunit;
using static Ixdenex.Tests.Reflect;

namespace Ixdenex.Tests
{
    /// <summary>
    /// The main window as a user runs it, on MainForm built as Program.Main builds it,
    /// against the processor stand-in. Message boxes are answered OK by a timer, which records
    /// their texts; other modal dialogs are handed to _onDialog.
    /// </summary>
    [Collection("UiLock")]
    public class MainFormTests : IClassFixture<DeviceFixture>, IDisposable
    {
        private readonly DspDevice _stub;
        // The settings file in the tests' output folder, put back after each test.
        private readonly string _config = File.ReadAllText(DeviceConfig.FilePath);
        private readonly MainForm _form;
        /// <summary>
        /// Texts of the message boxes _answer has confirmed, in order; tests compare it with the
        /// exact list they expect.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it fires only while a modal loop or
        /// Pump processes messages.
        /// </summary>
        private readonly System.Windows.Forms.Timer _answer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// Handler for a modal dialog that is not a message box; it returns true when finished,
        /// which clears it.
        /// </summary>
        private Func<Form, bool> _onDialog;
        /// <summary>
        /// The colours a GPIO status button may show; Gray is also what every button falls back to
        /// after logoff.
        /// </summary>
        private static readonly System.Drawing.Color[] Levels = { System.Drawing.Color.Red, System.Drawing.Color.Pink,
            System.Drawing.Color.Green, System.Drawing.Color.LightGreen, System.Drawing.Color.Gray };

        public MainFormTests(DeviceFixture device)
        {
            _stub = device.Stub;
            // The settings must be loaded before the culture is built from SysConfig.Language.
            DeviceConfig.LoadSysConfig();
            BasicConfig.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "module.xml"));
            Thread.CurrentThread.CurrentUICulture = Resources.Culture = new CultureInfo(DeviceConfig.SysConfig.Language);
            // Unlike LinkTests, which clears the context, a Windows Forms context is installed
            // before the form and DevManager.Init.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Device search is aimed at the stub's address.
            DevManager.SearchAddress = _stub.Address.ToString();
            _form = new MainForm();
            DevManager.Init();
            _form.Show();
            _answer.Tick += AnswerDialogs;
            _answer.Start();
        }

        public void Dispose()
        {
            _answer.Dispose();
            // A test that ends while locked would otherwise leave the program-wide lock set for
            // later tests.
            UiLock.IsLocked = false;
            // Closing_LogsOff closes the form itself, hence the check.
            if (!_form.IsDisposed)
                _form.Close();
            // A language chosen by a test is saved to this file; writing the old text back undoes
            // it.
            File.WriteAllText(DeviceConfig.FilePath, _config);
        }

        [Fact]
        public void SearchLoginAndLogout_ShowTheDevice()
        {
            Get<ToolStripButton>(_form, "SearchBtn").PerformClick();
            DevListView list = Get<DevListView>(_form, "_devListView");
            ListBox found = Get<ListBox>(list, "_lstDevices");
            // Search answers arrive asynchronously, so Pump runs the loop until the list fills.
            Assert.True(Pump(() => found.Items.Count > 0));
            found.SelectedIndex = 0;
            Get<Button>(list, "_btnLogin").PerformClick();
            // Choosing the found device and pressing its login button fills the login view's
            // address field.
            Assert.Equal(_stub.Address.ToString(), Get<TextBox>(Get<LoginView>(_form, "_myLoginView"), "_txtIp").Text);

            Login("admin", "admin1234");
            Assert.True(Pump(() => DevManager.ConnState));
            // The window title shows the device name the stub reports, DSP-Stub.
            Assert.Equal("DSP-Stub", _form.Text);
            Assert.Equal(Resources.MainForm_StatusLogin + "admin", Get<ToolStripStatusLabel>(_form, "labelUserStatus").Text);
            // The device reports its licence as locked, its DSP load and its GPIO levels.
            Assert.True(Pump(() => Get<ToolStripStatusLabel>(_form, "toolStripLicenceStatus").Text == Resources.RegisterForm_KeyLock
                && Get<ToolStripStatusLabel>(_form, "label_DSPStatus").Text.EndsWith("%")
                && Get<List<CheckedButton>>(_form, "_btnGpioStatus").All(b => Levels.Contains(b.UnEnabledColor)), 4000));

            // Double-clicking the connection status logs off by hand. Unlike a lost link, this
            // opens no reconnect window.
            Call(_form, "ConStatusLable_DClick", null, EventArgs.Empty);
            Assert.False(DevManager.ConnState);
            Assert.Equal(Resources.MainForm_StatusUnLogin, Get<ToolStripStatusLabel>(_form, "labelUserStatus").Text);
            Assert.Null(Get<ReConnectForm>(_form, "_rForm"));
            Assert.All(Get<List<CheckedButton>>(_form, "_btnGpioStatus"), b => Assert.Equal(System.Drawing.Color.Gray, b.UnEnabledColor));
        }

        [Fact]
        public void WrongPassword_IsRefusedWithItsMessage()
        {
            // The refusal arrives as a message box, which _answer records and confirms.
            Login("admin", "wrong");
            Assert.True(Pump(() => _messages.Count > 0));
            Assert.Equal(new[] { Resources.MianForm_LoginFailed }, _messages);
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void Scene_SavedAndRecalled()
        {
            LoginAdmin();
            // Once login completes, the device's preset info lists 8 scenes.
            Assert.True(Pump(() => DevManager.CurrentPresetInfo.Scenes.Count == 8));
            Get<ToolStripButton>(_form, "SceneBtn").PerformClick();
            SceneView view = Get<SceneView>(_form, "_sceneView");
            // The third scene is selected, the mute is turned on and saved into it, and then the
            // mute is turned off again before the recall.
            Get<ListBox>(view, "_lstScenes").SelectedIndex = 2;
            NotifyValue<bool> mute = ParamTable.Get<bool>("in2.mute");
            mute.Value = true;
            Assert.True(Pump(() => _stub.GetParam("in2.mute") == 1));
            Get<ToolStripButton>(_form, "Button_SaveSence").PerformClick();
            mute.Value = false;
            Assert.True(Pump(() => _stub.GetParam("in2.mute") == 0));

            // Recall must bring the saved mute back both in the cell and on the device.
            Get<Button>(view, "_btnRecall").PerformClick();
            Assert.True(Pump(() => mute.Value && _stub.GetParam("in2.mute") == 1));
        }

        [Fact]
        public void Lock_BlocksControlsAndMenus_UntilUnlocked()
        {
            CheckedButton lockButton = Get<CheckedButton>(_form, "lockbtn2");
            CheckedButton inputSource = Get<CheckedButton>(_form, "radioCheckButton1");
            MainView detail = Get<MainView>(_form, "_panelDetail");
            // With the lock on, the settings menu is disabled and clicking an input source opens
            // no detail view.
            Click(lockButton);
            Assert.True(UiLock.IsLocked);
            Assert.False(Get<ToolStripItem>(_form, "toolStrip_Set").Enabled);
            Click(inputSource);
            Assert.Empty(detail.Controls.OfType<BaseView>());

            Click(lockButton);
            Assert.False(UiLock.IsLocked);
            Assert.True(Get<ToolStripItem>(_form, "toolStrip_Set").Enabled);
            Click(inputSource);
            Assert.NotEmpty(detail.Controls.OfType<BaseView>());
        }

        [Fact]
        public void Language_SwitchesTheTexts_AndIsSaved()
        {
            ToolStripItem file = Get<ToolStripItem>(_form, "ToolStripMenuItem_File");
            // The handler is called directly with the English item as sender. Its choice is
            // written to the settings file, and LoadSysConfig reads it back from there.
            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_EN"), EventArgs.Empty);
            Assert.Equal("File(&F)", file.Text);
            Assert.Equal("Search Devices", Get<ToolStripItem>(_form, "SearchBtn").Text);
            DeviceConfig.LoadSysConfig();
            Assert.Equal("en-US", DeviceConfig.SysConfig.Language);

            // Traditional Chinese, a culture name the build is told about, for the form and the strings.
            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_CHT"), EventArgs.Empty);
            Assert.Equal("設置(&S)", Get<ToolStripItem>(_form, "toolStrip_Set").Text);
            Assert.Equal("未登錄", Get<ToolStripStatusLabel>(_form, "labelUserStatus").Text);
            DeviceConfig.LoadSysConfig();
            Assert.Equal("zh-CHT", DeviceConfig.SysConfig.Language);

            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_CN"), EventArgs.Empty);
            Assert.Equal("文件(&F)", file.Text);
        }

        [Fact]
        public void DeviceSettings_RenameShowsInTheTitle_AndABadMaskItsIsValidIpMessage()
        {
            LoginAdmin();
            DevSetting setting = OpenDeviceSettings();
            // Renaming twice ends with the original name, and each apply must show in the window
            // title.
            foreach (string name in new[] { "Stage DSP", "DSP-Stub" })
            {
                Get<TextBox>(setting, "_dNameBox").Text = name;
                Get<Button>(setting, "_btnApply").PerformClick();
                Assert.True(Pump(() => _form.Text == name));
            }
            Get<IpTextBox>(setting, "ipTextBox_Mask").text = "255.0.255.0";
            Get<Button>(setting, "_btnApply").PerformClick();
            Assert.Equal(new[] { Resources.NetCfgErrorMsg4 }, _messages);
            ((Form)setting.Parent).Close();
            Assert.True(setting.IsDisposed);
        }

        [Fact]
        public void DeviceSettings_NewAddress_IsConfirmed_AndHeldByTheDevice()
        {
            LoginAdmin();
            DevSetting setting = OpenDeviceSettings();
            IpTextBox ip = Get<IpTextBox>(setting, "ipTextBox_IP");
            string address = ip.text.Substring(0, ip.text.LastIndexOf('.') + 1) + (ip.text.EndsWith(".23") ? "24" : "23");
            ip.text = address;
            Get<Button>(setting, "_btnApply").PerformClick();
            Assert.True(Pump(() => _messages.Count > 0));
            Assert.Equal(new[] { Resources.MessageBox_SetNetCfgSuccess }, _messages);

            ((Form)setting.Parent).Close();
            // A freshly opened settings page reads the address back from the device.
            Assert.Equal(address, Get<IpTextBox>(OpenDeviceSettings(), "ipTextBox_IP").text);
        }

        [Fact]
        public void DeviceSettings_Reboot_DropsTheLink_AndTheReconnectWindowLogsInAgain()
        {
            // English is chosen first, and the menu text checked after the link drops must still
            // be English.
            Call(_form, "ChangeLanguageMenuItem_Click", Get<ToolStripItem>(_form, "ToolStripMenuItem_EN"), EventArgs.Empty);
            LoginAdmin();
            DevSetting setting = OpenDeviceSettings();
            Get<Button>(setting, "_btnReboot").PerformClick();
            ((Form)setting.Parent).Close();
            // The reboot drops the link. Within 8 s the link timer logs off and the reconnect
            // window appears; it then logs in again and closes itself.
            Assert.True(Pump(() => !DevManager.ConnState && Get<ReConnectForm>(_form, "_rForm") != null, 8000));
            // The logoff the link timer raises keeps the chosen language.
            Assert.Equal("File(&F)", Get<ToolStripItem>(_form, "ToolStripMenuItem_File").Text);
            Assert.True(Pump(() => DevManager.ConnState && Get<ReConnectForm>(_form, "_rForm").IsDisposed, 8000));
        }

        [Fact]
        public void OutputStrip_OpensItsCompressor_AndAChangeReachesTheDevice()
        {
            LoginAdmin();
            // The output strips sit three containers deep; clicking the strip of channel 3 opens
            // its detail view.
            Click(_form.panelOutput.Controls[0].Controls[0].Controls.OfType<ChannelStrip>().Single(s => s.ChanNumber == 3));
            CompressView view = (CompressView)Get<MainView>(_form, "_panelDetail").Controls.OfType<BaseView>().Single();
            CheckedButton bypass = Get<CheckedButton>(view, "checkedButton_ByPass");
            // The bypass button first has to mirror the device's value before it is clicked.
            Assert.True(Pump(() => bypass.Checked == (_stub.GetParam("out3.comp.bypass") == 1)));

            Click(bypass);

            Assert.True(Pump(() => _stub.GetParam("out3.comp.bypass") == (bypass.Checked ? 1 : 0)));
        }

        [Fact]
        public void Closing_LogsOff_AndSavesTheSettings()
        {
            LoginAdmin();
            // The settings file is deleted, so its existence afterwards proves that closing wrote
            // it.
            File.Delete(DeviceConfig.FilePath);
            _form.Close();
            Assert.False(DevManager.ConnState);
            Assert.True(File.Exists(DeviceConfig.FilePath));
        }

        [Fact]
        public void FileSaveOpenAndNew_MoveTheDeviceParameters_ButNotItsReadings()
        {
            LoginAdmin();
            NotifyValue<int> meter = ParamTable.Get<int>("in3.comp.outmeter");
            // Waits until the table holds in3.invert and the meter reads nonzero, so the saved
            // file has both parameters and readings to sort out.
            Assert.True(Pump(() => ParamTable.Snapshot().ContainsKey("in3.invert") && meter.Value != 0));
            string file = Path.GetTempFileName();
            Call(_form, "SaveParamFile", file);
            string[] lines = File.ReadAllLines(file);
            Assert.Contains("in3.invert=0", lines);
            // Readings such as the compressor's output meter and gr are left out of the saved
            // file.
            Assert.DoesNotContain(lines, l => l.StartsWith("in3.comp.outmeter=") || l.StartsWith("in3.comp.gr="));
            // The edited file flips in3.invert, adds a line without '=' and a meter entry. Loading
            // must skip both extras and apply only the parameter.
            File.WriteAllLines(file, lines.Select(l => l == "in3.invert=0" ? "in3.invert=1" : l)
                .Concat(new[] { "not a value", "in3.comp.outmeter=12345" }));
            Call(_form, "LoadParamFile", file);
            File.Delete(file);
            Assert.NotEqual(12345, meter.Value);
            Assert.True(Pump(() => _stub.GetParam("in3.invert") == 1));
            Assert.NotEqual(12345, _stub.GetParam("in3.comp.outmeter"));

            // File > New asks first (answered OK), then the device resets everything.
            Call(_form, "NewSubMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { Resources.MainForm_ParamReset }, _messages);
            // The reset puts in3.invert back to 0, on the device and in the table.
            Assert.True(Pump(() => _stub.GetParam("in3.invert") == 0 && ParamTable.Snapshot()["in3.invert"] == 0));
        }

        [Fact]
        public void CentralControl_SendsTheCommand_AndConfirms()
        {
            LoginAdmin();
            bool sent = false;
            // On the first tick the dialog gets 7 in nudCc1 and is sent, then kept open. Later
            // ticks close it only once the confirmation message has been recorded.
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
            // The menu handler shows its dialog modally, so this call returns only after _onDialog
            // has closed it; by then the confirmation is in the list.
            Call(_form, "CCGenMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { Resources.CCForm_SetParamSuccessed }, _messages);
        }

        [Fact]
        public void Upgrade_ResultIsShown_AndTheSessionEnds()
        {
            LoginAdmin();
            string file = Path.GetTempFileName();
            // 3000 zero bytes serve as the upgrade image.
            File.WriteAllBytes(file, new byte[3000]);
            // The file the Upgrade menu's file dialog hands over.
            DevManager.Upgrade(file);
            // The upgrade result may take up to 10 s to arrive.
            Assert.True(Pump(() => _messages.Count > 0, 10000));
            File.Delete(file);
            // Shown once: the window's Load attached its handlers once.
            Assert.False(Pump(() => _messages.Count > 1, 500));
            Assert.Equal(new[] { Resources.MainForm_UpgradeComplete }, _messages);
            Assert.False(DevManager.ConnState);
        }

        [Fact]
        public void ViewMenus_SwitchTheMainArea()
        {
            Panel dante = Get<Panel>(_form, "panelDante");
            // The Dante view and the main view share the main area: showing one hides the other.
            Call(_form, "danteViewTool_Click", null, EventArgs.Empty);
            Assert.True(dante.Visible);
            Call(_form, "mainViewTool_Click", null, EventArgs.Empty);
            Assert.False(dante.Visible);

            Panel mixer = Get<Panel>(_form, "pnlMixer");
            Call(_form, "ToolStrip_full_Click", Get<ToolStripItem>(_form, "toolStrip_full"), EventArgs.Empty);
            Assert.True(mixer.Visible);
            // Escape leaves the full mixer view.
            Call(_form, "MainForm_KeyDown", null, new KeyEventArgs(Keys.Escape));
            Assert.False(mixer.Visible);

            SmartPanel inputs = Get<SmartPanel>(_form, "panelInput");
            int width = inputs.Width;
            // Opening only the inputs hides the output panel and widens the inputs; Open All
            // restores the original width.
            Get<ToolStripItem>(_form, "toolStrip_OpenInput").PerformClick();
            Assert.False(Get<SmartPanel>(_form, "panelOutput").Visible);
            Assert.True(inputs.Width > width);
            Get<ToolStripItem>(_form, "toolStrip_OpenAll").PerformClick();
            Assert.Equal(width, inputs.Width);
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            Call(_form, "AboutSubMenuItem_Click", null, EventArgs.Empty);
            // About shows a single message box that begins with the module's version name.
            Assert.StartsWith(BasicConfig.ModuleInfo.VersionName, _messages.Single());
        }

        /// <summary>
        /// Opens the device settings as their menu item does, once they show the device's address.
        /// </summary>
        private DevSetting OpenDeviceSettings()
        {
            Call(_form, "DevSetMenuItem_Click", null, EventArgs.Empty);
            DevSetting setting = Get<Form>(_form, "_devSetFrame").Controls.OfType<DevSetting>().Single();
            // The IP box reads "..." until the device's address has arrived.
            Assert.True(Pump(() => Get<IpTextBox>(setting, "ipTextBox_IP").text != "..."));
            return setting;
        }

        private void LoginAdmin()
        {
            Login("admin", "admin1234");
            Assert.True(Pump(() => DevManager.ConnState));
        }

        /// <summary>
        /// Logs in through the login popup, as the toolbar's login button opens it.
        /// </summary>
        private void Login(string user, string password)
        {
            // The toolbar button opens the login popup; its fields are then filled and submitted.
            Get<ToolStripButton>(_form, "ConnectBtn").PerformClick();
            LoginView view = Get<LoginView>(_form, "_myLoginView");
            Get<TextBox>(view, "_txtIp").Text = _stub.Address.ToString();
            Get<TextBox>(view, "_txtUser").Text = user;
            Get<TextBox>(view, "_txtPwd").Text = password;
            Get<Button>(view, "_btnLogin").PerformClick();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // Stopped while answering, so no second tick runs inside this one while dialogs close;
            // it is restarted at the end.
            _answer.Stop();
            // ToList copies the modal forms first, because answering closes them and changes
            // Application.OpenForms during the loop.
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

        /// <summary>
        /// Runs the window's message loop until the condition holds or the time is up.
        /// </summary>
        private static bool Pump(Func<bool> done, int ms = 3000)
        {
            // Uses wall-clock time, and Sleep(10) between passes keeps the loop from spinning.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // The condition is checked before the deadline, so a condition that already holds
            // returns true at once.
            while (!done())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
