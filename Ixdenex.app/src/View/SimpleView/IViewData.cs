namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// The parameters a module view shows for one channel.
    /// </summary>
    public interface IViewData
    {
        /// <summary>
        /// 1-based number of the channel on the side the view shows.
        /// </summary>
        int ChanNumber { get; }

        /// <summary>
        /// The parameter block inside the channel's addresses, such as "comp" for "in3.comp.thr";
        /// empty when the data spans the whole channel.
        /// </summary>
        string Block { get; }
    }
}
