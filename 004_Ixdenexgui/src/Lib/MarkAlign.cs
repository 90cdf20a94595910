namespace Ixdenex.gui.Lib
{
    /// <summary>Where a meter or slider draws its scale labels.</summary>
    public enum MarkAlign
    {
        /// <summary>Labels over the bar itself.</summary>
        Front,
        /// <summary>Labels left of the bar, centred on each mark.</summary>
        Left_CenterMiddle,
        /// <summary>Labels right of the bar, centred on each mark.</summary>
        Right_CenterMiddle
    }
}
