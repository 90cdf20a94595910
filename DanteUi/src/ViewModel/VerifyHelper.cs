/*
 * Checks whether a string parses as an IPv4 or IPv6 address, using IPAddress.TryParse.
 */
using System.Net;

namespace DanteUi.ViewModel
{
    public class VerifyHelper
    {
        /// <summary>
        /// 验证输入内容是否为IP地址
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public  static bool IsIpValid(string ip)
        {
            IPAddress ipAddress = null;
            return IPAddress.TryParse(ip, out ipAddress);
        }
    }
}
