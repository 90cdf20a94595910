using System.Globalization;

namespace Ixdenex.bas.Helper
{
    public static class NetHelper
    {
        /// <summary>
        /// Checks the network settings typed for the device. Returns 0 when they are usable,
        /// otherwise the number of the first problem (the app shows NetCfgErrorMsg1..8):
        /// 1 bad IP, 2 bad mask, 3 bad gateway, 4 mask not contiguous, 5 IP not a unicast host
        /// address, 6 IP is the subnet's network or broadcast address, 7 gateway outside the
        /// subnet (or its network/broadcast address), 8 gateway equals the IP.
        /// </summary>
        public static int IsValidIp(string ip, string mask, string gateway)
        {
            uint ipValue, maskValue, gatewayValue;
            if (!TryParse(ip, out ipValue))
                return 1;
            if (!TryParse(mask, out maskValue))
                return 2;
            if (!TryParse(gateway, out gatewayValue))
                return 3;
            uint hostBits = ~maskValue;
            // A valid mask is ones then zeros, so its host part is 2^n - 1.
            if (maskValue == 0 || hostBits == 0 || (hostBits & (hostBits + 1)) != 0)
                return 4;
            uint first = ipValue >> 24;
            if (first == 0 || first == 127 || first >= 224)
                return 5;
            uint ipHost = ipValue & hostBits;
            if (ipHost == 0 || ipHost == hostBits)
                return 6;
            uint gatewayHost = gatewayValue & hostBits;
            if ((gatewayValue & maskValue) != (ipValue & maskValue) || gatewayHost == 0 || gatewayHost == hostBits)
                return 7;
            if (gatewayValue == ipValue)
                return 8;
            return 0;
        }

        /// <summary>
        /// Reads a dotted quad of four numbers 0-255.
        /// </summary>
        private static bool TryParse(string text, out uint value)
        {
            value = 0;
            string[] parts = (text ?? "").Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                int octet;
                if (part.Length == 0 || part.Length > 3
                    || !int.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out octet) || octet > 255)
                    return false;
                value = (value << 8) | (uint)octet;
            }
            return true;
        }
    }
}
