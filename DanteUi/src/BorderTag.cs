/*
 * Immutable tag on each grid-line Border: owning device name (null for frame lines) and
 * orientation.
 */
namespace DanteUi
{
    public class BorderTag
    {
        public string DeviceName { get; }
        public bool IsX { get; }

        public BorderTag(string deviceName, bool isX)
        {
            DeviceName = deviceName;
            IsX = isX;
        }
    }
}
