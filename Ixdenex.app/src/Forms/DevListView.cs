using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// The search popup: searches the network, lists the processors found and hands the one the
    /// user picks to the login popup (DevicePicked). It also holds the UI lock switch.
    /// </summary>
    public class DevListView : PopupView
    {
        private readonly Button _btnSearch;
        private readonly Button _btnLogin;
        private readonly ListBox _lstDevices;

        public DevListView()
        {
            Size = new Size(260, 220);
            BackColor = Color.FromArgb(52, 52, 53);
            _btnSearch = new Button { Location = new Point(8, 8), Size = new Size(118, 26), BackColor = SystemColors.Control };
            _btnLogin = new Button { Location = new Point(134, 8), Size = new Size(118, 26), BackColor = SystemColors.Control };
            _lstDevices = new ListBox { Location = new Point(8, 42), Size = new Size(244, 170), IntegralHeight = false, BackColor = SystemColors.Window, ForeColor = SystemColors.WindowText };
            _btnSearch.Click += (s, e) => Search();
            _btnLogin.Click += (s, e) => PickSelected();
            _lstDevices.DoubleClick += (s, e) => PickSelected();
            Controls.Add(_btnSearch);
            Controls.Add(_btnLogin);
            Controls.Add(_lstDevices);
            ChangeLanguage();
            DevManager.DeviceFound += DevManager_DeviceFound;
        }

        public event Action<DeviceItem> DevicePicked;

        /// <summary>
        /// Set before a logoff the user asked for, so no reconnect window follows.
        /// </summary>
        public bool LogoutSelf { get; set; }

        public void ChangeLanguage()
        {
            _btnSearch.Text = Resources.DevForm;
            _btnLogin.Text = Resources.DevForm_Connect;
        }

        /// <summary>
        /// Locks or unlocks the whole UI; MainForm follows UiLock.LockChanged.
        /// </summary>
        public void Button_lock_Click(object sender, EventArgs e)
        {
            UiLock.IsLocked = !UiLock.IsLocked;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Opening the popup starts a new search.
            if (Visible)
                Search();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                DevManager.DeviceFound -= DevManager_DeviceFound;
            base.Dispose(disposing);
        }

        private void Search()
        {
            _lstDevices.Items.Clear();
            DevManager.Search();
        }

        private void DevManager_DeviceFound(object sender, NetEventArgs e)
        {
            _lstDevices.Items.Clear();
            foreach (DeviceItem device in DevManager.FoundDevices)
                _lstDevices.Items.Add(new DeviceEntry(device));
        }

        private void PickSelected()
        {
            DeviceEntry entry = _lstDevices.SelectedItem as DeviceEntry;
            if (entry != null && DevicePicked != null)
                DevicePicked(entry.Device);
        }

        /// <summary>
        /// A list row: the alias and the address.
        /// </summary>
        private class DeviceEntry
        {
            public DeviceEntry(DeviceItem device)
            {
                Device = device;
            }

            public DeviceItem Device { get; private set; }

            public override string ToString()
            {
                return Device.DevInfo.MainCtrlInfo.MainCtrlAlias + "  (" + Device.Ip + ")";
            }
        }
    }
}
