namespace DanteDll
{
    /// <summary>
    /// A device channel: name is the real Dante channel name that subscriptions use, label the
    /// user label ("" when none).
    /// </summary>
    public class Channel
    {
        public string name = string.Empty;
        public string label = string.Empty;
    }
}
