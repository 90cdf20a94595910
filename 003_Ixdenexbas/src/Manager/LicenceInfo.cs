namespace Ixdenex.bas.Manager
{
    /// <summary>Licence state reported by the device.</summary>
    public class LicenceInfo
    {
        /// <summary>0 licensed; any other value means the device is key-locked.</summary>
        public int Status { get; set; }
    }
}
