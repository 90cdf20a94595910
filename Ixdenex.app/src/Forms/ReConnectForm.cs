using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Shown after the link to the device was lost: it logs in to the device again every few
    /// seconds with the last user and password until the login succeeds or the user cancels.
    /// </summary>
    public class ReConnectForm : Form
    {
        private const int RetryMs = 3000;
        private readonly DeviceItem _device;
        private readonly string _user;
        private readonly string _password;
        private readonly Timer _retry;

        public ReConnectForm(DeviceItem device, string user, string password)
        {
            _device = device;
            _user = user;
            _password = password;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 100);
            Font = DevManager.GlobalFont;
            Text = device.DevInfo.MainCtrlInfo.MainCtrlAlias;
            Label status = new Label
            {
                Text = Resources.ReconnectForm_Status + " " + device.Ip,
                Location = new Point(12, 12),
                Size = new Size(276, 40),
                TextAlign = ContentAlignment.MiddleCenter
            };
            Button cancel = new Button
            {
                Text = Resources.ReconnectForm_Cancel,
                DialogResult = DialogResult.Cancel,
                Location = new Point(105, 62),
                Size = new Size(90, 28)
            };
            cancel.Click += (s, e) => Close();
            Controls.Add(status);
            Controls.Add(cancel);
            CancelButton = cancel;
            _retry = new Timer { Interval = RetryMs };
            _retry.Tick += (s, e) => TryLogin();
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            _retry.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _retry.Stop();
            _retry.Dispose();
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            base.OnFormClosed(e);
        }

        private void TryLogin()
        {
            // A login still waiting for its answer is left to finish.
            if (!DevManager.ConnState && _user != null)
                DevManager.Login(_device.Ip, _user, _password ?? "");
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            Close();
        }
    }
}
