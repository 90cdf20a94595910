namespace Ixdenex.app.UserControls.Component
{
    partial class MixerOutputControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.checkedButton_USB = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_TEL = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_0 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_15 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_14 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_1 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_13 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_2 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_12 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_3 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_11 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_4 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_10 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_5 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_9 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_6 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_8 = new Ixdenex.gui.UserControls.CheckedButton();
            this.checkedButton_OutAllMixer_7 = new Ixdenex.gui.UserControls.CheckedButton();
            this.label_Out = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkedButton_USB
            // 
            this.checkedButton_USB.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_USB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_USB.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_USB.Checked = false;
            this.checkedButton_USB.CheckedBackPic = null;
            this.checkedButton_USB.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(200)))), ((int)(((byte)(205)))));
            this.checkedButton_USB.CheckText = null;
            this.checkedButton_USB.ControlId = ((ushort)(0));
            this.checkedButton_USB.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_USB.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_USB.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_USB.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_USB.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_USB.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_USB.IsAutoSpiltStretchGb = true;
            this.checkedButton_USB.IsChangeMvColor = false;
            this.checkedButton_USB.IsExternalPaint = false;
            this.checkedButton_USB.IsSetp = false;
            this.checkedButton_USB.LinkControlId = ((ushort)(0));
            this.checkedButton_USB.Location = new System.Drawing.Point(10, 272);
            this.checkedButton_USB.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_USB.MyText = "USB";
            this.checkedButton_USB.Name = "checkedButton_USB";
            this.checkedButton_USB.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_USB.ShowCheckedPic = true;
            this.checkedButton_USB.ShowMytext = true;
            this.checkedButton_USB.ShowPic = false;
            this.checkedButton_USB.ShowRound = false;
            this.checkedButton_USB.ShowText = true;
            this.checkedButton_USB.Size = new System.Drawing.Size(88, 25);
            this.checkedButton_USB.TabIndex = 156;
            this.checkedButton_USB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_USB.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_USB.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET1;
            this.checkedButton_USB.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(132)))), ((int)(((byte)(133)))));
            this.checkedButton_USB.UnCheckText = null;
            this.checkedButton_USB.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_USB.UnEnabledColors = null;
            this.checkedButton_USB.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_USB.UnEnableText = null;
            // 
            // checkedButton_TEL
            // 
            this.checkedButton_TEL.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_TEL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_TEL.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_TEL.Checked = false;
            this.checkedButton_TEL.CheckedBackPic = null;
            this.checkedButton_TEL.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_TEL.CheckText = null;
            this.checkedButton_TEL.ControlId = ((ushort)(0));
            this.checkedButton_TEL.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_TEL.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_TEL.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_TEL.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_TEL.ForeColor = System.Drawing.Color.White;
            this.checkedButton_TEL.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_TEL.IsAutoSpiltStretchGb = true;
            this.checkedButton_TEL.IsChangeMvColor = false;
            this.checkedButton_TEL.IsExternalPaint = false;
            this.checkedButton_TEL.IsSetp = false;
            this.checkedButton_TEL.LinkControlId = ((ushort)(0));
            this.checkedButton_TEL.Location = new System.Drawing.Point(10, 302);
            this.checkedButton_TEL.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_TEL.MyText = "TEL";
            this.checkedButton_TEL.Name = "checkedButton_TEL";
            this.checkedButton_TEL.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_TEL.ShowCheckedPic = true;
            this.checkedButton_TEL.ShowMytext = true;
            this.checkedButton_TEL.ShowPic = false;
            this.checkedButton_TEL.ShowRound = false;
            this.checkedButton_TEL.ShowText = true;
            this.checkedButton_TEL.Size = new System.Drawing.Size(88, 25);
            this.checkedButton_TEL.TabIndex = 157;
            this.checkedButton_TEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_TEL.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.TextVAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_TEL.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET1;
            this.checkedButton_TEL.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_TEL.UnCheckText = null;
            this.checkedButton_TEL.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_TEL.UnEnabledColors = null;
            this.checkedButton_TEL.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_TEL.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(10, 39);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_0.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 139;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_0.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_0.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_15
            // 
            this.checkedButton_OutAllMixer_15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_15.Checked = false;
            this.checkedButton_OutAllMixer_15.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_15.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_15.CheckText = null;
            this.checkedButton_OutAllMixer_15.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_15.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_15.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_15.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_15.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_15.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_15.IsSetp = false;
            this.checkedButton_OutAllMixer_15.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_15.Location = new System.Drawing.Point(58, 242);
            this.checkedButton_OutAllMixer_15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_15.MyText = "16";
            this.checkedButton_OutAllMixer_15.Name = "checkedButton_OutAllMixer_15";
            this.checkedButton_OutAllMixer_15.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_15.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_15.ShowMytext = true;
            this.checkedButton_OutAllMixer_15.ShowPic = true;
            this.checkedButton_OutAllMixer_15.ShowRound = false;
            this.checkedButton_OutAllMixer_15.ShowText = true;
            this.checkedButton_OutAllMixer_15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_15.TabIndex = 154;
            this.checkedButton_OutAllMixer_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_15.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_15.UnCheckText = null;
            this.checkedButton_OutAllMixer_15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_15.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_15.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_15.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_14
            // 
            this.checkedButton_OutAllMixer_14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton_OutAllMixer_14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_14.Checked = false;
            this.checkedButton_OutAllMixer_14.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_14.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_14.CheckText = null;
            this.checkedButton_OutAllMixer_14.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_14.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_14.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_14.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_14.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_14.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_14.IsSetp = false;
            this.checkedButton_OutAllMixer_14.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_14.Location = new System.Drawing.Point(10, 242);
            this.checkedButton_OutAllMixer_14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_14.MyText = "15";
            this.checkedButton_OutAllMixer_14.Name = "checkedButton_OutAllMixer_14";
            this.checkedButton_OutAllMixer_14.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_14.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_14.ShowMytext = true;
            this.checkedButton_OutAllMixer_14.ShowPic = true;
            this.checkedButton_OutAllMixer_14.ShowRound = false;
            this.checkedButton_OutAllMixer_14.ShowText = true;
            this.checkedButton_OutAllMixer_14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_14.TabIndex = 153;
            this.checkedButton_OutAllMixer_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_14.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_14.UnCheckText = null;
            this.checkedButton_OutAllMixer_14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_14.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_14.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_14.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_1
            // 
            this.checkedButton_OutAllMixer_1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_1.Checked = false;
            this.checkedButton_OutAllMixer_1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_1.CheckText = null;
            this.checkedButton_OutAllMixer_1.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_1.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_1.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_1.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_1.IsSetp = false;
            this.checkedButton_OutAllMixer_1.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Location = new System.Drawing.Point(58, 39);
            this.checkedButton_OutAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_1.MyText = "2";
            this.checkedButton_OutAllMixer_1.Name = "checkedButton_OutAllMixer_1";
            this.checkedButton_OutAllMixer_1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_1.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_1.ShowMytext = true;
            this.checkedButton_OutAllMixer_1.ShowPic = true;
            this.checkedButton_OutAllMixer_1.ShowRound = false;
            this.checkedButton_OutAllMixer_1.ShowText = true;
            this.checkedButton_OutAllMixer_1.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_1.TabIndex = 140;
            this.checkedButton_OutAllMixer_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_1.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_1.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_1.UnCheckText = null;
            this.checkedButton_OutAllMixer_1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_1.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_1.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_1.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_13
            // 
            this.checkedButton_OutAllMixer_13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_13.Checked = false;
            this.checkedButton_OutAllMixer_13.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_13.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_13.CheckText = null;
            this.checkedButton_OutAllMixer_13.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_13.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_13.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_13.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_13.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_13.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_13.IsSetp = false;
            this.checkedButton_OutAllMixer_13.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_13.Location = new System.Drawing.Point(58, 213);
            this.checkedButton_OutAllMixer_13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_13.MyText = "14";
            this.checkedButton_OutAllMixer_13.Name = "checkedButton_OutAllMixer_13";
            this.checkedButton_OutAllMixer_13.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_13.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_13.ShowMytext = true;
            this.checkedButton_OutAllMixer_13.ShowPic = true;
            this.checkedButton_OutAllMixer_13.ShowRound = false;
            this.checkedButton_OutAllMixer_13.ShowText = true;
            this.checkedButton_OutAllMixer_13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_13.TabIndex = 152;
            this.checkedButton_OutAllMixer_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_13.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_13.UnCheckText = null;
            this.checkedButton_OutAllMixer_13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_13.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_13.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_13.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_2
            // 
            this.checkedButton_OutAllMixer_2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_2.Checked = false;
            this.checkedButton_OutAllMixer_2.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_2.CheckText = null;
            this.checkedButton_OutAllMixer_2.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_2.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_2.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_2.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_2.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_2.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_2.IsSetp = false;
            this.checkedButton_OutAllMixer_2.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_2.Location = new System.Drawing.Point(10, 68);
            this.checkedButton_OutAllMixer_2.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_2.MyText = "3";
            this.checkedButton_OutAllMixer_2.Name = "checkedButton_OutAllMixer_2";
            this.checkedButton_OutAllMixer_2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_2.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_2.ShowMytext = true;
            this.checkedButton_OutAllMixer_2.ShowPic = true;
            this.checkedButton_OutAllMixer_2.ShowRound = false;
            this.checkedButton_OutAllMixer_2.ShowText = true;
            this.checkedButton_OutAllMixer_2.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_2.TabIndex = 141;
            this.checkedButton_OutAllMixer_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_2.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_2.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_2.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_2.UnCheckText = null;
            this.checkedButton_OutAllMixer_2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_2.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_2.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_2.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_12
            // 
            this.checkedButton_OutAllMixer_12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_12.Checked = false;
            this.checkedButton_OutAllMixer_12.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_12.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_12.CheckText = null;
            this.checkedButton_OutAllMixer_12.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_12.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_12.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_12.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_12.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_12.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_12.IsSetp = false;
            this.checkedButton_OutAllMixer_12.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_12.Location = new System.Drawing.Point(10, 213);
            this.checkedButton_OutAllMixer_12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_12.MyText = "13";
            this.checkedButton_OutAllMixer_12.Name = "checkedButton_OutAllMixer_12";
            this.checkedButton_OutAllMixer_12.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_12.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_12.ShowMytext = true;
            this.checkedButton_OutAllMixer_12.ShowPic = true;
            this.checkedButton_OutAllMixer_12.ShowRound = false;
            this.checkedButton_OutAllMixer_12.ShowText = true;
            this.checkedButton_OutAllMixer_12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_12.TabIndex = 151;
            this.checkedButton_OutAllMixer_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_12.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_12.UnCheckText = null;
            this.checkedButton_OutAllMixer_12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_12.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_12.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_12.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_3
            // 
            this.checkedButton_OutAllMixer_3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_3.Checked = false;
            this.checkedButton_OutAllMixer_3.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_3.CheckText = null;
            this.checkedButton_OutAllMixer_3.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_3.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_3.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_3.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_3.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_3.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_3.IsSetp = false;
            this.checkedButton_OutAllMixer_3.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_3.Location = new System.Drawing.Point(58, 68);
            this.checkedButton_OutAllMixer_3.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_3.MyText = "4";
            this.checkedButton_OutAllMixer_3.Name = "checkedButton_OutAllMixer_3";
            this.checkedButton_OutAllMixer_3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_3.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_3.ShowMytext = true;
            this.checkedButton_OutAllMixer_3.ShowPic = true;
            this.checkedButton_OutAllMixer_3.ShowRound = false;
            this.checkedButton_OutAllMixer_3.ShowText = true;
            this.checkedButton_OutAllMixer_3.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_3.TabIndex = 142;
            this.checkedButton_OutAllMixer_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_3.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_3.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_3.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_3.UnCheckText = null;
            this.checkedButton_OutAllMixer_3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_3.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_3.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_3.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_11
            // 
            this.checkedButton_OutAllMixer_11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_11.Checked = false;
            this.checkedButton_OutAllMixer_11.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_11.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_11.CheckText = null;
            this.checkedButton_OutAllMixer_11.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_11.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_11.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_11.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_11.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_11.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_11.IsSetp = false;
            this.checkedButton_OutAllMixer_11.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_11.Location = new System.Drawing.Point(58, 184);
            this.checkedButton_OutAllMixer_11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_11.MyText = "12";
            this.checkedButton_OutAllMixer_11.Name = "checkedButton_OutAllMixer_11";
            this.checkedButton_OutAllMixer_11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_11.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_11.ShowMytext = true;
            this.checkedButton_OutAllMixer_11.ShowPic = true;
            this.checkedButton_OutAllMixer_11.ShowRound = false;
            this.checkedButton_OutAllMixer_11.ShowText = true;
            this.checkedButton_OutAllMixer_11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_11.TabIndex = 150;
            this.checkedButton_OutAllMixer_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_11.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_11.UnCheckText = null;
            this.checkedButton_OutAllMixer_11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_11.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_11.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_11.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_4
            // 
            this.checkedButton_OutAllMixer_4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_4.Checked = false;
            this.checkedButton_OutAllMixer_4.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_4.CheckText = null;
            this.checkedButton_OutAllMixer_4.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_4.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_4.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_4.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_4.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_4.IsSetp = false;
            this.checkedButton_OutAllMixer_4.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_4.Location = new System.Drawing.Point(10, 97);
            this.checkedButton_OutAllMixer_4.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_4.MyText = "5";
            this.checkedButton_OutAllMixer_4.Name = "checkedButton_OutAllMixer_4";
            this.checkedButton_OutAllMixer_4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_4.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_4.ShowMytext = true;
            this.checkedButton_OutAllMixer_4.ShowPic = true;
            this.checkedButton_OutAllMixer_4.ShowRound = false;
            this.checkedButton_OutAllMixer_4.ShowText = true;
            this.checkedButton_OutAllMixer_4.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_4.TabIndex = 143;
            this.checkedButton_OutAllMixer_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_4.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_4.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_4.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_4.UnCheckText = null;
            this.checkedButton_OutAllMixer_4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_4.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_4.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_4.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_10
            // 
            this.checkedButton_OutAllMixer_10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_10.Checked = false;
            this.checkedButton_OutAllMixer_10.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_10.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_10.CheckText = null;
            this.checkedButton_OutAllMixer_10.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_10.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_10.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_10.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_10.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_10.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_10.IsSetp = false;
            this.checkedButton_OutAllMixer_10.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_10.Location = new System.Drawing.Point(10, 184);
            this.checkedButton_OutAllMixer_10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_10.MyText = "11";
            this.checkedButton_OutAllMixer_10.Name = "checkedButton_OutAllMixer_10";
            this.checkedButton_OutAllMixer_10.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_10.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_10.ShowMytext = true;
            this.checkedButton_OutAllMixer_10.ShowPic = true;
            this.checkedButton_OutAllMixer_10.ShowRound = false;
            this.checkedButton_OutAllMixer_10.ShowText = true;
            this.checkedButton_OutAllMixer_10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_10.TabIndex = 149;
            this.checkedButton_OutAllMixer_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_10.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_10.UnCheckText = null;
            this.checkedButton_OutAllMixer_10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_10.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_10.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_10.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_5
            // 
            this.checkedButton_OutAllMixer_5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_5.Checked = false;
            this.checkedButton_OutAllMixer_5.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_5.CheckText = null;
            this.checkedButton_OutAllMixer_5.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_5.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_5.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_5.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_5.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_5.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_5.IsSetp = false;
            this.checkedButton_OutAllMixer_5.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_5.Location = new System.Drawing.Point(58, 97);
            this.checkedButton_OutAllMixer_5.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_5.MyText = "6";
            this.checkedButton_OutAllMixer_5.Name = "checkedButton_OutAllMixer_5";
            this.checkedButton_OutAllMixer_5.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_5.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_5.ShowMytext = true;
            this.checkedButton_OutAllMixer_5.ShowPic = true;
            this.checkedButton_OutAllMixer_5.ShowRound = false;
            this.checkedButton_OutAllMixer_5.ShowText = true;
            this.checkedButton_OutAllMixer_5.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_5.TabIndex = 144;
            this.checkedButton_OutAllMixer_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_5.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_5.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_5.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_5.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_5.UnCheckText = null;
            this.checkedButton_OutAllMixer_5.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_5.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_5.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_5.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_9
            // 
            this.checkedButton_OutAllMixer_9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_9.Checked = false;
            this.checkedButton_OutAllMixer_9.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_9.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_9.CheckText = null;
            this.checkedButton_OutAllMixer_9.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_9.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_9.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_9.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_9.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_9.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_9.IsSetp = false;
            this.checkedButton_OutAllMixer_9.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_9.Location = new System.Drawing.Point(58, 155);
            this.checkedButton_OutAllMixer_9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_9.MyText = "10";
            this.checkedButton_OutAllMixer_9.Name = "checkedButton_OutAllMixer_9";
            this.checkedButton_OutAllMixer_9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_9.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_9.ShowMytext = true;
            this.checkedButton_OutAllMixer_9.ShowPic = true;
            this.checkedButton_OutAllMixer_9.ShowRound = false;
            this.checkedButton_OutAllMixer_9.ShowText = true;
            this.checkedButton_OutAllMixer_9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_9.TabIndex = 148;
            this.checkedButton_OutAllMixer_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_9.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_9.UnCheckText = null;
            this.checkedButton_OutAllMixer_9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_9.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_9.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_9.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_6
            // 
            this.checkedButton_OutAllMixer_6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_6.Checked = false;
            this.checkedButton_OutAllMixer_6.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_6.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_6.CheckText = null;
            this.checkedButton_OutAllMixer_6.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_6.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_6.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_6.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_6.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_6.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_6.IsSetp = false;
            this.checkedButton_OutAllMixer_6.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_6.Location = new System.Drawing.Point(10, 126);
            this.checkedButton_OutAllMixer_6.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_6.MyText = "7";
            this.checkedButton_OutAllMixer_6.Name = "checkedButton_OutAllMixer_6";
            this.checkedButton_OutAllMixer_6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_6.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_6.ShowMytext = true;
            this.checkedButton_OutAllMixer_6.ShowPic = true;
            this.checkedButton_OutAllMixer_6.ShowRound = false;
            this.checkedButton_OutAllMixer_6.ShowText = true;
            this.checkedButton_OutAllMixer_6.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_6.TabIndex = 145;
            this.checkedButton_OutAllMixer_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_6.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_6.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_6.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_6.UnCheckText = null;
            this.checkedButton_OutAllMixer_6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_6.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_6.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_6.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_8
            // 
            this.checkedButton_OutAllMixer_8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_8.Checked = false;
            this.checkedButton_OutAllMixer_8.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_8.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_8.CheckText = null;
            this.checkedButton_OutAllMixer_8.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_8.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_8.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_8.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_8.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_8.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_8.IsSetp = false;
            this.checkedButton_OutAllMixer_8.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_8.Location = new System.Drawing.Point(10, 155);
            this.checkedButton_OutAllMixer_8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_8.MyText = "9";
            this.checkedButton_OutAllMixer_8.Name = "checkedButton_OutAllMixer_8";
            this.checkedButton_OutAllMixer_8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_8.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_8.ShowMytext = true;
            this.checkedButton_OutAllMixer_8.ShowPic = true;
            this.checkedButton_OutAllMixer_8.ShowRound = false;
            this.checkedButton_OutAllMixer_8.ShowText = true;
            this.checkedButton_OutAllMixer_8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_8.TabIndex = 147;
            this.checkedButton_OutAllMixer_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_8.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_8.UnCheckText = null;
            this.checkedButton_OutAllMixer_8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_8.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_8.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_8.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_7
            // 
            this.checkedButton_OutAllMixer_7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedButton_OutAllMixer_7.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_7.Checked = false;
            this.checkedButton_OutAllMixer_7.CheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_spk6;
            this.checkedButton_OutAllMixer_7.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_OutAllMixer_7.CheckText = null;
            this.checkedButton_OutAllMixer_7.ControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_7.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_7.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_7.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_OutAllMixer_7.ForeColor = System.Drawing.Color.White;
            this.checkedButton_OutAllMixer_7.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_7.IsAutoSpiltStretchGb = true;
            this.checkedButton_OutAllMixer_7.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_7.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_7.IsSetp = false;
            this.checkedButton_OutAllMixer_7.LinkControlId = ((ushort)(0));
            this.checkedButton_OutAllMixer_7.Location = new System.Drawing.Point(58, 126);
            this.checkedButton_OutAllMixer_7.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_7.MyText = "8";
            this.checkedButton_OutAllMixer_7.Name = "checkedButton_OutAllMixer_7";
            this.checkedButton_OutAllMixer_7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.checkedButton_OutAllMixer_7.ShowCheckedPic = true;
            this.checkedButton_OutAllMixer_7.ShowMytext = true;
            this.checkedButton_OutAllMixer_7.ShowPic = true;
            this.checkedButton_OutAllMixer_7.ShowRound = false;
            this.checkedButton_OutAllMixer_7.ShowText = true;
            this.checkedButton_OutAllMixer_7.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_7.TabIndex = 146;
            this.checkedButton_OutAllMixer_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_7.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_7.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_7.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.AFC_UNSET6;
            this.checkedButton_OutAllMixer_7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_7.UnCheckText = null;
            this.checkedButton_OutAllMixer_7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_7.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_7.UnEnablePic = global::Ixdenex.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_7.UnEnableText = null;
            // 
            // label_Out
            // 
            this.label_Out.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label_Out.BackColor = System.Drawing.Color.Transparent;
            this.label_Out.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Out.ForeColor = System.Drawing.SystemColors.Control;
            this.label_Out.Location = new System.Drawing.Point(12, 0);
            this.label_Out.Name = "label_Out";
            this.label_Out.Size = new System.Drawing.Size(87, 17);
            this.label_Out.TabIndex = 158;
            this.label_Out.Text = "本地输出";
            this.label_Out.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MixerOutputControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.label_Out);
            this.Controls.Add(this.checkedButton_USB);
            this.Controls.Add(this.checkedButton_TEL);
            this.Controls.Add(this.checkedButton_OutAllMixer_0);
            this.Controls.Add(this.checkedButton_OutAllMixer_15);
            this.Controls.Add(this.checkedButton_OutAllMixer_14);
            this.Controls.Add(this.checkedButton_OutAllMixer_1);
            this.Controls.Add(this.checkedButton_OutAllMixer_13);
            this.Controls.Add(this.checkedButton_OutAllMixer_2);
            this.Controls.Add(this.checkedButton_OutAllMixer_12);
            this.Controls.Add(this.checkedButton_OutAllMixer_3);
            this.Controls.Add(this.checkedButton_OutAllMixer_11);
            this.Controls.Add(this.checkedButton_OutAllMixer_4);
            this.Controls.Add(this.checkedButton_OutAllMixer_10);
            this.Controls.Add(this.checkedButton_OutAllMixer_5);
            this.Controls.Add(this.checkedButton_OutAllMixer_9);
            this.Controls.Add(this.checkedButton_OutAllMixer_6);
            this.Controls.Add(this.checkedButton_OutAllMixer_8);
            this.Controls.Add(this.checkedButton_OutAllMixer_7);
            this.Name = "MixerOutputControl";
            this.Size = new System.Drawing.Size(112, 341);
            this.ResumeLayout(false);

        }

        #endregion

        private Ixdenex.gui.UserControls.CheckedButton checkedButton_USB;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_TEL;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_0;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_15;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_14;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_13;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_2;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_3;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_11;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_10;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_5;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_9;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_6;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_8;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_OutAllMixer_7;
        private System.Windows.Forms.Label label_Out;
    }
}
