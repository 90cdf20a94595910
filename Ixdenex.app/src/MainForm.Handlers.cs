using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.SettingForm;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app
{
    /// <summary>
    /// The main window's start-up, layout, device events and the handlers of its menus and toolbar.
    /// </summary>
    public partial class MainForm
    {
        private const int LayoutGap = 6;
        private const int GpioLedStep = 14;
        private const string ParamFileFilter = "*.txt|*.txt|*.*|*.*";
        private Form _devSetFrame;

        #region Start-up

        private void MenuUiInit()
        {
            _devListView = new DevListView();
            if (_isOem)
                _devListViewOem = new DevListViewOem();
            DevListView searchView = _isOem ? _devListViewOem : _devListView;
            searchView.DevicePicked += DevListView_DevicePicked;
            _searchPopup = new Popup(searchView);
            _myLoginView = new LoginView();
            _loginPopup = new Popup(_myLoginView);
            _sceneView = new SceneView();
            _sceneViewPopup = new Popup(_sceneView);

            toolStrip_OpenAll.Click += OpenAll_Click;
            toolStrip_OpenInput.Click += OpenInput_Click;
            toolStrip_OpenOutput.Click += OpenOutput_Click;

            // The USB, play and TEL panels have no content; empty, they stay hidden.
            foreach (Control side in new Control[] { panelTel, panelPlay, panel_USB })
                side.Visible = side.Controls.Count > 0;
            // AddControl only sizes what it puts into the mixer area; a maximised view starts at its corner.
            pnlMixer.ControlAdded += (s, e) => e.Control.Location = Point.Empty;
            statusStrip.Visible = true;
            toolStripLicenceStatus.Visible = true;
            // The licence text takes the room left, so the DSP load after it stays on the strip.
            toolStripLicenceStatus.Spring = true;
            progressBarInfoOem.Visible = _isOem;
            SetLockImg(UiLock.IsLocked);
        }

        private void MainFormLoad(object sender, EventArgs e)
        {
            // The designer starts the window minimised and out of the taskbar while it is built.
            ShowInTaskbar = true;
            WindowState = FormWindowState.Normal;
            // Under Mono the ShowInTaskbar change recreates the window without marking the form
            // created, so children added later would get no window. CreateControl raises Load
            // again there, so the handler leaves first: the body runs once.
            Load -= MainFormLoad;
            CreateControl();
            ChangeLanguage();
            ChangeFontSize(Controls);

            DevManager.UpdateDev += DevManager_UpdateDev;
            DevManager.GetLicenced += DevManager_GetLicenced;
            DevManager.GpioLevelChanged += UpdateGpioLevelData;
            PresetManager.CpuLoadChanged += PresetManager_CpuLoadChanged;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.LinkLost += DevManager_LinkLost;
            DevManager.SetAliased += DevManager_SetAliased;
            UiLock.LockChanged += UiLock_LockChanged;
            FormClosed += MainForm_FormClosed;
            UiLock_LockChanged(null, EventArgs.Empty);
            Form_Resize(this, EventArgs.Empty);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DevManager's events are static: a closed window must leave them.
            DevManager.UpdateDev -= DevManager_UpdateDev;
            DevManager.GetLicenced -= DevManager_GetLicenced;
            DevManager.GpioLevelChanged -= UpdateGpioLevelData;
            PresetManager.CpuLoadChanged -= PresetManager_CpuLoadChanged;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.LinkLost -= DevManager_LinkLost;
            DevManager.SetAliased -= DevManager_SetAliased;
            UiLock.LockChanged -= UiLock_LockChanged;
            if (DevManager.ConnState)
            {
                _devListView.LogoutSelf = true;
                DevManager.LoginOff();
            }
            DeviceConfig.SaveSysConfig();
            // The popups own the search, login and scene views.
            _searchPopup.Dispose();
            _loginPopup.Dispose();
            _sceneViewPopup.Dispose();
            _devListView.Dispose();
        }

        /// <summary>
        /// Eight GPIO LEDs on one row of pnlGpio, left of the lock button. They stay disabled so
        /// they show UnEnabledColor, the level colour UpdateGpioLevelData sets.
        /// </summary>
        private void SetGpioView(bool show)
        {
            _btnGpioStatus.Clear();
            _btnGpioStatus.AddRange(new[] { btnGpio1, btnGpio2, btnGpio3, btnGpio4,
                btnGpio5, btnGpio6, btnGpio7, btnGpio8 });
            lblGpio.Location = new Point(4, 7);
            int x = lblGpio.Right + 4;
            foreach (CheckedButton led in _btnGpioStatus)
            {
                pnlGpio.Controls.Add(led);
                led.Location = new Point(x, 8);
                led.Size = new Size(10, 10);
                led.Enabled = false;
                led.Visible = show;
                x += GpioLedStep;
            }
            lockbtn2.Location = new Point(x + 2, 3);
            pnlGpio.Width = lockbtn2.Right + 4;
            lblGpio.Visible = show;
            // pnlGpio also holds the lock button, so it stays visible.
            pnlGpio.Visible = true;
        }

        #endregion

        #region Layout

        /// <summary>
        /// Menu on top, status strip at the bottom, the channel-strip row above the status strip
        /// (quick buttons, inputs, quick buttons, outputs, with the USB/play/TEL panels when shown)
        /// and the detail area between menu and strips.
        /// </summary>
        private void Form_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
                return;
            _oldWinState = WindowState;
            int width = ClientSize.Width;
            int height = ClientSize.Height;
            panelMenu.SetBounds(0, 0, width, panelMenu.Height);
            pnlGpio.Location = new Point(panelMenu.Width - pnlGpio.Width, 0);
            mainMenu.SetBounds(0, 0, pnlGpio.Left, panelMenu.Height);
            statusStrip.SetBounds(0, height - statusStrip.Height, width, statusStrip.Height);
            int bottom = statusStrip.Visible ? statusStrip.Top : height;

            int rowHeight = Math.Max(panelInput.Height, quickInputPanel.Height);
            int rowTop = bottom - rowHeight - LayoutGap;
            int x = LayoutGap;
            foreach (Control side in new Control[] { panelTel, panelPlay })
            {
                if (!side.Visible)
                    continue;
                side.Location = new Point(x, rowTop);
                x = side.Right + LayoutGap;
            }
            int right = width - LayoutGap;
            if (panel_USB.Visible)
            {
                panel_USB.Location = new Point(right - panel_USB.Width, rowTop);
                right = panel_USB.Left - LayoutGap;
            }
            bool inputs = panelInput.Visible;
            bool outputs = panelOutput.Visible;
            int quickWidth = (inputs ? quickInputPanel.Width : 0) + (outputs ? quickOutputPanel.Width : 0);
            int stripsWidth = Math.Max(0, right - x - quickWidth - LayoutGap);
            int inCount = BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum;
            int outCount = BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum + BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum;
            // Inputs and outputs share the width by their channel counts, in whole strips.
            int inWidth = !outputs ? stripsWidth
                : !inputs ? 0
                : Math.Max(_inputViewWidth, stripsWidth * inCount / Math.Max(1, inCount + outCount) / _inputViewWidth * _inputViewWidth);
            if (inputs)
            {
                quickInputPanel.Location = new Point(x, rowTop);
                panelInput.SetBounds(quickInputPanel.Right, rowTop, inWidth, panelInput.Height);
                x = panelInput.Right + LayoutGap;
            }
            if (outputs)
            {
                quickOutputPanel.Location = new Point(x, rowTop);
                panelOutput.SetBounds(quickOutputPanel.Right, rowTop, Math.Max(0, right - quickOutputPanel.Right), panelOutput.Height);
            }

            if (_panelDetail != null && _panelDetail.Parent == this)
                _panelDetail.SetBounds(0, panelMenu.Bottom, width, Math.Max(0, rowTop - panelMenu.Bottom - LayoutGap));
            if (panelDante.Visible)
                panelDante.SetBounds(0, panelMenu.Bottom, width, bottom - panelMenu.Bottom);
            if (pnlMixer.Visible)
            {
                // The geometry of ToolStrip_full_Click and AddControl.
                if (toolStrip_full.Checked)
                    pnlMixer.SetBounds(0, 24, Width - 4, Height - 58);
                else
                    pnlMixer.SetBounds(1, 24, Width - 3, Height - 26);
            }
            if (_inputContainer != null && _outputContainer != null)
                UpdateScrollButtons();
            Invalidate();
        }

        private void Menu_paint(object sender, PaintEventArgs e)
        {
            // A thin line under the menu separates it from the channel area.
            using (Pen pen = new Pen(Color.FromArgb(64, 64, 64)))
            {
                e.Graphics.DrawLine(pen, 0, mainMenu.Height - 1, mainMenu.Width, mainMenu.Height - 1);
            }
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc leaves the full-screen mixer area.
            if (e.KeyCode == Keys.Escape && toolStrip_full.Checked)
            {
                ToolStrip_full_Click(toolStrip_full, EventArgs.Empty);
                e.Handled = true;
            }
        }

        #endregion

        #region Device events

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Title, status labels and the address label follow the session.
            ChangeLanguage();
        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            _devListView.LogoutSelf = false;
            toolStripLicenceStatus.Text = "";
            label_DSPStatus.Text = "DSP:";
            // Without a device there are no GPIO levels: the LEDs go grey.
            UpdateGpioLevelData(null, new NetEventArgs(new List<byte>(new byte[8])));
            ChangeLanguage();
        }

        private void DevManager_SetAliased(object sender, NetEventArgs e)
        {
            // A renamed device shows its new alias in the title.
            ChangeLanguage();
        }

        private void DevManager_LinkLost(object sender, NetEventArgs e)
        {
            if (_devListView.LogoutSelf || DevManager.LastDevice == null)
                return;
            if (_rForm != null && !_rForm.IsDisposed)
                return;
            _rForm = new ReConnectForm(DevManager.LastDevice, _myLoginView.LastUser, _myLoginView.LastPassword);
            _rForm.Show(this);
        }

        private void UiLock_LockChanged(object sender, EventArgs e)
        {
            bool locked = UiLock.IsLocked;
            lockBtn.Checked = locked;
            SetLockImg(locked);
            // The gui controls ignore input by themselves; the menus and toolbar are closed here.
            foreach (ToolStripItem item in mainMenu.Items)
            {
                if (item != lockBtn)
                    item.Enabled = !locked;
            }
        }

        private void DevListView_DevicePicked(DeviceItem device)
        {
            _searchPopup.Close();
            ConnectBtn_Click(ConnectBtn, EventArgs.Empty);
            _myLoginView.ShowIp(device);
        }

        private void DevManager_CentralCtrlSent(object sender, NetEventArgs e)
        {
            MessageBoxEx2.Show(e.Result == StrCode.succ ? Resources.CCForm_SetParamSuccessed : Resources.GPIO_MessageBox_CmdError);
        }

        #endregion

        #region File menu

        private void NewSubMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            using (MsgForm confirm = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont))
            {
                if (confirm.ShowDialog(this) == DialogResult.OK)
                    DevManager.ResetParams("");
            }
        }

        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = ParamFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    LoadParamFile(dialog.FileName);
            }
        }

        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = ParamFileFilter })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    SaveParamFile(dialog.FileName);
            }
        }

        /// <summary>
        /// Sends the "address=value" lines of a file to the device; readings and other lines are
        /// skipped.
        /// </summary>
        private void LoadParamFile(string file)
        {
            string[] lines;
            try
            {
                lines = File.ReadAllLines(file);
            }
            catch (IOException)
            {
                MessageBoxEx2.Show(Resources.SceneLoad_Failed);
                return;
            }
            catch (UnauthorizedAccessException)
            {
                MessageBoxEx2.Show(Resources.SceneLoad_Failed);
                return;
            }
            Dictionary<string, int> values = new Dictionary<string, int>();
            foreach (string line in lines)
            {
                int split = line.IndexOf('=');
                int value;
                if (split > 0 && int.TryParse(line.Substring(split + 1).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                    && !ParamTable.IsReading(line.Substring(0, split).Trim()))
                    values[line.Substring(0, split).Trim()] = value;
            }
            DevManager.LoadParams(values);
            // The device takes the values without reporting them back, so the views are updated here.
            foreach (KeyValuePair<string, int> pair in values)
                ParamTable.SetFromDevice(pair.Key, pair.Value);
        }

        /// <summary>
        /// Writes the parameters that a user sets as sorted "address=value" lines.
        /// </summary>
        private void SaveParamFile(string file)
        {
            try
            {
                File.WriteAllLines(file, ParamTable.Snapshot()
                    .OrderBy(p => p.Key, StringComparer.Ordinal)
                    .Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture)));
            }
            catch (IOException ex)
            {
                MessageBoxEx2.Show(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                MessageBoxEx2.Show(ex.Message);
            }
        }

        private void ExitSubMenuItem_Click(object sender, EventArgs e)
        {
            // MainForm_FormClosed logs off and saves the settings.
            Close();
        }

        #endregion

        #region Settings menu

        private void CCGenMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            DevManager.CentralCtrlSent += DevManager_CentralCtrlSent;
            try
            {
                using (Form dialog = CreateCentralCtrlDialog())
                {
                    dialog.ShowDialog(this);
                }
            }
            finally
            {
                DevManager.CentralCtrlSent -= DevManager_CentralCtrlSent;
            }
        }

        /// <summary>
        /// Type, code, command and three parameters; Send hands them to the device.
        /// </summary>
        private Form CreateCentralCtrlDialog()
        {
            Form dialog = new Form
            {
                Text = Resources.CCForm_Title,
                Font = DevManager.GlobalFont,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false,
                ClientSize = new Size(270, 232)
            };
            string[] captions = { Resources.CCForm_Type, Resources.CCForm_Code, Resources.CCForm_Command,
                Resources.CCForm_Param1, Resources.CCForm_Param2, Resources.CCForm_Param3 };
            NumericUpDown[] boxes = new NumericUpDown[captions.Length];
            for (int i = 0; i < captions.Length; i++)
            {
                dialog.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + i * 30), Size = new Size(120, 20) });
                // The type is one byte on the wire; the other fields take 16-bit values.
                boxes[i] = new NumericUpDown
                {
                    Name = "nudCc" + i,
                    Location = new Point(138, 12 + i * 30),
                    Size = new Size(120, 21),
                    Maximum = i == 0 ? byte.MaxValue : ushort.MaxValue
                };
                dialog.Controls.Add(boxes[i]);
            }
            Button send = new Button { Name = "btnSend", Text = Resources.CCForm_Button, Location = new Point(50, 194), Size = new Size(90, 28) };
            Button close = new Button { Text = Resources.CCForm_Close, DialogResult = DialogResult.Cancel, Location = new Point(150, 194), Size = new Size(90, 28) };
            send.Click += (s, a) => DevManager.SendCentralCtrl((byte)boxes[0].Value, (int)boxes[1].Value, (int)boxes[2].Value,
                (int)boxes[3].Value, (int)boxes[4].Value, (int)boxes[5].Value);
            dialog.Controls.Add(send);
            dialog.Controls.Add(close);
            dialog.AcceptButton = send;
            dialog.CancelButton = close;
            return dialog;
        }

        /// <summary>
        /// Hidden item: opens the central-control dialog.
        /// </summary>
        private void PanelMenuItem_Click(object sender, EventArgs e)
        {
            CCGenMenuItem_Click(sender, e);
        }

        /// <summary>
        /// DevSetting is borderless, so it is shown inside a closable frame.
        /// </summary>
        private void DevSetMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            if (_devSetFrame != null && !_devSetFrame.IsDisposed)
            {
                _devSetFrame.Activate();
                return;
            }
            DevSetting setting = new DevSetting { TopLevel = false, Location = Point.Empty };
            Form frame = new Form
            {
                Text = Regex.Replace(toolStrip_DevSet.Text, @"\(&.\)|&|\.+$", ""),
                Font = DevManager.GlobalFont,
                BackColor = setting.BackColor,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.Manual,
                MaximizeBox = false,
                MinimizeBox = false,
                ShowInTaskbar = false
            };
            frame.Controls.Add(setting);
            // Shown first: DevSetting scales itself to the font, and the frame fits the result.
            setting.Show();
            Button close = new Button { Text = Resources.CCForm_Close, Size = new Size(90, 28), BackColor = SystemColors.Control };
            close.Location = new Point(setting.Width - close.Width - 12, setting.Height + 4);
            close.Click += (s, a) => frame.Close();
            frame.Controls.Add(close);
            frame.CancelButton = close;
            frame.ClientSize = new Size(setting.Width, close.Bottom + 8);
            // Closing the frame closes DevSetting, which then leaves DevManager's events.
            frame.FormClosing += (s, a) => setting.Close();
            frame.Location = new Point(Left + (Width - frame.Width) / 2, Top + (Height - frame.Height) / 2);
            _devSetFrame = frame;
            frame.Show(this);
        }

        /// <summary>
        /// Hidden item: connecting by address is the login popup.
        /// </summary>
        private void LinkSubMenuItem_Click(object sender, EventArgs e)
        {
            ConnectBtn_Click(ConnectBtn, e);
        }

        #endregion

        #region Windows menu

        private void OpenAll_Click(object sender, EventArgs e)
        {
            ShowStrips(true, true);
        }

        private void OpenInput_Click(object sender, EventArgs e)
        {
            ShowStrips(true, false);
        }

        private void OpenOutput_Click(object sender, EventArgs e)
        {
            ShowStrips(false, true);
        }

        /// <summary>
        /// Shows the input strips, the output strips or both; the shown ones share the row.
        /// </summary>
        private void ShowStrips(bool inputs, bool outputs)
        {
            panelInput.Visible = inputs;
            quickInputPanel.Visible = inputs;
            panelOutput.Visible = outputs;
            quickOutputPanel.Visible = outputs;
            Form_Resize(this, EventArgs.Empty);
        }

        #endregion

        #region Language and help

        private void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            DeviceConfig.SysConfig.Language = (string)((ToolStripItem)sender).Tag;
            DeviceConfig.SaveSysConfig();
            CultureInfo culture = new CultureInfo(DeviceConfig.SysConfig.Language);
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            Resources.Culture = culture;
            ChangeLanguage();
            // The licence text is set when the device reports; a shown one is translated here.
            if (toolStripLicenceStatus.Text.Length > 0)
                toolStripLicenceStatus.Text = Resources.RegisterForm_KeyLock;
            _devListView.ChangeLanguage();
            _devListViewOem?.ChangeLanguage();
            ChangeViewsLanguage();
