using System;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.Tests
{
    // The parameter controls ignore input while UiLock is set, so these share its collection.
    [Collection("UiLock")]
    public class GuiParamControlTests
    {
        private static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(control, new object[] { args });
        }

        private static void Wheel(TurnKnob knob, int notches)
        {
            Raise(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 20, 20, notches * 120));
        }

        [Fact]
        public void TurnKnob_MovesThroughStopsOrSnappedSteps()
        {
            TurnKnob freq = new TurnKnob { Value = new NotifyValue<int>(20) };
            freq.InitTurnKnob(new[] { 20, 50, 100, 200 });
            Wheel(freq, 1);
            Assert.Equal(50, freq.Value.Value);
            Wheel(freq, 5);
            Assert.Equal(200, freq.Value.Value);

            // The sensitivity knob: range 0..42 from Value.Max and StepCount·StepValue, steps of 6.
            TurnKnob sens = new TurnKnob { StepCount = 7, StepValue = 6 };
            sens.Value.Max = 42;
            sens.InitTurnKnob(null, 6, true);
            sens.Value.Value = 13;
            Wheel(sens, 1);
            Assert.Equal(18, sens.Value.Value);
            Wheel(sens, -9);
            Assert.Equal(0, sens.Value.Value);
        }

        [Fact]
        public void MyTextBox_ShowsScaledValueAndLimitsTypedValue()
        {
            NotifyValue<int> gain = new NotifyValue<int>(1234) { min = -7200, max = 1200 };
            MyTextBox box = new MyTextBox { DecimalOffset = 2, Value = gain };
            TextBox inner = (TextBox)box.Controls[0];
            Assert.Equal("12.34", inner.Text);

            inner.Text = "30.5";
            Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(1200, gain.Value);
            Assert.Equal("12.00", inner.Text);

            inner.Text = "-3.456";
            Raise(inner, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(-346, gain.Value);
        }

        [Fact]
        public void BindingRadio_FollowsValueClickSetsItUnbindingStops()
        {
            NotifyValue<int> sens = new NotifyValue<int>(6);
            RadioCheckButton[] buttons = { new RadioCheckButton(), new RadioCheckButton(), new RadioCheckButton() };
            NotifyValueBinding.BindingRadio(sens, buttons);
            // DesiredValue is read when the value changes, so it may be set after binding.
            buttons[0].DesiredValue = 0;
            buttons[1].DesiredValue = 6;
            buttons[2].DesiredValue = 12;
            sens.Value = 12;
            Assert.Equal(new[] { false, false, true }, Array.ConvertAll(buttons, b => b.Checked));

            Raise(buttons[0], "OnClick", EventArgs.Empty);
            Assert.Equal(0, sens.Value);
            Assert.Equal(new[] { true, false, false }, Array.ConvertAll(buttons, b => b.Checked));

            NotifyValueBinding.UnBindingRadio(sens, buttons);
            sens.Value = 6;
            Raise(buttons[2], "OnClick", EventArgs.Empty);
            Assert.Equal(6, sens.Value);
            Assert.True(buttons[0].Checked);

            // With a default, a value no button stands for checks the default's button.
            NotifyValue<GenType> type = new NotifyValue<GenType>((GenType)99);
            RadioCheckButton sine = new RadioCheckButton { DesiredValue = default(GenType) };
            NotifyValueBinding.BindingRadio(type, default(GenType), sine);
            Assert.True(sine.Checked);
        }

        [Fact]
        public void BindingValue_ConvertsBothWaysUntilUnbound()
        {
            NotifyValue<int> router = new NotifyValue<int>();
            NotifyValue<bool> testSignal = new NotifyValue<bool>();
            Func<int, bool, int> toRouter = (i, on) => 3 + (on ? 0 : 32);
            Func<int, bool, bool> toSignal = (i, on) => i == 3;
            NotifyValueBinding.BindingValue(router, testSignal, toRouter, toSignal);

            testSignal.Value = true;
            Assert.Equal(3, router.Value);
            router.Value = 7;
            Assert.False(testSignal.Value);
            // The change does not bounce back into the value it came from.
            Assert.Equal(7, router.Value);

            NotifyValueBinding.UnBindingValue(router, testSignal, toRouter, toSignal);
            testSignal.Value = true;
            Assert.Equal(7, router.Value);
        }
    }
}
