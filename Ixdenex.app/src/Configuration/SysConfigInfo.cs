using System.Xml.Serialization;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// The program's settings, stored in Config\sys.xml (one element per property).
    /// </summary>
    [XmlRoot("Config")]
    public class SysConfigInfo
    {
        /// <summary>
        /// UI culture: zh-CN, en-US, zh-CHT or fr (DanteUi reads the same element).
        /// </summary>
        public string Language { get; set; } = "zh-CN";
        /// <summary>
        /// Only one language: the language menu items are hidden.
        /// </summary>
        public bool SignleLanguage { get; set; }
        /// <summary>
        /// Keep the software name in the title bar instead of the device alias.
        /// </summary>
        public bool IsDefName { get; set; }
        public bool IsHideSoftwareName { get; set; }
        public bool IsHideSoftwareVer { get; set; }
        /// <summary>
        /// Version text shown after the software name in the title bar.
        /// </summary>
        public string DevMainVersion { get; set; } = "";
        /// <summary>
        /// Background colour of the module views, "R,G,B".
        /// </summary>
        public string InViewColor { get; set; } = "9,23,38";
        /// <summary>
        /// Sensitivity steps, "start:step:count:direction" (direction 0 = decreasing).
        /// </summary>
        public string SenConf { get; set; } = "24:6:17:0";
        public string SearchAddress { get; set; } = "";
        /// <summary>
        /// UDP port of the devices.
        /// </summary>
        public int DevicePort { get; set; }
    }
}
