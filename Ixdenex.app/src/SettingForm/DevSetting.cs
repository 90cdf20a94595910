/*
 * Edits the currently selected device: its alias, its IP address, mask and gateway, and it can
 * send a reboot. The constructor hooks the static DevManager events and asks for the network
 * settings. The GetNetCfged reply fills the three address boxes and records their starting values.
 * Apply sends the rename, keeps the button disabled until the alias reply or the timer arrives,
 * then validates and sends the address only if it changed. Closing the form detaches the event
 * handlers again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
	/// <summary>
	/// Borderless dialog with no control box, so it must be closed by whatever shows it.
	/// </summary>
	public class DevSetting : Form
	{
		public Protocal.NetCfgInfo NetcfgInfo;
		private Button _btnApply;
		private Button _btnReboot;
		private TextBox _dNameBox;
		private MyGroupBox _reNameBox;
		private Timer _applyTimer;
		private TableLayoutPanel tblNetCfg;
		private MyThemeLabel lblIp;
		private IpTextBox ipTextBox_Gateway;
		private IpTextBox ipTextBox_Mask;
		private MyThemeLabel lblMask;
		private MyThemeLabel lblGateway;
		private IpTextBox ipTextBox_IP;
		private MyThemeLabel lblName;
		private Panel pnlLine;
		private IContainer components;
		/// <summary>
		/// These start empty while the boxes start as "...", so if no network reply ever arrives,
		/// Apply treats the address as changed and runs validation on whatever is in the boxes.
		/// </summary>
		private string _oldGateway = "";
		private string _oldIp = "";
		private string _oldMask = "";
		/// <summary>
		/// Key codes checked by DNameBox_KeyPress before the byte limit is applied.
		/// </summary>
		private readonly int[] _specialCharKey = new int[] { 8, 13, 27 };
		public DevSetting()
		{
			// InitializeComponent must run first, because every line below uses controls it
			// creates.
			this.InitializeComponent();
			this._btnReboot.Text = Ixdenex.app.Properties.Resources.Dante_Reboot;
			base.FormClosed += new FormClosedEventHandler(this.DevSetting_FormClosed);
			this.lblName.Text = Ixdenex.app.Properties.Resources.DevSetting_MDN;
			this._btnApply.Text = Ixdenex.app.Properties.Resources.GPIOForm_btnApply;
			DevManager.SetAliased += new EventHandler<NetEventArgs>(this.SetAliased_Handle);
			this._dNameBox.KeyPress += new KeyPressEventHandler(this.DNameBox_KeyPress);
			if (DevManager.CurrentDevice != null)
			{
				// The alias arrives as raw text. Each line feed byte (10) is replaced with a space
				// (32) so the single-line box shows it on one line. This is done on UTF-8 bytes,
				// which is sound because byte 10 never occurs inside a multibyte UTF-8 sequence.
				byte[] bytes = Encoding.UTF8.GetBytes(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias);
				for (int i = 0; i < bytes.Length; i++)
				{
					if (bytes[i] == 10)
					{
						bytes[i] = 32;
					}
				}
				this._dNameBox.Text = Encoding.UTF8.GetString(bytes);
			}
			base.ControlBox = false;
			// These are subscribed before GetNetConfig is called, so the reply is never raised
			// while no handler is attached.
			DevManager.GetNetCfged += new EventHandler<NetEventArgs>(this.DevManager_GetNetCfged);
			DevManager.SetNetCfged += new EventHandler<NetEventArgs>(this.DevManager_SetNetCfged);
			if (DevManager.CurrentDevice != null)
			{
				// Without a current device no request is made, and the boxes keep their "..."
				// placeholder text.
				DevManager.GetNetConfig();
			}
			this.lblIp.Text = Ixdenex.app.Properties.Resources.NetCfgForm_IP;
			this.lblGateway.Text = Ixdenex.app.Properties.Resources.NetCfgForm_GateWay;
			this.lblMask.Text = Ixdenex.app.Properties.Resources.NetCfgForm_Mask;
		}
		/// <summary>
		/// DevManager's events are static, so handlers must be removed here. Otherwise they keep
		/// this closed form alive and keep firing into it.
		/// </summary>
		private void DevSetting_FormClosed(object sender, FormClosedEventArgs e)
		{
			DevManager.GetNetCfged -= new EventHandler<NetEventArgs>(this.DevManager_GetNetCfged);
			DevManager.SetNetCfged -= new EventHandler<NetEventArgs>(this.DevManager_SetNetCfged);
			DevManager.SetAliased -= new EventHandler<NetEventArgs>(this.SetAliased_Handle);
		}
		private void DevManager_SetNetCfged(object sender, NetEventArgs e)
		{
			// Only a Str_Update result counts as success; every other result code shows the
			// failure message.
			MessageBoxEx2.Show((e.Result == Protocal.StrCode.Str_Update) ? Ixdenex.app.Properties.Resources.MessageBox_SetNetCfgSuccess : Ixdenex.app.Properties.Resources.MessageBox_SetNetCfgFailure);
		}
		private void DevManager_GetNetCfged(object sender, NetEventArgs e)
		{
			// The reply carries the addresses as ASCII text bytes, which are decoded straight into
			// dotted strings.
			Protocal.NetCfgInfo netCfgInfo = (Protocal.NetCfgInfo)e.Obj;
			this.ipTextBox_IP.text = Encoding.ASCII.GetString(netCfgInfo.ncIP);
			// The loaded values are kept so that Apply sends the network configuration only when
			// one of the three fields has changed.
			this._oldIp = this.ipTextBox_IP.text;
			this.ipTextBox_Mask.text = Encoding.ASCII.GetString(netCfgInfo.ncNetMask);
			this._oldMask = this.ipTextBox_Mask.text;
			this.ipTextBox_Gateway.text = Encoding.ASCII.GetString(netCfgInfo.ncGateWay);
			this._oldGateway = this.ipTextBox_Gateway.text;
		}
		private void DNameBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Backspace (8), Enter (13) and Escape (27) always pass, even when the name is full.
			for (int i = 0; i < this._specialCharKey.Length; i++)
			{
				if (this._specialCharKey[i] == (int)e.KeyChar)
				{
					e.Handled = false;
					return;
				}
			}
			// The name limit is 15 UTF-8 bytes, not characters. For example, five three-byte CJK
			// characters fill it and a sixth keystroke is blocked. A keystroke is still allowed
			// when text is selected, since it replaces the selection.
			if (this.StrLength(this._dNameBox.Text.Trim('\0') + e.KeyChar) > 15 && this._dNameBox.SelectionLength < 1)
			{
				e.Handled = true;
			}
		}
		/// <summary>
		/// Counts UTF-8 bytes, not characters: "ab" gives 2 and a single CJK character gives 3.
		/// </summary>
		private int StrLength(string str)
		{
			return Encoding.UTF8.GetBytes(str).Length;
		}
		private void SetAliased_Handle(object sender, NetEventArgs e)
		{
			// Stopping the timer keeps a later tick from acting after the reply has already
			// re-enabled the button.
			this._applyTimer.Stop();
			this._btnApply.Enabled = true;
		}
		private void btnApply_Click(object sender, EventArgs e)
		{
			// The changed-address check is computed before the rename is sent.
			bool addressChanged = !this._oldGateway.Equals(this.ipTextBox_Gateway.text) || !this._oldMask.Equals(this.ipTextBox_Mask.text) || !this._oldIp.Equals(this.ipTextBox_IP.text);
			// A blank name is not sent, but a changed address still is.
			if (DevManager.CurrentDevice != null && !this._dNameBox.Text.Trim().Equals(string.Empty))
			{
				// The untrimmed text is sent, so surrounding spaces become part of the alias.
				Protocal.ModifyDevName(DevManager.CurrentDevice.Ip, this._dNameBox.Text);
				// Apply stays disabled until the alias reply arrives or the 2000 ms timer fires,
				// whichever comes first.
				this._btnApply.Enabled = false;
				this._applyTimer.Start();
			}
			if (!addressChanged)
			{
				return;
			}
			// A return of 0 means all three values passed; otherwise the number selects the
			// message shown below.
			int errorCode = NetHelper.IsValidIp(this.ipTextBox_IP.text, this.ipTextBox_Mask.text, this.ipTextBox_Gateway.text);
			string[] errorMessages = new string[]
			{
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg1,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg2,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg3,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg4,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg5,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg6,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg7,
				Ixdenex.app.Properties.Resources.NetCfgErrorMsg8
			};
			// Codes 1 to 8 map to NetCfgErrorMsg1 to NetCfgErrorMsg8. Any other nonzero code stops
			// the send without a message.
			if (errorCode != 0)
			{
				if (errorCode <= 8)
				{
					MessageBoxEx2.Show(errorMessages[errorCode - 1]);
				}
				return;
			}
			// The address is encoded the same way GetNetCfged decodes it, as ASCII dotted text.
			byte[] ncIP = Encoding.ASCII.GetBytes(this.ipTextBox_IP.text);
			byte[] ncNetMask = Encoding.ASCII.GetBytes(this.ipTextBox_Mask.text);
			byte[] ncGateWay = Encoding.ASCII.GetBytes(this.ipTextBox_Gateway.text);
			// Success or failure is reported later through SetNetCfged, which shows the result
			// message.
			DevManager.SetNetConfig(new Protocal.NetCfgInfo(ncIP, ncNetMask, ncGateWay));
		}
		/// <summary>
		/// This is the fallback when no alias reply arrives.
		/// </summary>
		private void applyTimer_Tick(object sender, EventArgs e)
		{
			// Stopping on the first tick makes the 2000 ms timer one-shot for each Apply.
			this._applyTimer.Stop();
			if (!this._btnApply.Enabled)
			{
				this._btnApply.Enabled = true;
			}
		}
		/// <summary>
		/// The components container owns the timer, so disposing it also stops and releases the
		/// timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Builds the layout, wires both button clicks and sets the 2000 ms timer; the constructor
		/// then replaces the label and button texts set here with resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this._reNameBox = new MyGroupBox();
			this.pnlLine = new Panel();
			this.tblNetCfg = new TableLayoutPanel();
			this.lblIp = new MyThemeLabel();
			this.ipTextBox_Gateway = new IpTextBox();
			this.ipTextBox_Mask = new IpTextBox();
			this.lblMask = new MyThemeLabel();
			this.lblGateway = new MyThemeLabel();
			this.ipTextBox_IP = new IpTextBox();
			this._dNameBox = new TextBox();
			this.lblName = new MyThemeLabel();
			this._btnApply = new Button();
			this._applyTimer = new Timer(this.components);
			this._btnReboot = new Button();
			this._reNameBox.SuspendLayout();
			this.tblNetCfg.SuspendLayout();
			base.SuspendLayout();
			this._reNameBox.BorderColor = Color.FromArgb(109, 117, 125);
			this._reNameBox.Controls.Add(this.pnlLine);
			this._reNameBox.Controls.Add(this.tblNetCfg);
			this._reNameBox.Controls.Add(this._dNameBox);
			this._reNameBox.Controls.Add(this.lblName);
			this._reNameBox.ForeColor = SystemColors.ControlText;
			this._reNameBox.InnerborderColor = Color.FromArgb(191, 200, 209);
			this._reNameBox.Location = new Point(10, 12);
			this._reNameBox.Name = "_reNameBox";
			this._reNameBox.Size = new Size(364, 263);
			this._reNameBox.TabIndex = 1;
			this._reNameBox.TabStop = false;
			this.pnlLine.BackColor = Color.FromArgb(153, 154, 155);
			this.pnlLine.Location = new Point(20, 177);
			this.pnlLine.Name = "pnlLine";
			this.pnlLine.Size = new Size(338, 1);
			this.pnlLine.TabIndex = 14;
			this.tblNetCfg.ColumnCount = 2;
			this.tblNetCfg.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.66469f));
			this.tblNetCfg.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.33531f));
			this.tblNetCfg.Controls.Add(this.lblIp, 0, 0);
			this.tblNetCfg.Controls.Add(this.ipTextBox_Gateway, 1, 2);
			this.tblNetCfg.Controls.Add(this.ipTextBox_Mask, 1, 1);
			this.tblNetCfg.Controls.Add(this.lblMask, 0, 1);
			this.tblNetCfg.Controls.Add(this.lblGateway, 0, 2);
			this.tblNetCfg.Controls.Add(this.ipTextBox_IP, 1, 0);
			this.tblNetCfg.Location = new Point(21, 20);
			this.tblNetCfg.Name = "tblNetCfg";
			this.tblNetCfg.RowCount = 3;
			this.tblNetCfg.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
			this.tblNetCfg.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
			this.tblNetCfg.RowStyles.Add(new RowStyle(SizeType.Percent, 34f));
			this.tblNetCfg.Size = new Size(337, 143);
			this.tblNetCfg.TabIndex = 13;
			this.lblIp.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
			this.lblIp.BackColor = Color.Transparent;
			this.lblIp.ForeColor = Color.Black;
			this.lblIp.Location = new Point(3, 0);
			this.lblIp.Name = "lblIp";
			this.lblIp.Size = new Size(80, 47);
			this.lblIp.TabIndex = 0;
			this.lblIp.Text = "IP地址：";
			this.lblIp.TextAlign = ContentAlignment.MiddleLeft;
			this.ipTextBox_Gateway.Anchor = AnchorStyles.Left;
			this.ipTextBox_Gateway.ForeColor = SystemColors.ControlText;
			this.ipTextBox_Gateway.Language = null;
			this.ipTextBox_Gateway.Location = new Point(166, 108);
			this.ipTextBox_Gateway.Name = "ipTextBox_Gateway";
			this.ipTextBox_Gateway.Size = new Size(127, 21);
			this.ipTextBox_Gateway.SprColor = Color.Black;
			this.ipTextBox_Gateway.TabIndex = 11;
			this.ipTextBox_Gateway.TbackColor = Color.White;
			this.ipTextBox_Gateway.text = "...";
			this.ipTextBox_Gateway.Value = null;
			this.ipTextBox_Mask.Anchor = AnchorStyles.Left;
			this.ipTextBox_Mask.ForeColor = SystemColors.ControlText;
			this.ipTextBox_Mask.Language = null;
			this.ipTextBox_Mask.Location = new Point(166, 60);
			this.ipTextBox_Mask.Name = "ipTextBox_Mask";
			this.ipTextBox_Mask.Size = new Size(127, 21);
			this.ipTextBox_Mask.SprColor = Color.Black;
			this.ipTextBox_Mask.TabIndex = 11;
			this.ipTextBox_Mask.TbackColor = Color.White;
			this.ipTextBox_Mask.text = "...";
			this.ipTextBox_Mask.Value = null;
			this.lblMask.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
			this.lblMask.BackColor = Color.Transparent;
			this.lblMask.ForeColor = Color.Black;
			this.lblMask.Location = new Point(3, 47);
			this.lblMask.Name = "lblMask";
			this.lblMask.Size = new Size(80, 47);
			this.lblMask.TabIndex = 1;
			this.lblMask.Text = "子网掩码：";
			this.lblMask.TextAlign = ContentAlignment.MiddleLeft;
			this.lblGateway.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
			this.lblGateway.BackColor = Color.Transparent;
			this.lblGateway.ForeColor = Color.Black;
			this.lblGateway.Location = new Point(3, 94);
			this.lblGateway.Name = "lblGateway";
			this.lblGateway.Size = new Size(80, 49);
			this.lblGateway.TabIndex = 2;
			this.lblGateway.Text = "网关：";
			this.lblGateway.TextAlign = ContentAlignment.MiddleLeft;
			this.ipTextBox_IP.Anchor = AnchorStyles.Left;
			this.ipTextBox_IP.ForeColor = SystemColors.ControlText;
			this.ipTextBox_IP.Language = null;
			this.ipTextBox_IP.Location = new Point(166, 10);
			this.ipTextBox_IP.Name = "ipTextBox_IP";
			this.ipTextBox_IP.Size = new Size(127, 27);
			this.ipTextBox_IP.SprColor = Color.White;
			this.ipTextBox_IP.TabIndex = 11;
			this.ipTextBox_IP.TbackColor = Color.Black;
			this.ipTextBox_IP.text = "...";
			this.ipTextBox_IP.Value = null;
			this._dNameBox.Location = new Point(187, 196);
			this._dNameBox.MaxLength = 15;
			this._dNameBox.Name = "_dNameBox";
			this._dNameBox.Size = new Size(127, 21);
			this._dNameBox.TabIndex = 1;
			this.lblName.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left);
			this.lblName.BackColor = Color.Transparent;
			this.lblName.ForeColor = Color.Black;
			this.lblName.Location = new Point(25, 193);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(132, 31);
			this.lblName.TabIndex = 2;
			this.lblName.Text = "网关：";
			this.lblName.TextAlign = ContentAlignment.MiddleLeft;
			this._btnApply.ForeColor = SystemColors.ControlText;
			this._btnApply.Location = new Point(249, 303);
			this._btnApply.Name = "_btnApply";
			this._btnApply.Size = new Size(75, 23);
			this._btnApply.TabIndex = 0;
			this._btnApply.Text = "应用";
			this._btnApply.UseVisualStyleBackColor = true;
			this._btnApply.Click += new EventHandler(this.btnApply_Click);
			this._applyTimer.Interval = 2000;
			this._applyTimer.Tick += new EventHandler(this.applyTimer_Tick);
			this._btnReboot.ForeColor = SystemColors.ControlText;
			this._btnReboot.Location = new Point(32, 303);
			this._btnReboot.Name = "_btnReboot";
			this._btnReboot.Size = new Size(75, 23);
			this._btnReboot.TabIndex = 0;
			this._btnReboot.Text = "重启";
			this._btnReboot.UseVisualStyleBackColor = true;
			this._btnReboot.Click += new EventHandler(this.btnReboot_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(174, 184, 190);
			base.ClientSize = new Size(386, 400);
			base.Controls.Add(this._btnReboot);
			base.Controls.Add(this._btnApply);
			base.Controls.Add(this._reNameBox);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "DevSetting";
			this.Text = "DevSetting";
			this._reNameBox.ResumeLayout(false);
			this._reNameBox.PerformLayout();
			this.tblNetCfg.ResumeLayout(false);
			base.ResumeLayout(false);
		}
		private void btnReboot_Click(object sender, EventArgs e)
		{
			if (DevManager.CurrentDevice != null)
			{
				// The reboot is sent at once, with no confirmation, and is skipped when no device
				// is selected.
				Protocal.SendData(DevManager.CurrentDevice.Ip, 0, Protocal.EInfoType.Reboot, 0);
			}
		}
	}
}
