using System.Drawing;
using System.Net;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The login popup: the device's address, user name and password; Login asks the device
    /// (DevManager.Login) and a refused login shows why.
    /// </summary>
    public class LoginView : PopupView
    {
        private readonly Label _lblIp;
        private readonly Label _lblUser;
        private readonly Label _lblPwd;
        private readonly TextBox _txtIp;
        private readonly TextBox _txtUser;
        private readonly TextBox _txtPwd;
        private readonly Button _btnLogin;
        // True while a login started here waits for its answer; the reconnect window's retries
        // are not this view's to report.
        private bool _waiting;

        public LoginView()
        {
            Size = new Size(240, 134);
            BackColor = Color.FromArgb(52, 52, 53);
            ForeColor = Color.White;
            _lblIp = new Label { Location = new Point(8, 12), Size = new Size(80, 20) };
            _lblUser = new Label { Location = new Point(8, 40), Size = new Size(80, 20) };
            _lblPwd = new Label { Location = new Point(8, 68), Size = new Size(80, 20) };
            _txtIp = new TextBox { Location = new Point(92, 8), Size = new Size(140, 21) };
            _txtUser = new TextBox { Location = new Point(92, 36), Size = new Size(140, 21) };
            _txtPwd = new TextBox { Location = new Point(92, 64), Size = new Size(140, 21), UseSystemPasswordChar = true };
            _btnLogin = new Button { Location = new Point(132, 98), Size = new Size(100, 26), BackColor = SystemColors.Control, ForeColor = SystemColors.ControlText };
            _btnLogin.Click += (s, e) => Login();
            // Under Mono a click into a box of a popup does not move the focus by itself.
            foreach (TextBox box in new[] { _txtIp, _txtUser, _txtPwd })
                box.MouseDown += (s, e) => ((TextBox)s).Focus();
            Controls.AddRange(new Control[] { _lblIp, _lblUser, _lblPwd, _txtIp, _txtUser, _txtPwd, _btnLogin });
            ChangeLanguage();
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.LoginFailed += DevManager_LoginFailed;
        }

        /// <summary>
        /// The user and password of the last login started here (the reconnect window reuses them).
        /// </summary>
        public string LastUser { get; private set; }

        public string LastPassword { get; private set; }

        public void ClearText()
        {
            _txtIp.Text = "";
            _txtUser.Text = "";
            _txtPwd.Text = "";
        }

        /// <summary>
        /// Fills in the device's address; nothing when there is no device.
        /// </summary>
        public void ShowIp(DeviceItem device)
        {
            if (device != null)
                _txtIp.Text = device.Ip.ToString();
        }

        public void ChangeLanguage()
        {
            _lblIp.Text = Resources.IPLink_Ip;
            _lblUser.Text = Resources.UserForm_UserName;
            _lblPwd.Text = Resources.UserForm_Pwd;
            _btnLogin.Text = Resources.DevForm_Connect;
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter logs in; the popup would otherwise take it and close.
            if (keyData == Keys.Enter)
            {
                Login();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DevManager.DeviceLogined -= DevManager_DeviceLogined;
                DevManager.LoginFailed -= DevManager_LoginFailed;
            }
            base.Dispose(disposing);
        }

        private void Login()
        {
            IPAddress ip;
            if (!IPAddress.TryParse(_txtIp.Text.Trim(), out ip))
            {
                MessageBoxEx2.Show(Resources.NetCfgErrorMsg1);
                return;
            }
            if (_txtUser.Text.Trim().Length == 0 || _txtPwd.Text.Length == 0)
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            LastUser = _txtUser.Text.Trim();
            LastPassword = _txtPwd.Text;
            _waiting = true;
            DevManager.Login(ip, LastUser, LastPassword);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (!_waiting)
                return;
            _waiting = false;
            _txtPwd.Text = "";
            ClosePopup();
        }

        private void DevManager_LoginFailed(object sender, NetEventArgs e)
        {
            if (!_waiting)
                return;
            _waiting = false;
            MessageBoxEx2.Show(Resources.MianForm_LoginFailed);
        }
    }
}
