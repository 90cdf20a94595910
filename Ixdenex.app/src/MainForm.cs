using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Containers;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.app.Service;
using Ixdenex.app.SettingForm;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Configuration.BasicConfig;
using Ixdenex.bas.Core;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Tools;
using Ixdenex.bas.Tools.Downloader;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Controls.Popup;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Core.Socket;
using Ixdenex.bas.NetData;

namespace Ixdenex.app
{
    public partial class MainForm : MyThemeForm
    {
        private readonly int _inputViewWidth = ChannelStrip.StripWidth;
        #region Declare
        private readonly int _rsize = 0xC00;
        private const int ShowPadding = 4;
        public MainForm()
        {
            // Double buffering with all painting in WM_PAINT reduces flicker while channel strips
            // redraw and scroll.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            // The receive buffer is allocated once, at 0xC00 bytes, before any handler can use it.
            _rData = new byte[_rsize];
            InitializeComponent();
            // Uses the global font family but keeps the designer's size. ChangeFontSize applies
            // the same rule to the child controls.
            Font = new Font(DevManager.GlobalFont.FontFamily, Font.Size);
            DevViewInit();
            MenuUiInit();
            Resize += Form_Resize;
            progressBarInfo.DoubleClick += ConStatusLable_DClick;
            mainMenu.Paint += Menu_paint;

                panelInput.SlideEvent += PanelSlideHandle;
                panelOutput.SlideEvent += PanelSlideHandle;
            // The second lock button ignores the lock so it stays usable while the UI is locked
            // and can still unlock it.
            lockbtn2.IgnoreLock = true;
            // The GPIO view is set up only when the module reports no power feature.
            this.SetGpioView(!BasicConfig.ModuleInfo.IsHavePower);
            ToolStripMenuItem_FR.Visible = false;
            
            
        }
        #endregion

        private void DevManager_UpdateDev(object sender, NetEventArgs e)
        {
            DevManager.LoginOff();
            // The device is logged off before the result is shown, so the modal message appears
            // with the session already closed. Only the GPIO_PARAM_UPDATE_ING code counts as
            // success.
            if (e.Result== StrCode.GPIO_PARAM_UPDATE_ING)
                MessageBoxEx2.Show(Resources.MainForm_UpgradeComplete);
            else
               MessageBoxEx2.Show(Resources.MainForm_UpgradeDevfail);
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            // A status of zero clears the licence label; any other status shows the key-lock text.
            if (((LicenceInfo)e.Obj).Status == 0)
            {
                toolStripLicenceStatus.Text = "";
            }
            else
            {
                toolStripLicenceStatus.Text = Resources.RegisterForm_KeyLock;
            }
        }


