namespace DanteDll
{
    /// <summary>
    /// One route: transmit channel srcChId of device src feeds receive channel dstChId of device
    /// dst. Channel ids are 1-based.
    /// </summary>
    public class ConnectBase
    {
        public string src;
        public int srcChId;
        public string dst;
        public int dstChId;

        public ConnectBase(string src, int srcChId, string dst, int dstChId)
        {
            this.src = src;
            this.srcChId = srcChId;
            this.dst = dst;
            this.dstChId = dstChId;
        }
    }
}
