namespace Ixdenex.gui
{
    /// <summary>
    /// Side of the processor a view or strip shows. Each side has a short and a long name.
    /// </summary>
    public enum EViewType
    {
        In,
        Input = In,
        Out,
        Output = Out
    }
}