#if !MONO
            if (danteControl != null)
                danteControl.ChangeLang();
#endif
        }

        /// <summary>
        /// Hidden item: opens the help file when it ships, otherwise the About box.
        /// </summary>
        private void HelpSubMenuItem_Click(object sender, EventArgs e)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Resources.HelpFileName ?? "");
            if (File.Exists(file))
                Process.Start(file);
            else
                AboutSubMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Hidden item: shows the licence status the device reported.
        /// </summary>
        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            string state = !DevManager.ConnState ? Resources.MainForm_StatusUnlink
                : toolStripLicenceStatus.Text.Length > 0 ? toolStripLicenceStatus.Text
                : Resources.RegisterForm_KeyActive;
            MessageBoxEx2.Show(Resources.RegisterForm_State + " " + state);
        }

        /// <summary>
        /// Sends a firmware file; the result arrives in DevManager_UpdateDev.
        /// </summary>
        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    DevManager.Upgrade(dialog.FileName);
            }
        }

        private void AboutSubMenuItem_Click(object sender, EventArgs e)
        {
            MessageBoxEx2.Show(BasicConfig.ModuleInfo.VersionName + "\n" + Resources.About_lblDeviceVer + " " + DeviceConfig.SysConfig.DevMainVersion);
        }

        #endregion

        #region Toolbar

        private void danteViewTool_Click(object sender, EventArgs e)
        {
#if !MONO
            if (danteControl == null)
            {
                danteControl = new DanteUi.DanteRouteControl();
                danteHost.Child = danteControl;
            }
#endif
            panelDante.Visible = true;
            panelDante.BringToFront();
            danteViewTool.Checked = true;
            mainViewTool.Checked = false;
            Form_Resize(this, EventArgs.Empty);
        }

        private void mainViewTool_Click(object sender, EventArgs e)
        {
            panelDante.Visible = false;
            danteViewTool.Checked = false;
        }

        private void lockbtn2_Click(object sender, EventArgs e)
        {
            _devListView.Button_lock_Click(sender, e);
        }

        #endregion
    }
}