        #region Function
        #region Gpio
        public void UpdateGpioLevelData(object obj, NetEventArgs e)
        {
            if (e?.Obj == null)
            {
                return;
            }

            List<byte> data = e.Obj as List<byte>;
            // Expects at least eight level bytes, one per GPIO button. A shorter list, or a
            // payload that is not a List<byte> (which gives null here), throws. Values 1 to 4 map
            // to colours and anything else is shown grey.
            for (int i = 0; i < 8; i++)
            {
                switch (data[i])
                {
                    case 3:
                        _btnGpioStatus[i].UnEnabledColor = Color.Red;
                        break;
                    case 4:
                        _btnGpioStatus[i].UnEnabledColor = Color.Pink;
                        break;
                    case 2:
                        _btnGpioStatus[i].UnEnabledColor = Color.Green;
                        break;
                    case 1:
                        _btnGpioStatus[i].UnEnabledColor = Color.LightGreen;
                        break;
                    default:
                        _btnGpioStatus[i].UnEnabledColor = Color.Gray;
                        break;
                }
                // UnEnabledColor does not redraw the button by itself, so the repaint is requested
                // explicitly.
                _btnGpioStatus[i].Invalidate();
            }
        }
        #endregion

        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control child in parent)
            {
                child.Font = new Font(DevManager.GlobalFont.FontFamily, child.Font.Size);
                if (child.HasChildren)
                {
                    ChangeFontSize(child.Controls);
                }
            }
        }
        #region MENU

        public void SetLockImg(bool isLockImg)
        {
            // The null check only protects the images. The Text assignment after it still runs
            // when lockBtn is null.
            if (lockBtn != null)
            {
                // Both buttons use the same picture for checked and unchecked states, so the image
                // follows the lock state and not the button's own checked flag.
                lockBtn.Image = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
                lockbtn2.CheckedBackPic = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
                lockbtn2.UnCheckedBackPic = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
            }
            lockBtn.Text = isLockImg ? Resources.MENU_UnLock : Resources.MENU_Lock;
        }

        private bool _isOem;

        #region 共用

       

        private ViewContainer _inputContainer;

        private void InDown_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int maxWidth = 0;

                // The scroll limit counts every strip in the panel, hidden ones included, so it
                // can be wider than the limit used to enable the buttons, which counts only
                // visible strips.
                maxWidth = panelInput.Controls[0].Controls[0].Controls.Count*_inputViewWidth;

                // GetScrollPosition is negated here, so it appears to return zero or a negative
                // offset; "now" is the distance already scrolled, in pixels.
                int now = 0 - panelInput.GetScrollPosition();
                // Moves by one panel width but stops at the last full page. With 20 strips of 66
                // px (1320 px) and a 500 px panel, scrolling from 600 goes to 820, not 1100.
                int des = panelInput.Width + now < maxWidth - panelInput.Width
                    ? panelInput.Width + now
                    : maxWidth - panelInput.Width;
                panelInput.SlideMoveDistance(des, 0);
            }
            UpdateScrollButtons();
        }

        private void InUp_Click(object sender, EventArgs e)
        {
            if (panelInput != null)
            {
                int now = 0 - panelInput.GetScrollPosition();
                // Moves back by one panel width and stops at the start, so the target is never
                // negative.
                int des = now - panelInput.Width < 0 ? 0 : now - panelInput.Width;
                panelInput.SlideMoveDistance(des, 0);
            }
            UpdateScrollButtons();
        }

        /// <summary>
        /// Turns each scroll button on or off from the current position. It runs after every click
        /// and every slide event, so the buttons match the panel after any move.
        /// </summary>
        private void UpdateScrollButtons()
        {
            int now = 0;
            if (panelInput != null)
            {
                int chnNum = 0;
                // Counts visible analog strips and then visible digital strips, which follow the
                // analog ones. Both counts assume the panel holds at least that many children, or
                // indexing throws.
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InChnnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[i].Visible)
                        chnNum++;
                }
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InDigitChnNum; i++)
                {
                    if (panelInput.Controls[0].Controls[0].Controls[BasicConfig.ModuleConfig.ModuleInfo.InChnnNum + i].Visible)
                        chnNum++;
                }
                int MaxWidth = chnNum * _inputViewWidth;
                now = 0 - panelInput.GetScrollPosition();
                if (now == 0)
                {
                    inUp.Enabled = false;
                }
                else
                {
                    inUp.Enabled = true;
                }
                // The +1 allows a one-pixel rounding error so the down button turns off at the
                // end. When all strips fit inside the panel, MaxWidth minus Width is negative, so
                // the button is always off.
                if (now + 1 >= MaxWidth - panelInput.Width)
                {
                    inDown.Enabled = false;
                }
                else
                {
                    inDown.Enabled = true;
                }
            }




            // Reset so the output calculation does not start from the input panel's position.
            now = 0;
            if (panelOutput != null)
            {
                int chnNum2 = 0;
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[i].Visible)
                        chnNum2++;
                }
                for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutDigitChnNum; i++)
                {
                    if (panelOutput.Controls[0].Controls[0].Controls[BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum + i].Visible)
                        chnNum2++;
                }
                int MaxWidth = 0;
                MaxWidth = chnNum2 * _inputViewWidth;
                now = 0 - panelOutput.GetScrollPosition();
                outUp.Enabled = now != 0;
                outDown.Enabled = now + 1 < MaxWidth - panelOutput.Width;
            }

            
        }

        #endregion

        private ViewContainer _outputContainer;
        private readonly bool _isShowQuickControl = true;
        private readonly NotifyValue<bool> _isSysMute = new NotifyValue<bool>();

        private void PresetManager_CpuLoadChanged(object sender, NetEventArgs e)
        {
            if (e.Obj != null)
            {
                byte[] data = (byte[])e.Obj;
                if (data.Length >= 4)
                {
                    // Assembles a little-endian 32-bit value from the first four bytes; the mask
                    // on each byte stops sign extension before shifting. Only the first four bytes
                    // are read, and shorter payloads are ignored, so the label keeps its last
                    // value.
                    int pn = (data[0] & 0xff) | ((data[1] & 0xff) << 8) | ((data[2] & 0xff) << 16) | ((data[3] & 0xff) << 24);
                    // The device sends the load in hundredths of a percent, so a raw value of 4250
                    // shows as "42.5  %".
                    float pnf = pn / 100f;
                    label_DSPStatus.Visible = true;
                    label_DSPStatus.Text = pnf.ToString() + "  %";
                }
            }
        }
        private void LockBtn_Click(object sender, EventArgs e)
        {
            _devListView.Button_lock_Click(sender, e);
        }
        private MainView _panelDetail;
        private void MMenuMouseDown(object sender, MouseEventArgs e)
        {
            if (_searchPopup != null && _searchPopup.Visible)
            {
                _searchPopup.Visible = false;
            }
        }
        private void OutDown_Click(object sender, EventArgs e)
        {
            if (panelOutput != null)
            {
                int maxWidth = 0;
                maxWidth = panelOutput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;

                int now = 0 - panelOutput.GetScrollPosition();
                int des = panelOutput.Width + now < maxWidth - panelOutput.Width
                    ? panelOutput.Width + now
                    : maxWidth - panelOutput.Width;
                panelOutput.SlideMoveDistance(des, 0);
            }
            UpdateScrollButtons();
        }

        private void OutUp_Click(object sender, EventArgs e)
        {
            
            if (panelOutput != null)
            {
                int now = 0 - panelOutput.GetScrollPosition();
                int des = now - panelOutput.Width < 0 ? 0 : now - panelOutput.Width;
                panelOutput.SlideMoveDistance(des, 0);
            }
            UpdateScrollButtons();

        }

        private void PanelSlideHandle()
        {
            UpdateScrollButtons();
        }


        private void SceneBtn_Click(object sender, EventArgs e)
        {
            // Scenes belong to a connected device, so nothing opens without one.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }

            ToolStripButton senderTmp = sender as ToolStripButton;
            if (senderTmp == null)
                return;

            // Centres the popup under the button. The +12 moves it back toward the button's
            // centre, and ShowPadding leaves a gap below the button.
            Point location = new Point(senderTmp.Bounds.Left - _sceneViewPopup.Width/2 + 12, senderTmp.Bounds.Bottom + ShowPadding);
            if (_sceneViewPopup.Visible == false)
            {
                _sceneViewPopup.Show(panelMenu, location);
            }
        }

        private void SearchBtn_Click(object sender, EventArgs e)
        {


            // Assumes the sender is a ToolStripButton; any other sender throws here.
            Point location = new Point((sender as ToolStripButton).Bounds.Left - _searchPopup.Width/2 + 12,
                (sender as ToolStripButton).Bounds.Bottom + ShowPadding);
            // The popup records which control opened it before it is shown.
            _searchPopup.ClickSender = sender;
            if (_searchPopup.Visible == false)
            {
                _searchPopup.Show(panelMenu, location);
            }
        }

        private Popup _loginPopup;
        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            ToolStripButton senderTmp = sender as ToolStripButton;
            if (senderTmp != null)
            {
                Point location = new Point(senderTmp.Bounds.Left - _loginPopup.Width/2 + 12, senderTmp.Bounds.Bottom + ShowPadding);
                if (_loginPopup.Visible == false)
                {
                    _loginPopup.Show(panelMenu, location);
                    // Clears the old input and fills in the last device's address only when the
                    // popup first opens, not while it is already showing.
                    _myLoginView.ClearText();
                    _myLoginView.ShowIp(DevManager.LastDevice);
                }
            }
        }


        private void Button_SaveSence_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentPresetInfo != null)
            {
                // Converts the selected list position to a scene id before saving the topology to
                // that slot.
                int index = _sceneView.GetId(_sceneView.CurrSelectIndex);
                DevManager.CurrentPresetInfo.SaveAsTopo(index);
            }
        }

        #endregion

        #endregion
        #region Definition

       
        private readonly bool _isHaveBorder;
        private byte[] _rData;
        private DevListView _devListView;
        private DevListViewOem _devListViewOem;
        private FormWindowState _oldWinState;
        private List<CheckedButton> _btnGpioStatus = new List<CheckedButton>();
        private List<byte> _localBuf = new List<byte>();
        private List<CheckedButton> _mBtnQuickInput = new List<CheckedButton>();
        private List<CheckedButton> _mBtnQuickOutput = new List<CheckedButton>();

        private Popup _sceneViewPopup;
        private Popup _searchPopup;

        private void SimpleModeMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            _panelDetail.CloseAllForm();
            DeviceConfig.SaveSysConfig();
        }

        
        private void ToolStrip_full_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem item = sender as ToolStripMenuItem;
            // Toggles the check state by hand, then branches on toolStrip_full. This only works
            // when that item is the sender.
            item.Checked = !item.Checked;
            if (toolStrip_full.Checked)
            {
                pnlGpio.SendToBack();
                // The size leaves room for the menu strip at y=24 and for the status strip at the
                // bottom.
                this.pnlMixer.Size = new Size(this.Width-4, this.Height - 58);
                this.pnlMixer.Location = new Point(0, 24);
                this.pnlMixer.Visible = true;
            }
            else
            {
                pnlGpio.BringToFront();
                this.pnlMixer.Visible = false;
            }
        }

        private ReConnectForm _rForm;
        private BaseView _mixerView;
        #region 共用

        private void MixerViewInit()
        {
            pnlMixer.SizeChanged += PnlMixer_SizeChanged;
        }

        public void AddControl(Control ctl)
        {
            pnlMixer.BringToFront();
            this.pnlMixer.Controls.Add(ctl);
            // Unlike full-screen mode, this covers almost the whole client area. The size handler
            // is then called directly so the first child fills the panel even if the size did not
            // change.
            this.pnlMixer.Size=new Size(this.Width-3, this.Height -26);
            this.pnlMixer.Location=new Point(1,24);
            PnlMixer_SizeChanged(null,null);
            this.pnlMixer.Visible = true;
        }

        public void RemoveControl(Control ctl)
        {
            this.pnlMixer.SendToBack();
            this.pnlMixer.Controls.Remove(ctl);
            this.pnlMixer.Visible = false;
        }  

        private void PnlMixer_SizeChanged(object sender, EventArgs e)
        {
            // Only the first child is stretched to fill the panel; any others keep their own size.
            if(this.pnlMixer.Controls.Count>0)
            this.pnlMixer.Controls[0].Size=new Size(this.pnlMixer.Size.Width,this.pnlMixer.Size.Height);
           
        }
        #endregion
        private void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
            toolStrip_SimpleMode.Text = Resources.Simple_Mode;
           toolStrip_Panel.Text = Resources.PanelForm_Title;
            toolStrip_full.Text = Resources.MainForm_Full;
            danteViewTool.Text = Resources.MainForm_Dante;
            mainViewTool.Text = Resources.MainForm_Main;
            this.lblGpio.Text = Resources.GPIOForm_Text + ":";
            ToolStripMenuItem_language.Text = Resources.MainForm_Lang;
            
            SearchBtn.Text = Resources.DevForm;
            ConnectBtn.Text = Resources.DevForm_Connect;
            SceneBtn.Text = Resources.CCForm_Scene;
            Button_SaveSence.Text = Resources.DevList_SaveSence;
            // Sets the lock text from the button's checked state so it stays correct after a
            // language change.
            this.lockBtn.Text = this.lockBtn.Checked ? Resources.MENU_UnLock : Resources.MENU_Lock;
            if (_sceneView != null)
                _sceneView.ChangeLanguage();
            if (_myLoginView != null)
                _myLoginView.ChangeLanguage();
            // The device alias is used as the title only when connected and the default name is
            // turned off. Otherwise the title is built from the software name and version, either
            // of which can be hidden.
            if (DevManager.CurrentDevice != null && !DeviceConfig.SysConfig.IsDefName)
                Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
            else Text = (!DeviceConfig.SysConfig.IsHideSoftwareName ? BasicConfig.ModuleInfo.VersionName : "") +
                        " " +
                        (!DeviceConfig.SysConfig.IsHideSoftwareVer ? DeviceConfig.SysConfig.DevMainVersion : "");
            // These labels expect CurrentUser and CurrentDevice to be set whenever ConnState is
            // true.
            labelUserStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;
            labelDevStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Resources.MainForm_StatusUnlink;
            progressBarInfo.MyText = DevManager.ConnState ? DevManager.CurrentDevice.Ip.ToString() : Resources.MainForm_StatusUnlink;
            if (DeviceConfig.SysConfig.SignleLanguage)
            {
                ToolStripMenuItem_CN.Visible = false;
                ToolStripMenuItem_EN.Visible = false;
                ToolStripMenuItem_CHT.Visible = false;
                ToolStripMenuItem_FR.Visible = false;
            }
            else
            {
                // The menu items' Tag values are compared with the configured language code, so
                // only the matching item is checked.
                ToolStripMenuItem_CN.Checked = ToolStripMenuItem_CN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_EN.Checked = ToolStripMenuItem_EN.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_CHT.Checked = ToolStripMenuItem_CHT.Tag.ToString() == DeviceConfig.SysConfig.Language;
                ToolStripMenuItem_FR.Checked = ToolStripMenuItem_FR.Tag.ToString() == DeviceConfig.SysConfig.Language;
            }
            danteViewTool.Visible = BasicConfig.ModuleInfo.IsHaveDante;
            mainViewTool.Visible = BasicConfig.ModuleInfo.IsHaveDante;
        }

        private void ConStatusLable_DClick(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Marks the logout as requested by the user before logging off, so the device list
                // can tell it apart from a dropped link.
                _devListView.LogoutSelf = true;
                DevManager.LoginOff();
            }
            else
            {
                ConnectBtn.PerformClick();
            }
        }

        #endregion

        #region Declare UI
        private StatusStrip statusStrip;
        private ToolStripStatusLabel labelUserStatus;
        private ToolStripStatusLabel labelDevStatus;
        private System.ComponentModel.IContainer components;
        private ToolStripStatusLabel toolStripStatusLabel_Progress;
        private ToolStripStatusLabel toolStripLicenceStatus;
        private ToolStripStatusLabel label_DSPStatus;
        private ToolStripStatusLabel label_DSPStatus2;
        public SmartPanel panelInput; //输入
        public SmartPanel panelOutput;
        public UPanel panel_USB;
        public SmartPanel quickInputPanel;
        private CheckedButton radioCheckButton_M;
        private CheckedButton radioCheckButton1;
        private CheckedButton radioCheckButton2;
        private CheckedButton radioCheckButton3;
        private CheckedButton radioCheckButton4;
        private CheckedButton radioCheckButton5;
        public SmartPanel quickOutputPanel;
        private CheckedButton radioCheckButton11;
        private CheckedButton radioCheckButton8;
        private CheckedButton radioCheckButton7;
        private CheckedButton radioCheckButton9;
        private CheckedButton radioCheckButton6;
        private CheckedButton radioCheckButton10;
        private CheckedButton btnGpio8;
        private CheckedButton btnGpio5;
        private CheckedButton btnGpio7;
        private CheckedButton btnGpio1;
        private CheckedButton btnGpio6;
        private CheckedButton btnGpio2;
        private CheckedButton btnGpio3;
        private CheckedButton btnGpio4;
        private CheckedButton radioCheckButton_disTip;
        private CheckedButton radioCheckButton_showTipOut;
        private Panel pnlGpio;
        private Label lblGpio;
        public UPanel panelPlay;
        public UPanel panelTel;
        private CheckedButton inUp;
        private CheckedButton inDown;
        private CheckedButton outUp;
        private CheckedButton outDown;
        private Panel panelMenu;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem dsafToolStripMenuItem;
        private ToolStrip  mainMenu;
        private UToolStripMenuItem ToolStripMenuItem_File;
        private UToolStripMenuItem ToolStripMenuItem_language;
        public UToolStripMenuItem ToolStripMenuItem_New;
        public UToolStripMenuItem ToolStripMenuItem_Open;
        private UToolStripMenuItem ToolStripMenuItem_Save;
        private ToolStripSeparator toolStripSeparator8;
        private UToolStripMenuItem ToolStripMenuItem_CN;
        private UToolStripMenuItem ToolStripMenuItem_EN;
        private ToolStripMenuItem ToolStripMenuItem_CHT;
        private UToolStripMenuItem ToolStripMenuItem_Exit;
        private UToolStripMenuItem toolStrip_Set;
        private ToolStripMenuItem toolStrip_CCGen;
        public ToolStripMenuItem toolStrip_Panel;
        public ToolStripMenuItem toolStrip_DevSet;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStrip_Link;
        private ToolStripMenuItem toolStrip_SimpleMode;
        private ToolStripMenuItem toolStrip_Windows;
        private ToolStripMenuItem toolStrip_OpenAll;
        private ToolStripMenuItem toolStrip_OpenInput;
        private ToolStripMenuItem toolStrip_OpenOutput;
        private ToolStripMenuItem toolStrip_OpenSearchList;
        private ToolStripMenuItem toolStrip_Help;
        private ToolStripMenuItem toolStrip_HelpFile;
        private ToolStripMenuItem toolStrip_Register;
        public ToolStripMenuItem toolStrip_Upgrade;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStrip_About;
        private MyToolStripLabel progressBarInfo;
        private ToolStripButton lockBtn;
        public ToolStripButton SceneBtn;
        public ToolStripButton ConnectBtn;
        public ToolStripButton SearchBtn;
        public ToolStripButton Button_SaveSence;
        private UToolStripProgressBar progressBarInfo2;
        private UToolStripProgressBar progressBarInfoOem;
        private ToolStripMenuItem ToolStripMenuItem_FR;
        private Panel pnlMixer;
        private ToolStripMenuItem toolStrip_full;

        private CheckedButton lockbtn2;
        private ToolStripButton danteViewTool;
        private ToolStripButton mainViewTool;
        private Panel panelDante;
#if !MONO
        private DanteUi.DanteRouteControl danteControl;
#endif
        private LoginView _myLoginView;
#if !MONO
        private System.Windows.Forms.Integration.ElementHost danteHost;
#endif
        private SceneView _sceneView;
        #endregion
    }
}
