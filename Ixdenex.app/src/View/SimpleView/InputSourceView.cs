/*
 * Drives one input channel's panel: analog sensitivity, phantom power, mute and invert, a
 * test-signal generator, and a Dante receive-route picker. Assigning InputSViewData first unbinds
 * the previous data object. UpdateParam then binds each control to the new object's notify values
 * and attaches the change handlers. DevManager login, logoff and Dante events rebuild the device
 * tree, switch between the Dante and analog layouts through ChangeView, and refresh the shown
 * route. Double-clicking a channel leaf sends a route request through DantePresenters. Init fills
 * the sensitivity button list, the radio desired values and _outputRouterToTestSignalFunc; only
 * Init assigns that delegate, and UpdateParam passes it to its router bindings.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.app.Presenters;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Configuration;

using Ixdenex.app.Configuration;
using Ixdenex.gui.Controls;

using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Helper;
using System.Text;
using Ixdenex.gui.Lib;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class InputSourceView : BaseView
    {
        /// <summary>
        /// Offset used once in the constructor: CurDanteChnNum = 8 - 15 + CurrentInNumber, so input
        /// numbers 8 through 15 map to Dante channels 1 through 8.
        /// </summary>
        readonly int _danteEndIndex = 15;
        /// <summary>
        /// The eight sensitivity preset buttons, filled by Init from the 18 button down to the -24
        /// button. ChangeView enables or disables them as a group, so if it runs before Init has
        /// filled the list, its loops touch no buttons.
        /// </summary>
        List<RadioCheckButton> _radioCheckButtons = new List<RadioCheckButton>();
        /// <summary>
        /// 测试信号通知值
        /// </summary>
        public NotifyValue<bool> TestSignalValue = new NotifyValue<bool>();
        /// <summary>
        /// AGC通知值
        /// </summary>
        public NotifyValue<bool> AgcValue = new NotifyValue<bool>();
        /// <summary>
        /// 灵敏度区间值
        /// </summary>
        private int _stepValue = 6;
        /// <summary>
        /// 灵敏度初始值
        /// </summary>
        private int _startVale = 24;
        /// <summary>
        /// 灵敏度是否递减
        /// </summary>
        private bool _isdec = true;
        /// <summary>
        /// 灵敏度调节次数
        /// </summary>
        private int _senCount = 17;
        /// <summary>
        /// First node of danteBox after DanteInit or a logoff. Its Tag "noselect" lets the
        /// double-click handler recognise it, and DanteDevChanged and ChangeLanguage rely on it
        /// sitting at index 0.
        /// </summary>
        private readonly TreeNode _noselectnode;
        /// <summary>
        /// Null is allowed; UnBindValue, UpdateParam, SetRange, SetSenRange and Sensitivity_Changed
        /// do nothing while it is null.
        /// </summary>
        private InputSourceViewData _inputSViewData;
        /// <summary>
        /// Maps the bool side of TestSignalValue to a router value: true gives ChanNumber; false
        /// gives ChanNumber plus 32 on a Dante1616 module, or plus MaxChannelCount otherwise. For
        /// example, ChanNumber 3 on Dante1616 gives 3 or 35. The lambda reads the field
        /// _inputSViewData when it is called, not the object that was present when it was built.
        /// </summary>
        private Func<int, bool, int> _testSignalToOutputRouterFunc;
        /// <summary>
        /// Reverse mapping: it yields true only when the router value equals the current
        /// ChanNumber, so in the example above 3 gives true and 35 gives false.
        /// </summary>
        private Func<int, bool, bool> _outputRouterToTestSignalFunc;
        public InputSourceView()
            : base(EViewType.In, true)
        {
            InitializeComponent();
            // Must be set before DanteInit, which checks it against 1–8; for example,
            // CurrentInNumber 10 gives 8 - 15 + 10 = 3.
            CurDanteChnNum = 8 - _danteEndIndex + Service.CurrentIoView.CurrentInNumber;
            // Created before DanteInit, which inserts this node into danteBox.
            _noselectnode = new TreeNode(Properties.Resources.Dante_NoSel) { Tag = "noselect" };
            danteBox.NodeDClicked += new TreeNodeMouseClickEventHandler(DanteBox_NodeDClicked);
            DevManager.DanteEvent += DanteEventPro;
            DevManager.DeviceLogined += DevLoginedHandle;
            DevManager.DeviceLogoff += DevLogoffedHandle;
            // Runs after the DevManager subscriptions, so the tree and layout start in the state a
            // logoff would leave, plus the layout choice.
            DanteInit();
        }


        /// <summary>
        /// Passes the view direction on to the quick channel switcher and takes the background from
        /// the configured input-view colour.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            fastChannels1.InOrOut = inOrOut;
            BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        //dante加载
        private void DanteInit()
        {
           
                // Rebuilds the tree with only the no-selection node and shows its text, so the
                // combo starts unrouted.
                danteBox.Nodes.Clear();
                danteBox.Nodes.Add(_noselectnode);
                danteBox.Text = _noselectnode.Text;    
                // Only a Dante module without a double DSP picks a layout here; otherwise
                // ChangeView is not called and dantePanel stays hidden, as the designer set it.
                if (BasicConfig.ModuleInfo.IsHaveDante && !BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                {
                    if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                    {
                        ChangeView(true);
                        // DanteRxChn is zero-based, so Dante channel 3 reads entry 2.
                        DanteDevChanged(CurDanteChnNum - 1);
                    }
                    else
                    {
                        ChangeView(false);                       
                    }
                }
            
        }

        //登出
        void DevLogoffedHandle(object sender, NetEventArgs e)
        {
            // Drops every device node, leaving only the no-selection entry, then resets the
            // receive table.
            danteBox.Nodes.Clear();
            danteBox.Nodes.Add(_noselectnode);
            danteBox.Text = _noselectnode.Text;
            DanteRxClear();
        }
        //清空
        void DanteRxClear()
        {
            DanteRxChannel temp = new DanteRxChannel();
            // Writes slots 0–127, so DanteRxChn must hold at least 128 entries; each slot is
            // assigned the one DanteRxChannel created above.
            for (int i = 0; i < 128; i++)
            {
                DantePresenters.DanteRxChn[i] = temp;
            }
        }

        /// <summary>
        /// 添加Dante通道名字
        /// </summary>
        public void AddDanteLable(string dname, string chnName, string defname, int id)
        {
            // Channel ids are 1-based (slot id - 1). A dname that is not in the tree is ignored,
            // and an id of 0 or less would index below zero.
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                    danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                }
                else
                {
                    // Pads the device with empty-text channel nodes until it has id children, then
                    // names slot id - 1. For example, 2 children and id 5 add three nodes and name
                    // slot 4. After padding, the check below always holds for id >= 1.
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - count; i++)
                    {
                        TreeNode chnlname = new TreeNode() { Text = string.Empty };
                        danteBox.Nodes[dname].Nodes.Add(chnlname);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = chnName;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = chnName;
                    }
                }
            }
        }
        /// <summary>
        /// 添加Dante通道
        /// </summary>
        public void AddDanteChn(string dname, string chnName, string defname, int id)
        {
            // Follows the same 1-based slot rule as AddDanteLable, but names slots with defname
            // instead of chnName.
            if (danteBox.Nodes.ContainsKey(dname))
            {
                if (danteBox.Nodes[dname].Nodes.Count >= id)
                {
                    // An existing slot is reset to defname only when it already has text. An empty
                    // placeholder, such as one padded by AddDanteLable, is left unchanged.
                    if (danteBox.Nodes[dname].Nodes[id - 1].Text != string.Empty)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                        return;
                    }
                }
                else
                {
                    // Padding nodes get defname as their text but keep an empty Name; only slot id
                    // - 1 has its Name set.
                    int count = danteBox.Nodes[dname].Nodes.Count;
                    for (int i = 0; i < id - count; i++)
                    {
                        TreeNode chnlname = new TreeNode() { Text = defname };
                        danteBox.Nodes[dname].Nodes.Add(chnlname);
                    }
                    if (danteBox.Nodes[dname].Nodes.Count >= id)
                    {
                        danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                        danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
                    }
                }
            }
        }
        /// <summary>
        /// 移除Dante通道
        /// </summary>
        public void RemoveDanteChn(string dname, string chnName, string defname, int id)
        {
            // Does not delete the node, so later slots keep their positions; the slot just falls
            // back to defname.
            if (danteBox.Nodes.ContainsKey(dname) && danteBox.Nodes[dname].Nodes.Count >= id)
            {
                danteBox.Nodes[dname].Nodes[id - 1].Text = defname;
                danteBox.Nodes[dname].Nodes[id - 1].Name = defname;
            }
        }
        /// <summary>
        /// 添加Dante设备名字
        /// </summary>
        public void AddDanteDevname(string dname)
        {
            // Keyed by dname, so a repeated name adds nothing.
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                TreeNode design = new TreeNode() { Text = dname, Name = dname };
                danteBox.Nodes.Add(design);
            }
        }
        /// <summary>
        /// 移除Dante设备名字
        /// </summary>
        public void RemoveDanteDev(string dname)
        {
            if (danteBox.Nodes.ContainsKey(dname))
            {
                // RemoveByKey drops the device node together with its channel children.
                danteBox.Nodes.RemoveByKey(dname);
            }
        }
        /// <summary>
        /// 添加Dante设备
        /// </summary>
        public void AddDanteDev(string dname, DanteDevice danteDev)
        {
            // The node's Text and Name come from the decoded DevName bytes, while presence is
            // checked by dname. The node is added only when no top-level node is keyed dname.
            TreeNode design = new TreeNode() { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)), Name = Encoding.UTF8.GetString(DantePresenters.GetValBytes(danteDev.DevName)) };
            if (!danteBox.Nodes.ContainsKey(dname))
            {
                // Caps the channel count at 64 and writes the cap back into the passed
                // DanteDevice; for example, 80 channels list only TxChannel[0] to TxChannel[63].
                if (danteDev.Nchannels > 64)
                {
                    danteDev.Nchannels = 64;
                }
                for (int i = 0; i < danteDev.Nchannels; i++)
                {
                    DanteOtherTxChannel dcha = danteDev.TxChannel[i];
                    TreeNode chnlname = new TreeNode() { Text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(dcha.ChannelName)) };
                    design.Nodes.Add(chnlname);
                }
                danteBox.Nodes.Add(design);
            }
        }
        /// <summary>
        /// 设定灵敏度有效范围
        /// </summary>
        public void SetSenRange()
        {
            // Without data, the knob keeps its current range.
            if (_inputSViewData!=null)
            {
                turnKnob_Sensitivity.Value.Max = _inputSViewData.Sensitivity.max;
                // One knob step per 6 of the data's maximum; for example, max 42 gives 7 steps.
                turnKnob_Sensitivity.StepCount = (_inputSViewData.Sensitivity.max/6);
                turnKnob_Sensitivity.StepValue = 6;
                turnKnob_Sensitivity.MaxValue = _inputSViewData.Sensitivity.max;
                turnKnob_Sensitivity.ChangeLocation();
            }           
        }

        //双击
        private void DanteBox_NodeDClicked(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count <= 0) //选中通道时候发送Dnate寄存信息
            {
                // The no-selection node clears the route: Status 0, carrying only the channel id
                // and no device or channel name.
                if (e.Node.Tag != null && e.Node.Index == 0 && e.Node.Tag.ToString() == "noselect")
                {
                    // Convert.ToByte throws OverflowException when CurDanteChnNum is outside
                    // 0–255, for example when it is negative for input numbers below 7.
                    DanteRxChannel danteRxChannel = new DanteRxChannel()
                    {
                        Id = Convert.ToByte(CurDanteChnNum),
                        Status = 0,
                    };
                    DantePresenters.DanteSetRoute(danteRxChannel);
                    return;
                }
                // A device that has no channels is a leaf too, but not a channel to route.
                if (e.Node.Parent == null)
                {
                    return;
                }
                // Names are sent as 16-byte fields: the parent node is the device and the leaf is
                // the channel. This is the same device:channel pair that DanteDevChanged shows,
                // using the tree's ':' separator.
                DanteRxChannel danteRxChannel2 = new DanteRxChannel()
                {
                    Id = Convert.ToByte(CurDanteChnNum),
                    Status = 1,
                    SubDevice = DantePresenters.StringToBytes(16, e.Node.Parent.Text),
                    SubChannel = DantePresenters.StringToBytes(16, e.Node.Text),
                };
                DantePresenters.DanteSetRoute(danteRxChannel2);
            }           
        }

        /// <summary>
        /// Dante设备发生改变
        /// </summary>
        /// <param name="chnIndex"></param>
        public void DanteDevChanged(int chnIndex)
        {
            // Does nothing when the table is missing, is too short for chnIndex, or has no
            // SubDevice at that entry; the combo text then stays as it was.
            if (DantePresenters.DanteRxChn != null && DantePresenters.DanteRxChn.Count > chnIndex && DantePresenters.DanteRxChn[chnIndex].SubDevice != null)
            {
                string text = Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubDevice))
                    + ":"
                    + Encoding.UTF8.GetString(DantePresenters.GetValBytes(DantePresenters.DanteRxChn[chnIndex].SubChannel));
                // When both names decode to empty, only the separator remains; that counts as
                // unrouted and shows the index-0 node's text. Otherwise, for example, device "A"
                // and channel "1" show "A:1".
                if (text == ":")
                {
                    danteBox.Text = danteBox.Nodes[0].Text;
                }
                else
                {
                    danteBox.Text = text;
                }
            }
        }

        void DanteEventPro(object sender, NetEventArgs e)
        {
            // MsgSub is read as an EMsgDante; codes other than GetRx and SetRoute are ignored.
            switch ((EMsgDante)e.MsgSub)
            {
                case EMsgDante.GetRx:
                    {
                        DanteGetRxHandle(e);
                    }
                    break;

                case EMsgDante.SetRoute:
                    {
                        DanteSetRouteResHandle(e);
                    }
                    break;
            }
        }
        /// <summary>
        /// 通道路由响应
        /// </summary>
        /// <param name="e"></param>
        void DanteGetRxHandle(NetEventArgs e)
        {
            // Only a successful receive-table reply refreshes the combo, and only for a view whose
            // Dante channel is 1–8.
            if (e.Result == StrCode.succ)
            {
                if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                {
                    DanteDevChanged(CurDanteChnNum - 1);
                }
            }
        }

        /// <summary>
        /// 通道路由响应
        /// </summary>
        /// <param name="e"></param>
        void DanteSetRouteResHandle(NetEventArgs e)
        {
        }

        void DevLoginedHandle(object sender, NetEventArgs e)
        {
            if (BasicConfig.ModuleInfo.IsHaveDante)
            {
                // Requests device info on every login of a Dante module. The route text is not
                // refreshed here; only a successful GetRx reply handled by DanteEventPro refreshes
                // it.
                DantePresenters.DanteGetDinfo(0);
                // Unlike DanteInit, a module without Dante is forced to the analog layout below,
                // and a double-DSP Dante module keeps its current layout.
                if (!BasicConfig.ModuleInfo.IsHaveDoubleDsp)
                {
                    if (CurDanteChnNum >= 1 && CurDanteChnNum <= 8)
                    {
                        ChangeView(true);
                    }
                    else
                    {
                        ChangeView(false);
                    }
                }
            }
            else
            {
                ChangeView(false);
            }
        }
        public override void Init()
        {
            base.Init();
            // Reads the sensitivity configuration before anything uses _stepValue, which the
            // sensitivity knob is initialised with further down.
            GetConf();
            radioCheckButton_Pink.DesiredValue = GenType.Pink;
            radioCheckButton_Sine.DesiredValue = GenType.Sine;
            radioCheckButton_White.DesiredValue = GenType.White;
            // Cleared first so that a repeated Init does not list the buttons twice. The order is
            // the top row 18, 12, 6, 0, then the bottom row -6, -12, -18, -24.
            _radioCheckButtons.Clear();
            _radioCheckButtons.Add(radioCheckButton_Sens18);
            _radioCheckButtons.Add(radioCheckButton_Sens12);
            _radioCheckButtons.Add(radioCheckButton_Sens6);
            _radioCheckButtons.Add(radioCheckButton_Sens0);
            _radioCheckButtons.Add(radioCheckButton_SensMinus6);
            _radioCheckButtons.Add(radioCheckButton_SensMinus12);
            _radioCheckButtons.Add(radioCheckButton_SensMinus18);
            _radioCheckButtons.Add(radioCheckButton_SensMinus24);
            // Ten anchor frequencies, from 20 to 20000, for the frequency knob.
            int[] range = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };
            turnKnob_Freq.InitTurnKnob(range);
            TestSignalValue.PropertyChanged += TestSignalValue_PropertyChanged;

            // Dante1616 modules offset the false side by a fixed 32, others by MaxChannelCount.
            // UpdateParam rebuilds the same lambda before binding.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
            {
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : 32);
            }
            else
            {
                _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : BasicConfig.MaxChannelCount);
            }
            _outputRouterToTestSignalFunc = (i, b) => i == _inputSViewData.ChanNumber;
            turnKnob_Sensitivity.InitTurnKnob(null, _stepValue, true);
          
            myTextBox_Sensitivity.ShowInvert = false;
            // GAvail false selects the test-signal button and GAvail true selects the analog
            // button; Avail_PropertyChanged copies GAvail into TestSignalValue.
            radioCheckButton_TestSign.DesiredValue = false;
            radioCheckButton_AnalogSign.DesiredValue = true;
            // The button labelled L stores a value whose rounded display (see Sensitivity_Changed)
            // is 18 - L. For example, the -6 button stores 23, shown as 24, and the 18 button
            // stores 0, shown as 0.
            radioCheckButton_Sens18.DesiredValue = 0;
            radioCheckButton_Sens12.DesiredValue = 6;
            radioCheckButton_Sens6.DesiredValue = 12;
            radioCheckButton_Sens0.DesiredValue = 17;
            radioCheckButton_SensMinus6.DesiredValue = 23;
            radioCheckButton_SensMinus12.DesiredValue = 29;
            radioCheckButton_SensMinus18.DesiredValue = 35;
            radioCheckButton_SensMinus24.DesiredValue = 42;
        }

        void TestSignalValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A true TestSignalValue, which follows GAvail true with the analog button selected,
            // locks the generator: the type buttons and knobs are disabled and the text boxes
            // become read-only. False unlocks them.
            radioCheckButton_Sine.Enabled = !TestSignalValue.Value;
            radioCheckButton_Pink.Enabled = !TestSignalValue.Value;
            radioCheckButton_White.Enabled = !TestSignalValue.Value;
            turnKnob_Level.Enabled = !TestSignalValue.Value;
            turnKnob_Freq.Enabled = !TestSignalValue.Value;
            myTextBox_Freq.ReadOnly = TestSignalValue.Value;
            myTextBox_Level.ReadOnly = TestSignalValue.Value;
        }

        /// <summary>
        /// 获取灵敏度配置
        /// </summary>
        private void GetConf()
        {
            // SenConf is read as colon-separated start:step:count:direction, for example
            // "24:6:17:0". Empty parts are dropped, fewer than four parts leave the defaults, and
            // extra parts are ignored.
            string[] strs = DeviceConfig.SysConfig.SenConf.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (strs.Length >= 4)
            {
                // Convert.ToInt32 throws FormatException for a non-numeric part; fields parsed
                // before that part have already changed.
                _stepValue = Convert.ToInt32(strs[1]);
                _startVale = Convert.ToInt32(strs[0]);
                _senCount = Convert.ToInt32(strs[2]);
                // Direction 0 means decreasing. Any other number sets _isdec false, and SetRange
                // then does nothing.
                _isdec = Convert.ToInt32(strs[3]) == 0;
            }
        }
        /// <summary>
        /// 设置滚动条范围
        /// </summary>
        private void SetRange()
        {
            // Only a decreasing scale is handled; with the defaults, the range runs from 24 down
            // to 24 - 6 * 17 = -78.
            if (_inputSViewData != null && _isdec)
            {
                _inputSViewData.DisSensitivity.max = _startVale;
                int value = _startVale - (_stepValue * _senCount);
                _inputSViewData.DisSensitivity.min = value;
                // Clamps the current display value into [min, max] after the range changes.
                if (_inputSViewData.DisSensitivity.Value> _startVale)
                {
                    _inputSViewData.DisSensitivity.Value = _startVale;
                }
                if (_inputSViewData.DisSensitivity.Value < value)
                {
                    _inputSViewData.DisSensitivity.Value = value;
                }
            }
           
        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        private void UnBindValue()
        {
            // Mirrors the bindings and handlers that UpdateParam set up, passing the same delegate
            // fields. It must run while _inputSViewData still holds the old object.
            if (_inputSViewData != null)
            {
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GAvail,
                    radioCheckButton_TestSign, radioCheckButton_AnalogSign);
                NotifyValueBinding.UnBindingRadio(_inputSViewData.GType,
                    radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);

                NotifyValueBinding.UnBindingRadio(_inputSViewData.Sensitivity, radioCheckButton_Sens18,
                    radioCheckButton_Sens12, radioCheckButton_Sens6,
                    radioCheckButton_Sens0, radioCheckButton_SensMinus6,
                    radioCheckButton_SensMinus12, radioCheckButton_SensMinus18, radioCheckButton_SensMinus24);
                
                _inputSViewData.GAvail.PropertyChanged -= Avail_PropertyChanged;
                _inputSViewData.Sensitivity.PropertyChanged -= Sensitivity_PropertyChanged;
                _inputSViewData.DisSensitivity.PropertyChanged -= new PropertyChangedEventHandler(DisSensitivity_Changed);
                _inputSViewData.Sensitivity.PropertyChanged -= new PropertyChangedEventHandler(Sensitivity_Changed);
                NotifyValueBinding.UnBindingValue(_inputSViewData.MeterRefInRouterValue,
                  TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                // The output router binding exists only off Dante1616, matching UpdateParam.
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                {
                    NotifyValueBinding.UnBindingValue(_inputSViewData.OutputRefInRouterValue,
                TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                }
            }
        }
        /// <summary>
        /// 更新参数
        /// </summary>
        private void UpdateParam()
        {
            if (_inputSViewData != null)
            {
                // The sensitivity text shows the rounded DisSensitivity, not the raw Sensitivity.
                myTextBox_Sensitivity.Value = _inputSViewData.DisSensitivity;
                checkedButton_Phant.Value = _inputSViewData.Phant;
                checkedButton_Invert.Value = _inputSViewData.Invert;
                checkedButton_Mute.Value = _inputSViewData.Mute;

                // The Dante panel's mute and invert buttons share the analog ones' notify values,
                // so both pairs stay in step.
                checkedButton_Invert2.Value = _inputSViewData.Invert;
                checkedButton_Mute2.Value = _inputSViewData.Mute;
                turnKnob_Freq.Value = _inputSViewData.GFreq;
                turnKnob_Level.Value = _inputSViewData.GLevel;
                myTextBox_Freq.Value = _inputSViewData.GFreq;
                myTextBox_Level.Value = _inputSViewData.GLevel;
                turnKnob_Sensitivity.IsCustom = true;
                turnKnob_Sensitivity.CustomVaule = 6;
                SubTitleValue = _inputSViewData.ChannelName;

                NotifyValueBinding.BindingRadio(_inputSViewData.GType,
                    default(GenType), radioCheckButton_Sine, radioCheckButton_Pink, radioCheckButton_White);

                NotifyValueBinding.BindingRadio(_inputSViewData.Sensitivity, radioCheckButton_Sens18,
                    radioCheckButton_Sens12, radioCheckButton_Sens6,
                    radioCheckButton_Sens0, radioCheckButton_SensMinus6,
                    radioCheckButton_SensMinus12, radioCheckButton_SensMinus18, radioCheckButton_SensMinus24);
                //绑定测试信号下的设备通道
                if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                {
                    _testSignalToOutputRouterFunc = (i,b) => _inputSViewData.ChanNumber + (b ? 0 : 32);
                }
                else
                {
                    _testSignalToOutputRouterFunc = (i, b) => _inputSViewData.ChanNumber + (b ? 0 : BasicConfig.MaxChannelCount);
                }

                // Ties TestSignalValue to the meter router value, and off Dante1616 also to the
                // output router value, through the two mapping lambdas.
                NotifyValueBinding.BindingValue(_inputSViewData.MeterRefInRouterValue,
                       TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante1616)
                {
                    NotifyValueBinding.BindingValue(_inputSViewData.OutputRefInRouterValue,
                       TestSignalValue, _testSignalToOutputRouterFunc, _outputRouterToTestSignalFunc);
                }
                // Set before Avail_PropertyChanged is attached, so loading data does not force
                // Phant off or reset GType.
                TestSignalValue.Value = _inputSViewData.GAvail.Value;
                _inputSViewData.GAvail.PropertyChanged += Avail_PropertyChanged;
                _inputSViewData.Sensitivity.PropertyChanged += Sensitivity_PropertyChanged;

                // Remove first, then add, so that assigning the same data object again does not
                // attach these handlers twice.
                _inputSViewData.DisSensitivity.PropertyChanged -= new PropertyChangedEventHandler(DisSensitivity_Changed);
                _inputSViewData.Sensitivity.PropertyChanged -= new PropertyChangedEventHandler(Sensitivity_Changed);
                _inputSViewData.DisSensitivity.PropertyChanged += new PropertyChangedEventHandler(DisSensitivity_Changed);
                _inputSViewData.Sensitivity.PropertyChanged += new PropertyChangedEventHandler(Sensitivity_Changed);
                // Computes DisSensitivity once from the loaded Sensitivity, since the handler
                // fires only on later changes.
                Sensitivity_Changed(null, null);

                // The GAvail radio binding is made last, after TestSignalValue already matches
                // GAvail.
                NotifyValueBinding.BindingRadio(_inputSViewData.GAvail, radioCheckButton_TestSign, radioCheckButton_AnalogSign);
                
            }
            
        }
        void DisSensitivity_Changed(object sender, EventArgs args)
        {
        }
        public void Sensitivity_Changed(object sender, EventArgs args)
        {
            if (_inputSViewData!=null)
            {
                // Gives the multiple of 6 at or below Sensitivity + 1, through integer division.
                // For example, 17 → 18/6*6 = 18, 23 → 24, 5 → 6, 4 → 0.
                _inputSViewData.DisSensitivity.Value = (_inputSViewData.Sensitivity.Value + 1) / 6 * 6;

            }
        }

        void Sensitivity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
           
        }

        void Avail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Attached only to the current data object's GAvail, so the sender is that
            // NotifyValue<bool>.
            NotifyValue<bool> vala = sender as NotifyValue<bool>;
            TestSignalValue.Value = vala.Value;
            // Selecting the test-signal button (GAvail false) switches phantom power off;
            // selecting analog resets the generator type to its default.
            if (!vala.Value)
            {
                _inputSViewData.Phant.Value = false;
                return;
            }
            _inputSViewData.GType.Value = default(GenType);
        }
        public InputSourceViewData InputSViewData
        {
            get { return _inputSViewData; }
            set
            {
                // Unbinding reads the old object from the field, so it has to come before the
                // assignment. Assigning null just detaches everything.
                UnBindValue();
                _inputSViewData = value;
                UpdateParam();
            }
        }

        public override IViewData ViewData
        {
            get
            {
                return InputSViewData;
            }
            set
            {
                // A value that is not an InputSourceViewData throws InvalidCastException; null
                // passes through.
                InputSViewData = (InputSourceViewData)value;
            }
        }
        /// <summary>
        /// Dante receive channel for this view. Values 1–8 allow the Dante layout; any other value
        /// keeps the analog layout.
        /// </summary>
        public int CurDanteChnNum { get; set; }

        public override void ViewDispose()
        {
            base.ViewDispose();
            // Detaches from the data object's notify values and handlers before the control is
            // disposed.
            UnBindValue();
            Dispose();
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            checkedButton_Invert2.MyText = Properties.Resources.InputSourceView_Invert;
            checkedButton_Mute2.MyText = Properties.Resources.InputSourceView_Mute;
            // Depends on the last ChangeView call, so the analog button keeps its Dante or analog
            // label after a language switch.
            radioCheckButton_AnalogSign.MyText = _isShowDanteView ? Properties.Resources.Dante_IN_Text : Properties.Resources.InputSourceView_AnalogSign;
            if (danteBox.Nodes.Count > 0)
            {
                // Compared before node 0 is renamed: if the combo still shows the old no-selection
                // text, it switches to the new language's text instead of keeping a stale label.
                if (danteBox.Text == danteBox.Nodes[0].Text)
                {
                    danteBox.Text = Properties.Resources.Dante_NoSel;
                }
                danteBox.Nodes[0].Text = Properties.Resources.Dante_NoSel;
            }
            checkedButton_Invert.MyText = Properties.Resources.InputSourceView_Invert;
            checkedButton_Mute.MyText = Properties.Resources.InputSourceView_Mute;
            checkedButton_Phant.MyText = Properties.Resources.InputSourceView_Phant;
            radioCheckButton_Pink.MyText = Properties.Resources.InputSourceView_Pink;
            radioCheckButton_Sine.MyText = Properties.Resources.InputSourceView_Sine;
            radioCheckButton_TestSign.MyText = Properties.Resources.InputSourceView_TestSign;
            radioCheckButton_White.MyText = Properties.Resources.InputSourceView_White;
            label_Freq.Text = Properties.Resources.InputSourceView_Freq;
            label_Sensitivity.Text = Properties.Resources.InputSourceView_Sensitivity;
            label_TestSign.Text = Properties.Resources.InputSourceView_TestSign;
            label_AnalogSign.Text = Properties.Resources.InputSourceView_AnalogSign;
            label_Level.Text = Properties.Resources.InputSourceView_Level;
            label_Gain.Text = Properties.Resources.EQView_Gain;
            Title = Properties.Resources.InputSourceView_Text;
            labelcDev.Text = Properties.Resources.InputSourceView_DanteLbl;
        }
        /// <summary>
        /// Last layout chosen by ChangeView; ChangeLanguage reads it.
        /// </summary>
        bool _isShowDanteView;
        /// <summary>
        /// 是否显示Dante界面
        /// </summary>
        /// <param name="isDisDanteView"></param>
        internal void ChangeView(bool isDisDanteView)
        {
            _isShowDanteView = isDisDanteView;
            // The Dante layout disables phantom power and the sensitivity presets; the analog
            // layout re-enables them.
            if (isDisDanteView)
            {
                checkedButton_Phant.Enabled = false;

                for (int i = 0; i < _radioCheckButtons.Count; i++)
                {
                    _radioCheckButtons[i].Enabled = false;
                }
            }
            else
            {
                checkedButton_Phant.Enabled = true;
                for (int i = 0; i < _radioCheckButtons.Count; i++)
                {
                    _radioCheckButtons[i].Enabled = true;
                }
            }
            dantePanel.Visible = isDisDanteView;
            radioCheckButton_AnalogSign.MyText = isDisDanteView ? Properties.Resources.Dante_IN_Text : Properties.Resources.InputSourceView_AnalogSign;
            // On a Dante1616 module, the Dante layout also disables the generator panel and both
            // source buttons; every other case enables them.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante1616 & isDisDanteView)
            {
                panel_Gen.Enabled = false;
                radioCheckButton_AnalogSign.Enabled = false;
                radioCheckButton_TestSign.Enabled = false;
            }
            else
            {
                panel_Gen.Enabled = true;
                radioCheckButton_AnalogSign.Enabled = true;
                radioCheckButton_TestSign.Enabled = true;
            }
        }
    }
}
