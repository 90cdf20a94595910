namespace Ixdenex.gui
{
    /// <summary>
    /// Side of the processor a view or strip shows.
    /// </summary>
    public enum EViewType
    {
        In,
        Input = In,
        Out
    }
}
