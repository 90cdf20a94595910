/*
 * Drives TurnKnob through its OnMouseWheel handler and checks NotifyValueBinding's two-way
 * conversion between an int and a bool value. The knob is tried in both modes InitTurnKnob sets
 * up: a list of fixed stops, and an evenly stepped range that snaps to its step. Both tests run in
 * the UiLock collection because the controls ignore input while the lock is set.
 */
using System;
using System.Windows.Forms;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Xunit;
using static Ixdenex.Tests.Reflect;

namespace Ixdenex.Tests
{
    // The parameter controls ignore input while UiLock is set, so these share its collection.
    [Collection("UiLock")]
    public class GuiParamControlTests
    {
        private static void Wheel(TurnKnob knob, int notches)
        {
            // One wheel notch is a delta of 120, so notches * 120 turns the knob that many steps.
            Call(knob, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 20, 20, notches * 120));
        }

        [Fact]
        public void TurnKnob_MovesThroughStopsOrSnappedSteps()
        {
            TurnKnob freq = new TurnKnob { Value = new NotifyValue<int> { Value = 20 } };
            freq.InitTurnKnob(new[] { 20, 50, 100, 200 });
            // From 20, one notch reaches the next stop, 50. Five more notches stop at the last
            // stop, 200, instead of running past the list.
            Wheel(freq, 1);
            Assert.Equal(50, freq.Value.Value);
            Wheel(freq, 5);
            Assert.Equal(200, freq.Value.Value);

            // The sensitivity knob: range 0..42 from Value.Max and StepCount·StepValue, steps of 6.
            TurnKnob sens = new TurnKnob { StepCount = 7, StepValue = 6 };
            sens.Value.Max = 42;
            sens.InitTurnKnob(null, 6, true);
            sens.Value.Value = 13;
            // 13 lies between the steps 12 and 18. One notch up snaps to 18 rather than 19, and
            // nine notches down clamp at 0.
            Wheel(sens, 1);
            Assert.Equal(18, sens.Value.Value);
            Wheel(sens, -9);
            Assert.Equal(0, sens.Value.Value);
        }

        [Fact]
        public void BindingValue_ConvertsBothWaysUntilUnbound()
        {
            NotifyValue<int> router = new NotifyValue<int>();
            NotifyValue<bool> testSignal = new NotifyValue<bool>();
            Func<int, bool, int> toRouter = (i, on) => 3 + (on ? 0 : 32);
            Func<int, bool, bool> toSignal = (i, on) => i == 3;
            NotifyValueBinding.BindingValue(router, testSignal, toRouter, toSignal);

            // Turning the signal on maps through toRouter to 3 + 0 = 3. Router 7 maps back through
            // toSignal to false, since only 3 means on.
            testSignal.Value = true;
            Assert.Equal(3, router.Value);
            router.Value = 7;
            Assert.False(testSignal.Value);
            // The change does not bounce back into the value it came from.
            Assert.Equal(7, router.Value);

            // Unbinding takes the same four arguments as the binding. Afterwards a change of the
            // signal leaves router at 7.
            NotifyValueBinding.UnBindingValue(router, testSignal, toRouter, toSignal);
            testSignal.Value = true;
            Assert.Equal(7, router.Value);
        }
    }
}
