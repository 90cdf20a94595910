/*
 * Lays out and drives a panel of knobs, number boxes, level meters and a curve diagram for one
 * channel's compression settings, which are held in a CompressViewData. The constructor builds the
 * controls and then applies the Input side. Init later swaps in the meter and diagram scales.
 * Assigning data through CompViewData or the base ViewData pushes every ComParam field into the
 * controls in one pass. ChangeLanguage reloads the visible texts from resources, and the reset
 * button asks for confirmation before passing the reset of the shown side to the base view.
 */
namespace Ixdenex.app.View.SimpleView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ixdenex.app.Properties;
    using Ixdenex.app.ThemeForm;
    using Ixdenex.bas.Manager;
    using Ixdenex.gui;
    using Ixdenex.gui.Lib;
    using Ixdenex.gui.UserControls;
    using Ixdenex.gui.UserControls.Diagram;

    /// <summary>
    /// ToolboxItem(false) keeps the view out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class CompressView : BaseView
    {
        private CheckedButton checkedButton_ByPass;
        private CompDiagram compDiagram;
        /// <summary>
        /// Stays null until data is assigned, and UpdateParam does nothing meanwhile, so the
        /// controls keep their designer values.
        /// </summary>
        private CompressViewData _compViewData;
        /// <summary>
        /// Channel selector whose side SetView keeps equal to the view's own.
        /// </summary>
        private FastChannels fastChannels1;
        private Label label_GR;
        private Label label_ThresHold;
        private TurnKnob turnKnob_ThresHold;
        private MyTextBox myTextBox_ThresHold;
        private Label label_Decay;
        private TurnKnob turnKnob_Decay;
        private MyTextBox myTextBox_Decay;
        private LevelDisplay levelDisplay_GR;
        private Label label_Output;
        private LevelDisplay levelDisplay_Output;
        private MyTextBox myTextBox_Attack;
        private TurnKnob turnKnob_Attack;
        private Label label_Attack;
        private MyTextBox myTextBox_Ratio;
        private TurnKnob turnKnob_Ratio;
        private Label label_Ratio;
        /// <summary>
        /// A CheckedButton used only as a push button; its Click opens the reset confirmation.
        /// </summary>
        private CheckedButton normalButton_ResetAll;
        /// <summary>
        /// Hidden in the layout, yet UpdateParam still sets it from CGain together with
        /// myTextBox_Gain.
        /// </summary>
        private LevelTrackBar levelTrackBar_Output;
        private MyTextBox myTextBox_Gain;
        private Label label_DecayUnit;
        private Label label_AttackUnit;
        private Label label_ThresHoldUnit;

        /// <summary>
        /// Built with the Input view type, and SetView repeats it so the channel selector and
        /// background colour follow it.
        /// </summary>
        public CompressView()
            : base(EViewType.Input, true)
        {
            this.InitializeComponent();
            // InitializeComponent must run first, because SetView writes to fastChannels1, which
            // is created there.
            this.SetView(EViewType.Input);
        }

        public CompressViewData CompViewData
        {
            get { return this._compViewData; }
            set
            {
                // Assigning new data always refreshes every control, so callers need not call
                // UpdateParam themselves.
                this._compViewData = value; this.UpdateParam();
            }
        }

        /// <summary>
        /// Gives base-typed access to the same field as CompViewData, so reading it returns null
        /// until data is assigned.
        /// </summary>
        public override IViewData ViewData
        {
            get { return this.CompViewData; }
            // The cast throws InvalidCastException for any other IViewData type; null passes
            // through and leaves the controls unchanged.
            set { this.CompViewData = (CompressViewData)value; }
        }

        /// <summary>
        /// The base view cleanup runs first, and then Dispose is called through the base class; the
        /// view must not be used after this call.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            base.Dispose();
        }

        /// <summary>
        /// Must run after the constructor, because it writes to controls that InitializeComponent
        /// creates.
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Init replaces the designer's axis range and tick sets; the Output meter points stay
            // inside its MinValue and MaxValue of -6000 to 1200.
            this.compDiagram.InitCoordRange(-48, 0, 6, 0, -48, -6);
            this.levelDisplay_GR.DividedPoints = new float[] { -3000, -2400, -1800, -1200, -600, 0 };
            this.levelDisplay_Output.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200 };
            this.levelTrackBar_Output.DividedPoints = new int[] { -2400, -1800, -1200, -600, 0, 600, 1200, 1600, 1800, 2400, 3000 };
        }

        /// <summary>
        /// The constructor calls this as well, so it may only touch controls that
        /// InitializeComponent has already created.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            this.fastChannels1.InOrOut = inOrOut;
            // This overrides the BackColor set in InitializeComponent, so the configured colour
            // wins on every SetView call.
            this.BackColor = Ixdenex.bas.Helper.ConfigHelper.GetColor(Ixdenex.app.Configuration.DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        /// Knob and number box for each parameter are set from the same ComParam field, so both
        /// always show one value; nothing happens while no data is assigned.
        /// </summary>
        private void UpdateParam()
        {
            if (this._compViewData != null)
            {
                // The diagram receives the ComParam object itself rather than single values, so it
                // draws from the same instance that the knobs and boxes are filled from.
                this.compDiagram.CompParam = this._compViewData.ComParam;
                this.levelDisplay_GR.Value = this._compViewData.ComParam.GR;
                this.levelDisplay_Output.Value = this._compViewData.ComParam.OutputMeter;
                this.turnKnob_ThresHold.Value = this._compViewData.ComParam.CThresHold;
                this.turnKnob_Ratio.Value = this._compViewData.ComParam.CRatio;
                this.turnKnob_Attack.Value = this._compViewData.ComParam.CAttack;
                this.turnKnob_Decay.Value = this._compViewData.ComParam.CDecay;

                this.myTextBox_ThresHold.Value = this._compViewData.ComParam.CThresHold;
                this.myTextBox_Ratio.Value = this._compViewData.ComParam.CRatio;
                this.myTextBox_Attack.Value = this._compViewData.ComParam.CAttack;
                this.myTextBox_Decay.Value = this._compViewData.ComParam.CDecay;

                this.levelTrackBar_Output.Value = this._compViewData.ComParam.CGain;
                this.myTextBox_Gain.Value = this._compViewData.ComParam.CGain;
                // Bypass goes to the button, whose two captions are the ones ChangeLanguage sets.
                this.checkedButton_ByPass.Value = this._compViewData.ComParam.Bypass;

                // The subtitle carries the channel name so the panel shows which channel it edits.
                this.SubTitleValue = this._compViewData.ChannelName;
            }
        }

        /// <summary>
        /// Replaces the designer texts with resource strings for the current language; the unit
        /// labels keep their fixed designer texts.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            this.label_GR.Text = Resources.CompressView_GR;
            this.label_Output.Text = Resources.CompressView_Output;
            this.label_Attack.Text = Resources.CompressView_Attack;
            this.label_Decay.Text = Resources.CompressView_Decay;
            this.label_Ratio.Text = Resources.CompressView_Ratio;
            // The threshold label and bypass texts reuse strings from the AGC and Delay views.
            this.label_ThresHold.Text = Resources.AGCView_ThresHold;
            this.checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            this.checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            this.normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            this.Title = Resources.CompressView_Text;
        }

        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            MsgForm f = new MsgForm(Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // Defaults are restored only when the dialog returns OK; any other result leaves the
            // values as they are.
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Resets the side this view currently shows, input or output.
                this.ResetViewData(this.InOrOut);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is released here
            // explicitly.
            f.Dispose();
        }

        /// <summary>
        /// Creates every control, sets its properties and adds it to Controls while layout is
        /// suspended, so layout runs once at ResumeLayout and PerformLayout. The only event wired
        /// here is the reset button's Click, and SetView later replaces the BackColor set at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CompressView));
            this.label_GR = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Ixdenex.gui.UserControls.LevelDisplay();
            this.levelDisplay_GR = new Ixdenex.gui.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Ixdenex.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Ixdenex.gui.UserControls.TurnKnob();
            this.turnKnob_ThresHold = new Ixdenex.gui.UserControls.TurnKnob();
            this.checkedButton_ByPass = new Ixdenex.gui.UserControls.CheckedButton();
            this.myTextBox_Attack = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Attack = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_Attack = new System.Windows.Forms.Label();
            this.myTextBox_Ratio = new Ixdenex.gui.UserControls.MyTextBox();
            this.turnKnob_Ratio = new Ixdenex.gui.UserControls.TurnKnob();
            this.label_Ratio = new System.Windows.Forms.Label();
            this.compDiagram = new Ixdenex.gui.UserControls.Diagram.CompDiagram();
            this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
            this.levelTrackBar_Output = new Ixdenex.gui.UserControls.LevelTrackBar();
            this.myTextBox_Gain = new Ixdenex.gui.UserControls.MyTextBox();
            this.label_DecayUnit = new System.Windows.Forms.Label();
            this.label_AttackUnit = new System.Windows.Forms.Label();
            this.label_ThresHoldUnit = new System.Windows.Forms.Label();
            this.fastChannels1 = new FastChannels();
            this.SuspendLayout();
            // label_GR
            // 
            this.label_GR.AutoSize = true;
            this.label_GR.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GR.Location = new System.Drawing.Point(21, 28);
            this.label_GR.Name = "label_GR";
            this.label_GR.Size = new System.Drawing.Size(41, 12);
            this.label_GR.TabIndex = 1;
            this.label_GR.Text = "压缩量";
            this.label_GR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(85, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(88, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Decay
            // 
            this.label_Decay.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(249, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(74, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(275, 28);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(29, 12);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Output.Visible = false;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlId = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        1200F};
            this.levelDisplay_Output.DownToUpImage = global::Ixdenex.app.Properties.Resources.电平;
            this.levelDisplay_Output.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsLimitMeterValue = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlId = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(284, 46);
            this.levelDisplay_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right_CenterMiddle;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 1200F;
            this.levelDisplay_Output.MeterBackImage = global::Ixdenex.app.Properties.Resources.电平2;
            this.levelDisplay_Output.MinMeterValue = 0F;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 146);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.TabStop = false;
            this.levelDisplay_Output.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // levelDisplay_GR
            // 
            this.levelDisplay_GR.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_GR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_GR.ControlId = ((ushort)(0));
            this.levelDisplay_GR.CurrentValue = 0F;
            this.levelDisplay_GR.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_GR.DownToUpImage = global::Ixdenex.app.Properties.Resources.电平;
            this.levelDisplay_GR.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelDisplay_GR.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_GR.IsExternalPaint = false;
            this.levelDisplay_GR.IsLimitMeterValue = false;
            this.levelDisplay_GR.IsSetp = false;
            this.levelDisplay_GR.IsUpToDown = true;
            this.levelDisplay_GR.LinkControlId = ((ushort)(0));
            this.levelDisplay_GR.Location = new System.Drawing.Point(19, 46);
            this.levelDisplay_GR.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Left_CenterMiddle;
            this.levelDisplay_GR.MarkWidth = 20;
            this.levelDisplay_GR.MaxValue = 0F;
            this.levelDisplay_GR.MeterBackImage = global::Ixdenex.app.Properties.Resources.电平2;
            this.levelDisplay_GR.MinMeterValue = 0F;
            this.levelDisplay_GR.MinValue = -48F;
            this.levelDisplay_GR.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.levelDisplay_GR.Name = "levelDisplay_GR";
            this.levelDisplay_GR.Size = new System.Drawing.Size(35, 146);
            this.levelDisplay_GR.TabIndex = 5;
            this.levelDisplay_GR.TabStop = false;
            this.levelDisplay_GR.UpToDownImage = global::Ixdenex.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_GR.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Decay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Decay.BackgroundImage")));
            this.myTextBox_Decay.ControlId = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsFloat = false;
            this.myTextBox_Decay.IsLimiter = false;
            this.myTextBox_Decay.IsNegative = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlId = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(260, 311);
            this.myTextBox_Decay.MaxLength = 5;
            this.myTextBox_Decay.MaxVal = 0F;
            this.myTextBox_Decay.MinVal = 0F;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.RegexString = "";
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(44, 16);
            this.myTextBox_Decay.TabIndex = 4;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ThresHold.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_ThresHold.BackgroundImage")));
            this.myTextBox_ThresHold.ControlId = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsFloat = true;
            this.myTextBox_ThresHold.IsLimiter = false;
            this.myTextBox_ThresHold.IsNegative = true;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlId = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(100, 311);
            this.myTextBox_ThresHold.MaxLength = 4;
            this.myTextBox_ThresHold.MaxVal = 0F;
            this.myTextBox_ThresHold.MinVal = 0F;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.RegexString = "";
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(44, 16);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlId = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlId = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(260, 265);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(40, 42);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TabStop = false;
            this.turnKnob_Decay.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobBackGroundImage")));
            this.turnKnob_Decay.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.TurnKnobImage")));
            this.turnKnob_Decay.UnEnableKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Decay.UnEnableKnobImage")));
            // 
            // turnKnob_ThresHold
            // 
            this.turnKnob_ThresHold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_ThresHold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_ThresHold.ControlId = ((ushort)(0));
            this.turnKnob_ThresHold.CurrentValue = -100;
            this.turnKnob_ThresHold.DecimalOffset = 1;
            this.turnKnob_ThresHold.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_ThresHold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_ThresHold.IsCustChangeValue = false;
            this.turnKnob_ThresHold.IsExternalPaint = false;
            this.turnKnob_ThresHold.IsSetp = true;
            this.turnKnob_ThresHold.IsStepChangeVale = false;
            this.turnKnob_ThresHold.LinkControlId = ((ushort)(0));
            this.turnKnob_ThresHold.Location = new System.Drawing.Point(100, 265);
            this.turnKnob_ThresHold.MyStepValue = 1;
            this.turnKnob_ThresHold.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.turnKnob_ThresHold.Name = "turnKnob_ThresHold";
            this.turnKnob_ThresHold.Size = new System.Drawing.Size(40, 42);
            this.turnKnob_ThresHold.StepCount = 60;
            this.turnKnob_ThresHold.StepValue = 30;
            this.turnKnob_ThresHold.TabIndex = 0;
            this.turnKnob_ThresHold.TabStop = false;
            this.turnKnob_ThresHold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobBackGroundImage")));
            this.turnKnob_ThresHold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.TurnKnobImage")));
            this.turnKnob_ThresHold.UnEnableKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_ThresHold.UnEnableKnobImage")));
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = global::Ixdenex.app.Properties.Resources.扩展器_button2;
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlId = ((ushort)(0));
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGb = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlId = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(179, 336);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = true;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(60, 20);
            this.checkedButton_ByPass.TabIndex = 5;
            this.checkedButton_ByPass.TabStop = false;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_ByPass.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.扩展器_button;
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // myTextBox_Attack
            // 
            this.myTextBox_Attack.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Attack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Attack.BackgroundImage")));
            this.myTextBox_Attack.ControlId = ((ushort)(0));
            this.myTextBox_Attack.CurrentValue = null;
            this.myTextBox_Attack.DecimalOffset = 0;
            this.myTextBox_Attack.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Attack.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Attack.IsDisRealValue = true;
            this.myTextBox_Attack.IsExternalPaint = false;
            this.myTextBox_Attack.IsFloat = false;
            this.myTextBox_Attack.IsLimiter = false;
            this.myTextBox_Attack.IsNegative = false;
            this.myTextBox_Attack.IsNumberText = true;
            this.myTextBox_Attack.IsRestricted = false;
            this.myTextBox_Attack.IsSetp = false;
            this.myTextBox_Attack.LinkControlId = ((ushort)(0));
            this.myTextBox_Attack.Location = new System.Drawing.Point(180, 311);
            this.myTextBox_Attack.MaxLength = 5;
            this.myTextBox_Attack.MaxVal = 0F;
            this.myTextBox_Attack.MinVal = 0F;
            this.myTextBox_Attack.MyPattern = "[1-9]";
            this.myTextBox_Attack.MyText = "";
            this.myTextBox_Attack.Name = "myTextBox_Attack";
            this.myTextBox_Attack.ReadOnly = false;
            this.myTextBox_Attack.RegexString = "";
            this.myTextBox_Attack.SelectionLength = 0;
            this.myTextBox_Attack.SelectionStart = 0;
            this.myTextBox_Attack.ShowInvert = false;
            this.myTextBox_Attack.Size = new System.Drawing.Size(44, 16);
            this.myTextBox_Attack.TabIndex = 3;
            this.myTextBox_Attack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Attack
            // 
            this.turnKnob_Attack.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Attack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Attack.ControlId = ((ushort)(0));
            this.turnKnob_Attack.CurrentValue = -100;
            this.turnKnob_Attack.DecimalOffset = 0;
            this.turnKnob_Attack.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Attack.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Attack.IsCustChangeValue = false;
            this.turnKnob_Attack.IsExternalPaint = false;
            this.turnKnob_Attack.IsSetp = false;
            this.turnKnob_Attack.IsStepChangeVale = false;
            this.turnKnob_Attack.LinkControlId = ((ushort)(0));
            this.turnKnob_Attack.Location = new System.Drawing.Point(180, 265);
            this.turnKnob_Attack.MyStepValue = 1;
            this.turnKnob_Attack.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.turnKnob_Attack.Name = "turnKnob_Attack";
            this.turnKnob_Attack.Size = new System.Drawing.Size(40, 42);
            this.turnKnob_Attack.StepCount = 60;
            this.turnKnob_Attack.StepValue = 4;
            this.turnKnob_Attack.TabIndex = 4;
            this.turnKnob_Attack.TabStop = false;
            this.turnKnob_Attack.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobBackGroundImage")));
            this.turnKnob_Attack.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.TurnKnobImage")));
            this.turnKnob_Attack.UnEnableKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Attack.UnEnableKnobImage")));
            // 
            // label_Attack
            // 
            this.label_Attack.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Attack.Location = new System.Drawing.Point(158, 225);
            this.label_Attack.Name = "label_Attack";
            this.label_Attack.Size = new System.Drawing.Size(95, 16);
            this.label_Attack.TabIndex = 8;
            this.label_Attack.Text = "启动时间";
            this.label_Attack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_Ratio
            // 
            this.myTextBox_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_Ratio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("myTextBox_Ratio.BackgroundImage")));
            this.myTextBox_Ratio.ControlId = ((ushort)(0));
            this.myTextBox_Ratio.CurrentValue = null;
            this.myTextBox_Ratio.DecimalOffset = 1;
            this.myTextBox_Ratio.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Ratio.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Ratio.IsDisRealValue = true;
            this.myTextBox_Ratio.IsExternalPaint = false;
            this.myTextBox_Ratio.IsFloat = true;
            this.myTextBox_Ratio.IsLimiter = false;
            this.myTextBox_Ratio.IsNegative = false;
            this.myTextBox_Ratio.IsNumberText = true;
            this.myTextBox_Ratio.IsRestricted = false;
            this.myTextBox_Ratio.IsSetp = false;
            this.myTextBox_Ratio.LinkControlId = ((ushort)(0));
            this.myTextBox_Ratio.Location = new System.Drawing.Point(20, 311);
            this.myTextBox_Ratio.MaxLength = 4;
            this.myTextBox_Ratio.MaxVal = 0F;
            this.myTextBox_Ratio.MinVal = 0F;
            this.myTextBox_Ratio.MyPattern = "[1-9]";
            this.myTextBox_Ratio.MyText = "";
            this.myTextBox_Ratio.Name = "myTextBox_Ratio";
            this.myTextBox_Ratio.ReadOnly = false;
            this.myTextBox_Ratio.RegexString = "";
            this.myTextBox_Ratio.SelectionLength = 0;
            this.myTextBox_Ratio.SelectionStart = 0;
            this.myTextBox_Ratio.ShowInvert = false;
            this.myTextBox_Ratio.Size = new System.Drawing.Size(44, 16);
            this.myTextBox_Ratio.TabIndex = 2;
            this.myTextBox_Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Ratio
            // 
            this.turnKnob_Ratio.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Ratio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Ratio.ControlId = ((ushort)(0));
            this.turnKnob_Ratio.CurrentValue = -100;
            this.turnKnob_Ratio.DecimalOffset = 1;
            this.turnKnob_Ratio.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Ratio.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Ratio.IsCustChangeValue = false;
            this.turnKnob_Ratio.IsExternalPaint = false;
            this.turnKnob_Ratio.IsSetp = false;
            this.turnKnob_Ratio.IsStepChangeVale = false;
            this.turnKnob_Ratio.LinkControlId = ((ushort)(0));
            this.turnKnob_Ratio.Location = new System.Drawing.Point(20, 265);
            this.turnKnob_Ratio.MyStepValue = 1;
            this.turnKnob_Ratio.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.turnKnob_Ratio.Name = "turnKnob_Ratio";
            this.turnKnob_Ratio.Size = new System.Drawing.Size(40, 42);
            this.turnKnob_Ratio.StepCount = 60;
            this.turnKnob_Ratio.StepValue = 4;
            this.turnKnob_Ratio.TabIndex = 2;
            this.turnKnob_Ratio.TabStop = false;
            this.turnKnob_Ratio.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobBackGroundImage")));
            this.turnKnob_Ratio.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.TurnKnobImage")));
            this.turnKnob_Ratio.UnEnableKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Ratio.UnEnableKnobImage")));
            // 
            // label_Ratio
            // 
            this.label_Ratio.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Ratio.Location = new System.Drawing.Point(18, 225);
            this.label_Ratio.Name = "label_Ratio";
            this.label_Ratio.Size = new System.Drawing.Size(50, 16);
            this.label_Ratio.TabIndex = 13;
            this.label_Ratio.Text = "比率";
            this.label_Ratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // compDiagram
            // 
            this.compDiagram.CompParam = null;
            this.compDiagram.FeqrXPoints = new float[] {
        60F,
        54F,
        48F,
        42F,
        36F,
        30F,
        24F,
        18F,
        12F,
        6F,
        0F};
            this.compDiagram.Font = new System.Drawing.Font("Microsoft YaHei", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.compDiagram.GridBackColor = System.Drawing.Color.Black;
            this.compDiagram.GridBackImage = null;
            this.compDiagram.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(35)))), ((int)(((byte)(38)))));
            this.compDiagram.GridNotMarkWidth = 10;
            this.compDiagram.GridPadding = new System.Windows.Forms.Padding(0);
            this.compDiagram.LineColor = System.Drawing.Color.White;
            this.compDiagram.Location = new System.Drawing.Point(64, 28);
            this.compDiagram.MarkAround = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.compDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.compDiagram.Name = "compDiagram";
            this.compDiagram.Size = new System.Drawing.Size(193, 189);
            this.compDiagram.TabIndex = 11;
            this.compDiagram.TabStop = false;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = global::Ixdenex.app.Properties.Resources.扩展器_button2;
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlId = ((ushort)(0));
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGb = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(259, 336);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = true;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(60, 20);
            this.normalButton_ResetAll.TabIndex = 6;
            this.normalButton_ResetAll.TabStop = false;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
            this.normalButton_ResetAll.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.扩展器_button2;
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = global::Ixdenex.app.Properties.Resources.Track_VerticalBtn;
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlId = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.DividedPoints = new int[] {
        -48,
        30};
            this.levelTrackBar_Output.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.IsUseBackImageLine = false;
            this.levelTrackBar_Output.LinkControlId = ((ushort)(0));
            this.levelTrackBar_Output.Location = new System.Drawing.Point(612, 83);
            this.levelTrackBar_Output.MarkAlign = Ixdenex.gui.Lib.MarkAlign.Right_CenterMiddle;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = global::Ixdenex.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(41, 136);
            this.levelTrackBar_Output.TabIndex = 14;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            this.levelTrackBar_Output.Visible = false;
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
            this.myTextBox_Gain.Location = new System.Drawing.Point(600, 224);
            this.myTextBox_Gain.MaxLength = 0;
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 0;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Visible = false;
            // 
            // label_DecayUnit
            // 
            this.label_DecayUnit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_DecayUnit.Location = new System.Drawing.Point(261, 242);
            this.label_DecayUnit.Name = "label_DecayUnit";
            this.label_DecayUnit.Size = new System.Drawing.Size(40, 16);
            this.label_DecayUnit.TabIndex = 15;
            this.label_DecayUnit.Text = "(ms)";
            this.label_DecayUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_AttackUnit
            // 
            this.label_AttackUnit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_AttackUnit.Location = new System.Drawing.Point(179, 242);
            this.label_AttackUnit.Name = "label_AttackUnit";
            this.label_AttackUnit.Size = new System.Drawing.Size(40, 16);
            this.label_AttackUnit.TabIndex = 16;
            this.label_AttackUnit.Text = "(ms)";
            this.label_AttackUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHoldUnit
            // 
            this.label_ThresHoldUnit.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHoldUnit.Location = new System.Drawing.Point(104, 242);
            this.label_ThresHoldUnit.Name = "label_ThresHoldUnit";
            this.label_ThresHoldUnit.Size = new System.Drawing.Size(49, 16);
            this.label_ThresHoldUnit.TabIndex = 18;
            this.label_ThresHoldUnit.Text = "(dBFS)";
            this.label_ThresHoldUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fastChannels1
            // 
            this.fastChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastChannels1.BackgroundImage = global::Ixdenex.app.Properties.Resources.DownArrow;
            this.fastChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastChannels1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fastChannels1.InOrOut = Ixdenex.gui.EViewType.Input;
            this.fastChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastChannels1.Name = "fastChannels1";
            this.fastChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastChannels1.TabIndex = 28;
            // 
            // CompressView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.fastChannels1);
            this.Controls.Add(this.label_ThresHoldUnit);
            this.Controls.Add(this.label_AttackUnit);
            this.Controls.Add(this.label_DecayUnit);
            this.Controls.Add(this.label_Ratio);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.myTextBox_Ratio);
            this.Controls.Add(this.turnKnob_Ratio);
            this.Controls.Add(this.myTextBox_Attack);
            this.Controls.Add(this.turnKnob_Attack);
            this.Controls.Add(this.label_Attack);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.levelDisplay_GR);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_ThresHold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.label_GR);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Controls.Add(this.compDiagram);
            this.IsShowTitle = true;
            this.MaxminRec = new System.Drawing.Rectangle(307, 1, 16, 16);
            this.Name = "CompressView";
            this.Size = new System.Drawing.Size(343, 365);
            this.Title = "压缩器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
