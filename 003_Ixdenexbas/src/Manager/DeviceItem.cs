using System.Net;

namespace Ixdenex.bas.Manager
{
    /// <summary>A processor found by a search or logged in to.</summary>
    public class DeviceItem
    {
        public DeviceItem(IPAddress ip, string alias, string mac)
        {
            Ip = ip;
            Mac = mac;
            DevInfo = new DevInfo();
            DevInfo.MainCtrlInfo.MainCtrlAlias = alias;
        }

        /// <summary>The address every request goes to.</summary>
        public IPAddress Ip { get; private set; }
        public string Mac { get; private set; }
        public DevInfo DevInfo { get; private set; }
    }

    public class DevInfo
    {
        public MainCtrlInfo MainCtrlInfo { get; } = new MainCtrlInfo();
    }

    /// <summary>The main controller of the processor.</summary>
    public class MainCtrlInfo
    {
        public string MainCtrlAlias { get; set; } = "";
    }

    /// <summary>The user logged in to the device.</summary>
    public class UserInfo
    {
        public UserInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
