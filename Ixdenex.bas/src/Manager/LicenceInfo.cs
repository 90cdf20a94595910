namespace Ixdenex.bas.Manager
{
    public class LicenceInfo
    {
        /// <summary>
        /// 0 licensed; any other value means the device is key-locked.
        /// </summary>
        public int Status { get; set; }
    }
}
