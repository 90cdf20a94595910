using System.ComponentModel;
using System.Drawing;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;

namespace Ixdenex.gui.UserControls
{
    /// <summary>
    /// Base of the vertical scales (LevelDisplay, LevelTrackBar): the bound value, redrawn on each
    /// change, and where the scale labels go.
    /// </summary>
    public abstract class ScaleControlBase : GuiControlBase
    {
        private readonly BoundValue _binding;
        private MarkAlign _markAlign;
        private int _markWidth = 20;

        protected ScaleControlBase()
        {
            _binding = new BoundValue(this, Invalidate);
        }

        /// <summary>
        /// The shown value; while null, CurrentValue is shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NotifyValue<int> Value
        {
            get { return _binding.Value; }
            set { _binding.Value = value; }
        }

        public MarkAlign MarkAlign
        {
            get { return _markAlign; }
            set { _markAlign = value; Invalidate(); }
        }

        /// <summary>
        /// Width of the label column.
        /// </summary>
        public int MarkWidth
        {
            get { return _markWidth; }
            set { _markWidth = value; Invalidate(); }
        }

        protected void SplitScale(out Rectangle bar, out Rectangle marks)
        {
            ScaleMarks.Split(ClientRectangle, _markAlign, _markWidth, out bar, out marks);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.Release();
            base.Dispose(disposing);
        }
    }
}
