using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Base of the owner-drawn gui input controls: the common designer set (ControlId,
    /// LinkControlId, IsExternalPaint, IsSetp, MyText) and the UI lock. While UiLock.IsLocked,
    /// clicks and mouse input are dropped unless IgnoreLock is set; the control repaints when the
    /// lock changes.
    /// </summary>
    public abstract class GuiControlBase : Control
    {
        private string _myText = "";

        protected GuiControlBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
                     ControlStyles.SupportsTransparentBackColor, true);
            // Every quick click counts as a click, so a toggle never misses the second one.
            SetStyle(ControlStyles.StandardDoubleClick, false);
            UiLock.LockChanged += UiLock_LockChanged;
        }

        /// <summary>
        /// Id of the parameter this control stands for (0 = none).
        /// </summary>
        [DefaultValue(typeof(ushort), "0")]
        public ushort ControlId { get; set; }

        /// <summary>
        /// Id of a linked control (0 = none).
        /// </summary>
        [DefaultValue(typeof(ushort), "0")]
        public ushort LinkControlId { get; set; }

        /// <summary>
        /// The owner paints this control; its own painting is skipped.
        /// </summary>
        [DefaultValue(false)]
        public bool IsExternalPaint { get; set; }

        [DefaultValue(false)]
        public bool IsSetp { get; set; }

        public string MyText
        {
            get { return _myText; }
            set
            {
                if (_myText == value)
                    return;
                _myText = value;
                Invalidate();
            }
        }

        [DefaultValue(false)]
        public bool IgnoreLock { get; set; }

        protected bool IsInputLocked
        {
            get { return UiLock.IsLocked && !IgnoreLock; }
        }

        protected override void OnClick(EventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnMouseWheel(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsInputLocked)
                return;
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Draws the control's own look (skipped when IsExternalPaint), then raises Paint so an
        /// owner can draw on top or instead.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!IsExternalPaint)
                PaintContent(e.Graphics);
            base.OnPaint(e);
        }

        protected virtual void PaintContent(Graphics g)
        {
        }

        /// <summary>
        /// Runs an action on the UI thread (NotifyValues may change on other threads).
        /// </summary>
        protected void RunOnUi(Action action)
        {
            if (InvokeRequired && IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        private void UiLock_LockChanged(object sender, EventArgs e)
        {
            RunOnUi(Invalidate);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                UiLock.LockChanged -= UiLock_LockChanged;
            base.Dispose(disposing);
        }
    }
}
