/*
 * Shows and edits one channel's auto-mixer settings: an input meter, a gain slider and text box, a
 * priority box, an auto-mix toggle and a gain readout. Assigning CamParam copies the parameter's
 * values into those controls and subscribes to its gain meter, whose PropertyChanged events
 * rewrite the readout text. The constructor builds the controls, then Init sets the slider's
 * points and the language strings. Reassigning CamParam, or disposing the control, detaches the
 * previous meter handler.
 */
namespace Ixdenex.app.UserControls.Component
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Ixdenex.app.Properties;
    using Ixdenex.bas;
    using Ixdenex.bas.DspParams;
    using Ixdenex.bas.NetData;
    using Ixdenex.gui.UserControls;

    public class ChanAutoMixerControl : UserControl
    {
        private IContainer components = null;
        private readonly bool _isMouseDown = false;
        /// <summary>
        /// The channel parameters on display; null until CamParam is first assigned, and null again
        /// once Dispose has run.
        /// </summary>
        private ChanAutoMixer_t _camParam;
        private LevelDisplay levelDisplay_InMeter;
        private LevelDisplay levelDisplay_GainMeter;
        private ToolTip toolTip;
        private Label label_Title;
        private UPanel panel_Body;
        private CheckedButton checkedButton_AutoMix;
        private MyLabel lbaGain;
        private MyTextBox myTextBox_Gain;
        private MyUpdownControl myTextBox_Priority;
        private Label label_Priority;
        private LevelTrackBar levelTrackBar_Gain;

        public ChanAutoMixerControl()
        {
            this.InitializeComponent();
            this.Init();
        }

        /// <summary>
        /// Write-only; the text shows when the pointer hovers over the title label, using the
        /// tooltip delays set in InitializeComponent.
        /// </summary>
        public string ChanToolTip
        {
            set
            {
                this.toolTip.SetToolTip(this.label_Title, value);
            }
        }

        /// <summary>
        /// The setter detaches from the old meter before the swap and runs UpdateParam after it, so
        /// the handler ends up only on the new parameter's meter.
        /// </summary>
        public ChanAutoMixer_t CamParam
        {
            get
            {
                return this._camParam;
            }
            set
            {
                // A null value leaves every control showing the last parameter's values.
                if (this._camParam != null)
                {
                    // The meters are shared, so the old one must stop calling this control.
                    this._camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                }
                this._camParam = value;
                this.UpdateParam();
            }
        }

        public string TitleStr
        {
            set
            {
            }
        }

        public string TitleText
        {
            set
            {
                this.label_Title.Text = value;
            }
        }

        private void LtbGetFocus(object sender, EventArgs e)
        {
            if (!_isMouseDown)
            {
                // This needs the control to sit at least three parents deep.
                Parent.Parent.Parent.Focus();
            }
        }

        /// <summary>
        /// Reads the strings from Resources on each call, so calling it again after the resource
        /// culture changes relabels the auto-mix button and the gain readout.
        /// </summary>
        public void ChangeLanguage()
        {
            checkedButton_AutoMix.MyText = Resources.ChanAutoMixerControl_AutoMixer;
            this.checkedButton_AutoMix.CheckText = Resources.AutoMixer_On;
            this.checkedButton_AutoMix.UnCheckText = Resources.AutoMixer_Off;  
            // Redraws the gain readout in the new language; it does nothing until CamParam is set.
            Meter_Changed(null, null);
        }

        public void Init()
        {
            // This replaces the designer's points with values in hundredths, so it must run after
            // InitializeComponent.
            this.levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -2400, -1200, -600, 0, 600, 1200 }; 
            ChangeLanguage();         
        }

        /// <summary>
        /// The same Gain value goes to both the slider and the text box, so they start in step, and
        /// the priority box is set to step by 1.
        /// </summary>
        private void UpdateParam()
        {
            if (this._camParam != null)
            {
                this.levelDisplay_InMeter.Value = this._camParam.MixInMeter;
                this.levelDisplay_GainMeter.Value = this._camParam.MixGainMeter;
                this.levelTrackBar_Gain.Value = this._camParam.Gain;
                this.myTextBox_Gain.Value = this._camParam.Gain;
                this.myTextBox_Priority.Value = this._camParam.Priority;
                this.myTextBox_Priority.StepVlue = 1;
                this.checkedButton_AutoMix.Value = this._camParam.AutoMix;

                // Detach before attaching so assigning the same object again does not add a second
                // handler and update the label twice per change.
                this._camParam.MixGainMeter.PropertyChanged -= Meter_Changed;
                this._camParam.MixGainMeter.PropertyChanged += Meter_Changed;
                // Fill the readout now instead of waiting for the meter's next change.
                Meter_Changed(null, null);
            }
        }

        /// <summary>
        /// Sender and arguments are ignored, so other methods can pass nulls to refresh the label;
        /// the value is read straight from the current parameter's meter.
        /// </summary>
        private void Meter_Changed(object s, PropertyChangedEventArgs e)
        {
            if (this._camParam != null)
            {
                // Meter values are in hundredths, matching the -4800..0 scale, so dividing by 100
                // shows whole units, e.g. -2400 shows as -24.
                this.lbaGain.MyText = string.Format("{0}:{1}", Resources.EQView_Gain, this._camParam.MixGainMeter.Value / 100);
            }
        } 

        #region 组件初始化

        private void panel_Body_Click(object sender, EventArgs e)
        {

        }   

        private void lbaGain_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Assigning null to CamParam detaches Meter_Changed from the shared gain meter before
        /// disposal, so that meter no longer holds or calls this control; UpdateParam does nothing
        /// on null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.CamParam = null;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every child except the title label sits inside panel_Body. The gain meter is created
        /// hidden and placed outside the panel's width, so lbaGain's text is the only on-screen
        /// gain reading.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChanAutoMixerControl));
            this.panel_Body = new UPanel();
            this.lbaGain = new MyLabel();
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.myTextBox_Priority = new MyUpdownControl();
            this.label_Priority = new System.Windows.Forms.Label();
            this.checkedButton_AutoMix = new CheckedButton();
            this.myTextBox_Gain = new MyTextBox();
            this.levelDisplay_InMeter = new LevelDisplay();
            this.levelDisplay_GainMeter = new LevelDisplay();
            this.label_Title = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Body
            // 
            this.panel_Body.BackColor = System.Drawing.Color.Transparent;
            this.panel_Body.Controls.Add(this.lbaGain);
            this.panel_Body.Controls.Add(this.levelTrackBar_Gain);
            this.panel_Body.Controls.Add(this.myTextBox_Priority);
            this.panel_Body.Controls.Add(this.label_Priority);
            this.panel_Body.Controls.Add(this.checkedButton_AutoMix);
            this.panel_Body.Controls.Add(this.myTextBox_Gain);
            this.panel_Body.Controls.Add(this.levelDisplay_InMeter);
            this.panel_Body.Controls.Add(this.levelDisplay_GainMeter);
            this.panel_Body.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel_Body.IsDisplay3DBoder = false;
            this.panel_Body.IsOpenSign = false;
            this.panel_Body.Location = new System.Drawing.Point(0, 18);
            this.panel_Body.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Body.Name = "panel_Body";
            this.panel_Body.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Body.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Body.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Body.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.panel_Body.PenWidth = 2F;
            this.panel_Body.Selected = false;
            this.panel_Body.ShowText = "";
            this.panel_Body.Size = new System.Drawing.Size(65, 284);
            this.panel_Body.TabIndex = 2;
            this.panel_Body.TBackColor = System.Drawing.Color.Transparent;
            this.panel_Body.UnEnabledColor = System.Drawing.Color.DimGray;
            this.panel_Body.Click += new System.EventHandler(this.panel_Body_Click);
            // 
            // lbaGain
            // 
            this.lbaGain.BackColor = System.Drawing.Color.Transparent;
            this.lbaGain.ControlId = ((ushort)(0));
            this.lbaGain.CurrentValue = null;
            this.lbaGain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbaGain.ForeColor = System.Drawing.Color.White;
            this.lbaGain.IsExternalPaint = false;
            this.lbaGain.IsSetp = false;
            this.lbaGain.LinkControlId = ((ushort)(0)); 
            this.lbaGain.Location = new System.Drawing.Point(6, 212);
            this.lbaGain.MyCursor = System.Windows.Forms.Cursors.Default;
            this.lbaGain.MyText = "";
            this.lbaGain.Name = "lbaGain";
            this.lbaGain.Size = new System.Drawing.Size(56, 15);
            this.lbaGain.TabIndex = 8;
            this.lbaGain.Text = "myLabel1";
            this.lbaGain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; 
            this.lbaGain.Click += new System.EventHandler(this.lbaGain_Click);
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImage = global::Ixdenex.app.Properties.Resources.滑块轨道;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Ixdenex.app.Properties.Resources.mo_滑块;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlId = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
                -72,
                12};
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.IsUseBackImageLine = false;
            this.levelTrackBar_Gain.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(35, 11);
            this.levelTrackBar_Gain.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Front;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(25, 170);
            this.levelTrackBar_Gain.TabIndex = 0;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // myTextBox_Priority
            // 
            this.myTextBox_Priority.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Priority.ControlId = ((ushort)(0));
            this.myTextBox_Priority.CurrentValue = 0;
            this.myTextBox_Priority.DecimalOffset = 0;
            this.myTextBox_Priority.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Priority.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Priority.IsDisRealValue = true;
            this.myTextBox_Priority.IsExternalPaint = false;
            this.myTextBox_Priority.IsNumberText = true;
            this.myTextBox_Priority.IsRestricted = false;
            this.myTextBox_Priority.IsSetp = false;
            this.myTextBox_Priority.LinkControlId = ((ushort)(0));
            this.myTextBox_Priority.Location = new System.Drawing.Point(22, 233);
            this.myTextBox_Priority.Margin = new System.Windows.Forms.Padding(1, 4, 3, 4);
            this.myTextBox_Priority.MaxLength = 2;
            this.myTextBox_Priority.MyPattern = "[1-9]";
            this.myTextBox_Priority.MyText = "0";
            this.myTextBox_Priority.Name = "myTextBox_Priority";
            this.myTextBox_Priority.ReadOnly = false;
            this.myTextBox_Priority.ShowInvert = false;
            this.myTextBox_Priority.Size = new System.Drawing.Size(40, 20);
            this.myTextBox_Priority.TabIndex = 2;
            this.myTextBox_Priority.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_Priority
            // 
            this.label_Priority.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Priority.ForeColor = System.Drawing.Color.White;
            this.label_Priority.Location = new System.Drawing.Point(0, 232);
            this.label_Priority.Margin = new System.Windows.Forms.Padding(0);
            this.label_Priority.Name = "label_Priority";
            this.label_Priority.Size = new System.Drawing.Size(25, 20);
            this.label_Priority.TabIndex = 6;
            this.label_Priority.Text = "PR";
            this.label_Priority.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_AutoMix
            // 
            this.checkedButton_AutoMix.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_AutoMix.Checked = false;
            this.checkedButton_AutoMix.CheckedBackPic = global::Ixdenex.app.Properties.Resources.push_button2;
            this.checkedButton_AutoMix.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_AutoMix.CheckText = null;
            this.checkedButton_AutoMix.ControlId = ((ushort)(0));
            this.checkedButton_AutoMix.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_AutoMix.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_AutoMix.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_AutoMix.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_AutoMix.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_AutoMix.IsAutoSpiltStretchGb = true;
            this.checkedButton_AutoMix.IsChangeMvColor = false;
            this.checkedButton_AutoMix.IsExternalPaint = false;
            this.checkedButton_AutoMix.IsSetp = false;
            this.checkedButton_AutoMix.LinkControlId = ((ushort)(0));
            this.checkedButton_AutoMix.Location = new System.Drawing.Point(4, 264);
            this.checkedButton_AutoMix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedButton_AutoMix.MyText = "Mute";
            this.checkedButton_AutoMix.Name = "checkedButton_AutoMix";
            this.checkedButton_AutoMix.ShowCheckedPic = true;
            this.checkedButton_AutoMix.ShowMytext = false;
            this.checkedButton_AutoMix.ShowPic = true;
            this.checkedButton_AutoMix.ShowRound = false;
            this.checkedButton_AutoMix.ShowText = true;
            this.checkedButton_AutoMix.Size = new System.Drawing.Size(56, 16);
            this.checkedButton_AutoMix.TabIndex = 3;
            this.checkedButton_AutoMix.TabStop = false;
            this.checkedButton_AutoMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_AutoMix.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_AutoMix.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.push_buttom;
            this.checkedButton_AutoMix.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_AutoMix.UnCheckText = null;
            this.checkedButton_AutoMix.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_AutoMix.UnEnabledColors = null;
            this.checkedButton_AutoMix.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_AutoMix.UnEnablePic")));
            this.checkedButton_AutoMix.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsFloat = true;
            this.myTextBox_Gain.IsLimiter = false;
            this.myTextBox_Gain.IsNegative = true;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(4, 189);
            this.myTextBox_Gain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myTextBox_Gain.MaxLength = 4;
            this.myTextBox_Gain.MaxVal = 0F;
            this.myTextBox_Gain.MinVal = 0F;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.RegexString = "";
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(58, 16);
            this.myTextBox_Gain.TabIndex = 1;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelDisplay_InMeter
            // 
            this.levelDisplay_InMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_InMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_InMeter.ControlId = ((ushort)(0));
            this.levelDisplay_InMeter.CurrentValue = -48F;
            this.levelDisplay_InMeter.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_InMeter.DividedPoints = new float[] {
                -6000F,
                -4800F,
                -3600F,
                -2400F,
                -1200F,
                0F,
                1200F,
                2400F};
            this.levelDisplay_InMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.电平;
            this.levelDisplay_InMeter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_InMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_InMeter.IsExternalPaint = false;
            this.levelDisplay_InMeter.IsLimitMeterValue = false;
            this.levelDisplay_InMeter.IsSetp = false;
            this.levelDisplay_InMeter.IsUpToDown = false;
            this.levelDisplay_InMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_InMeter.Location = new System.Drawing.Point(13, 11);
            this.levelDisplay_InMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_InMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Front;
            this.levelDisplay_InMeter.MarkWidth = 30;
            this.levelDisplay_InMeter.MaxValue = 2400F;
            this.levelDisplay_InMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.电平2;
            this.levelDisplay_InMeter.MinMeterValue = 0F;
            this.levelDisplay_InMeter.MinValue = -6000F;
            this.levelDisplay_InMeter.MyText = "";
            this.levelDisplay_InMeter.Name = "levelDisplay_InMeter";
            this.levelDisplay_InMeter.Size = new System.Drawing.Size(14, 170);
            this.levelDisplay_InMeter.TabIndex = 0;
            this.levelDisplay_InMeter.TabStop = false;
            this.levelDisplay_InMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_InMeter.ValueDecimalOffset = 0;
            // 
            // levelDisplay_GainMeter
            // 
            this.levelDisplay_GainMeter.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GainMeter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GainMeter.ControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.CurrentValue = -48F;
            this.levelDisplay_GainMeter.DividedPoints = new float[] {
                -4800F,
                -3200F,
                -2400F,
                -1600F,
                -800F,
                0F};
            this.levelDisplay_GainMeter.DownToUpImage = global::Ixdenex.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_GainMeter.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GainMeter.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GainMeter.IsExternalPaint = false;
            this.levelDisplay_GainMeter.IsLimitMeterValue = false;
            this.levelDisplay_GainMeter.IsSetp = false;
            this.levelDisplay_GainMeter.IsUpToDown = false;
            this.levelDisplay_GainMeter.LinkControlId = ((ushort)(0));
            this.levelDisplay_GainMeter.Location = new System.Drawing.Point(145, 257);
            this.levelDisplay_GainMeter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelDisplay_GainMeter.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Front;
            this.levelDisplay_GainMeter.MarkWidth = 30;
            this.levelDisplay_GainMeter.MaxValue = 0F;
            this.levelDisplay_GainMeter.MeterBackImage = global::Ixdenex.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            this.levelDisplay_GainMeter.MinMeterValue = 0F;
            this.levelDisplay_GainMeter.MinValue = -4800F;
            this.levelDisplay_GainMeter.MyText = "";
            this.levelDisplay_GainMeter.Name = "levelDisplay_GainMeter";
            this.levelDisplay_GainMeter.Size = new System.Drawing.Size(16, 16);
            this.levelDisplay_GainMeter.TabIndex = 1;
            this.levelDisplay_GainMeter.TabStop = false;
            this.levelDisplay_GainMeter.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GainMeter.ValueDecimalOffset = 0;
            this.levelDisplay_GainMeter.Visible = false;
            // 
            // label_Title
            // 
            this.label_Title.AutoEllipsis = true;
            this.label_Title.BackColor = System.Drawing.Color.Transparent;
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Image = global::Ixdenex.app.Properties.Resources._0_0;
            this.label_Title.Location = new System.Drawing.Point(6, 5);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(56, 17);
            this.label_Title.TabIndex = 3;
            this.label_Title.Text = "输入1";
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // ChanAutoMixerControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(36, 36, 37);
            this.BackgroundImage = global::Ixdenex.app.Properties.Resources.mo_底框;
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.panel_Body);
            this.Name = "ChanAutoMixerControl";
            this.Size = new System.Drawing.Size(66, 306);
            this.panel_Body.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
