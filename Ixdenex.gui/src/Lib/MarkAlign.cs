namespace Ixdenex.gui.Lib
{
    public enum MarkAlign
    {
        /// <summary>
        /// Labels over the bar itself.
        /// </summary>
        Front,
        /// <summary>
        /// Labels left of the bar, centred on each mark.
        /// </summary>
        Left_CenterMiddle,
        /// <summary>
        /// Labels right of the bar, centred on each mark.
        /// </summary>
        Right_CenterMiddle
    }
}
