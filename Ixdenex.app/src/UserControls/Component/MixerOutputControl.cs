/*
 * Shows a panel of sixteen numbered output toggle buttons, laid out in two columns of eight, with
 * USB and TEL buttons below the left column. The constructor builds the designer controls, gathers
 * the sixteen buttons into a list in index order, then sets their labels, images, sizes and
 * positions from the module configuration. UpdateParam binds each button to an entry of a value
 * array, sets which buttons are visible, and then runs the layout again. ResetViewData unchecks
 * every button, and Changelanguage reloads the fixed texts from resources.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.NetData;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    [ToolboxItem(true)]
    public partial class MixerOutputControl : System.Windows.Forms.UserControl
    {
        //用于储存所有按钮的基础列表;
        private List<CheckedButton> _checkedOutButtonList;

        /// <summary>
        /// 文本
        /// </summary>
        readonly string[] disText = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16" };

        /*****************************************初始化********************************************/
        public MixerOutputControl()
        {
            InitializeComponent();
            // Init must run before Uiinit, because Uiinit indexes the list it fills.
            Init();//初始化列表
            Uiinit();
        }
        private void Init()
        {
            _checkedOutButtonList = new List<CheckedButton>()
            {
                checkedButton_OutAllMixer_0,checkedButton_OutAllMixer_1,checkedButton_OutAllMixer_2,checkedButton_OutAllMixer_3,
                checkedButton_OutAllMixer_4,checkedButton_OutAllMixer_5,checkedButton_OutAllMixer_6,checkedButton_OutAllMixer_7,
                checkedButton_OutAllMixer_8,checkedButton_OutAllMixer_9,checkedButton_OutAllMixer_10,checkedButton_OutAllMixer_11,
                checkedButton_OutAllMixer_12,checkedButton_OutAllMixer_13,checkedButton_OutAllMixer_14,checkedButton_OutAllMixer_15,
            };
        }
        /// <summary>
        /// Shows the first vNum buttons and hides the rest, so 0 or less hides all sixteen and 16
        /// or more shows all.
        /// </summary>
        private void ViewDis(int vNum)
        {
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Visible = i < vNum;//显示按钮
            }
        }
        private void Uiinit()
        {
            //初始化按钮列表
            int leftPos = 12, rightPos = 60, topPos = 21, currentPos = topPos;//左、右、上下初始起始位置
            // When IsUnNormal is set, indexes 8–15 take disText[i - 4], so index 8 shows "5" and
            // index 15 shows "12". Indexes 0–7 keep "1"–"8", and UpdateParam then hides 4–7, so
            // the visible labels run 1–4 and 5–12.
            if (BasicConfig.ModuleInfo.IsUnNormal)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (i >= 8)
                        _checkedOutButtonList[i].MyText = disText[i - 4];
                    else
                        _checkedOutButtonList[i].MyText = disText[i];
                }
            }
            else
            {
                for (int i = 0; i < 16; i++)
                {
                    _checkedOutButtonList[i].MyText = disText[i];
                }
            }
            for (int i = 0; i < _checkedOutButtonList.Count; i++)
            {
                _checkedOutButtonList[i].Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
                // With eight or fewer output channels the buttons are wider (79×22) and use a
                // different image set; otherwise they are 40×25.
                if (BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum <= 8)
                {
                    _checkedOutButtonList[i].Size = new System.Drawing.Size(79, 22);//按钮大小
                    _checkedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC6_L;
                    _checkedOutButtonList[i].UnCheckedBackPic = Properties.Resources.sypush_button3;
                    _checkedOutButtonList[i].UnEnablePic = Properties.Resources.sypush_button2;
                }
                else
                {
                    _checkedOutButtonList[i].Size = new System.Drawing.Size(40, 25);//按钮大小
                    _checkedOutButtonList[i].CheckedBackPic = Properties.Resources.AFC_MIC6;
                    _checkedOutButtonList[i].UnCheckedBackPic = Properties.Resources.AFC_UNSET1;
                    _checkedOutButtonList[i].UnEnablePic = Properties.Resources.AFC_MIC3;
                }
                //第0-7位为左列，第8-15位为右列

                if (i < 8)
                    _checkedOutButtonList[i].Location = new System.Drawing.Point(leftPos, currentPos);
                else
                    _checkedOutButtonList[i].Location = new System.Drawing.Point(rightPos, currentPos);

                // Rows are 31 px apart. After index 7 the position resets to 21, so the right
                // column starts at the top. Both columns span y = 21 to 238, and currentPos ends
                // at 21 + 8×31 = 269.
                currentPos = (i == 7) ? topPos : currentPos + 31;
            }
            // USB lands at (12, 269) and TEL at (12, 300), under the left column.
            checkedButton_USB.Location = new System.Drawing.Point(leftPos, currentPos);
            currentPos += 31;
            checkedButton_TEL.Location = new System.Drawing.Point(leftPos, currentPos);//TEL
        }
        /****************************************************************************************/

        /// <summary>
        /// 重置界面数值
        /// </summary>
        public void ResetViewData()
        {
            foreach (var item in _checkedOutButtonList)
            {
                item.Checked = false;
            }
            checkedButton_USB.Checked = false;
            checkedButton_TEL.Checked = false;
        }

        /// <summary>
        /// 界面刷新数据
        /// </summary>
        /// <param name="mixerValue">混音数据</param>
        /// <param name="outNum">输出个数</param>
        /// <param name="ishaveusb">是否有usb</param>
        /// <param name="ishavetel">是否有tel</param>
        public void UpdateParam(NotifyValue<bool>[] mixerValue, int outNum, bool ishaveusb, bool ishavetel)
        {
            // Visibility is set before binding; the IsUnNormal branch below can override it.
            ViewDis(outNum);//强制隐藏部分混音数据
            // If the array has fewer than 16 entries, no button is bound, and the IsUnNormal
            // visibility override is also skipped.
            if (mixerValue.Length >= _checkedOutButtonList.Count)
            {
                for (int i = 0; i < _checkedOutButtonList.Count; i++)
                {
                    _checkedOutButtonList[i].Value = mixerValue[i];
                    if (BasicConfig.ModuleInfo.IsUnNormal)
                    {
                        // This replaces the ViewDis result: indexes 4–7 are hidden and all others
                        // are shown, whatever outNum is.
                        _checkedOutButtonList[i].Visible = i < 4 || i >= 8;
                    }
                }
            }
            // Entries 16 and 17 feed USB and TEL only when present; otherwise those buttons keep
            // their earlier values.
            if (mixerValue.Length > 16)
                checkedButton_USB.Value = mixerValue[16];
            if (mixerValue.Length > 17)
                checkedButton_TEL.Value = mixerValue[17];
            //是否显示
            checkedButton_USB.Visible = ishaveusb;
            checkedButton_TEL.Visible = ishavetel;
            // Re-runs labels, images and positions from the current configuration; it does not
            // change Visible.
            Uiinit();//刷新位置等界面数据
        }
        public void Changelanguage()
        {
            // Uiinit never writes the USB or TEL texts, so these strings survive later UpdateParam
            // calls.
            label_Out.Text = Properties.Resources.Local_OUT_Text;
            checkedButton_TEL.MyText = Properties.Resources.TEL_Title;
            checkedButton_USB.MyText = Properties.Resources.RECTitle;
        }
    }
}
