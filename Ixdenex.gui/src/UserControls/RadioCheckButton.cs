using System.ComponentModel;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// One button of a group that shows which value a NotifyValue holds (see
    /// NotifyValueBinding.BindingRadio). A click only raises Click; the binding writes
    /// DesiredValue into the value and sets Checked on every button of the group.
    /// </summary>
    public class RadioCheckButton : PicButtonBase
    {
        [DefaultValue(null)]
        public object DesiredValue { get; set; }
    }
}
