/*
 * Holds the state of one mix button as plain data: its text, input and output indices, the mix bus
 * rectangle, the colors and images for the checked, unchecked and disabled states, and an
 * observable checked flag.
 */
using System.Collections.Generic;
using System.Drawing;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.View.SimpleView
{
    public class MixButton
    {
        public string MyText;
        public int InIndex;
        /// <summary>
        /// 混音总线的矩形
        /// </summary>
        public Rectangle MixRect;
        public int OutIndex;
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list. It is kept apart
        /// from the single UnEnabledColor below.
        /// </summary>
        public List<Color> UnEnabledColors { get; set; }
        public Color UnEnabledColor { get; set; } = Color.DimGray;
        public Color UnCheckedColor { get; set; } = Color.FromArgb(130, 132, 133);

        public Color CheckedColor { get; set; } = Color.FromArgb(156, 211, 158);
        /// <summary>
        /// Has no initializer, so it is null until assigned, and reading its value before then
        /// fails.
        /// </summary>
        public NotifyValue<bool> IsChecked { get; set; }
        public bool Enabled = true;
        public bool Visible = true;
        public bool IsShowPic = true;

        private Image _checkedPic;
        /// <summary>
        /// Stores whatever image it is given without checks, null included, as do the two image
        /// properties below.
        /// </summary>
        public Image CheckedBackPic
        {
            get { return _checkedPic; }
            set { _checkedPic = value; }
        }
        private Image _unCheckedPic;
        public Image UnCheckedBackPic
        {
            get { return _unCheckedPic; }
            set { _unCheckedPic = value; }
        }
        private Image _unEnablePic;
        public Image UnEnablePic//不可用的图片
        {
            get { return _unEnablePic; }
            set { _unEnablePic = value; }
        }
    }
}
