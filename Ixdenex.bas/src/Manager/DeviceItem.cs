/*
 * Data holders for a device and a user: DeviceItem keeps the device's address and an alias inside
 * DevInfo.MainCtrlInfo, which DevManager fills from Found or LoginAck answers and updates after a
 * successful rename.
 */
using System.Net;

namespace Ixdenex.bas.Manager
{
    public class DeviceItem
    {
        public DeviceItem(IPAddress ip, string alias)
        {
            Ip = ip;
            DevInfo = new DevInfo();
            DevInfo.MainCtrlInfo.MainCtrlAlias = alias;
        }

        public IPAddress Ip { get; private set; }
        public DevInfo DevInfo { get; private set; }
    }

    public class DevInfo
    {
        public MainCtrlInfo MainCtrlInfo { get; } = new MainCtrlInfo();
    }

    public class MainCtrlInfo
    {
        public string MainCtrlAlias { get; set; } = "";
    }

    public class UserInfo
    {
        public UserInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
