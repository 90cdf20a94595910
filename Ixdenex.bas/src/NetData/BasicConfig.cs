using System.Xml.Linq;
using Ixdenex.bas.Configuration.BasicConfig;

namespace Ixdenex.bas.NetData
{
    /// <summary>
    /// The module description of the processor model, loaded at start-up from the module file
    /// beside the exe. Until Load runs it holds an empty description.
    /// </summary>
    public static class BasicConfig
    {
        public static ModuleConfig ModuleConfig { get; private set; } = new ModuleConfig();

        /// <summary>
        /// The same object as ModuleConfig.ModuleInfo.
        /// </summary>
        public static ModuleInfo ModuleInfo
        {
            get { return ModuleConfig.ModuleInfo; }
        }

        /// <summary>
        /// Number of input channels (analog and digital).
        /// </summary>
        public static int MaxChannelCount
        {
            get { return ModuleInfo.InChnnNum + ModuleInfo.InDigitChnNum; }
        }

        /// <summary>
        /// Reads the module file: one element per ModuleInfo field under the root.
        /// </summary>
        public static void Load(string path)
        {
            XElement root = XDocument.Load(path).Root;
            ModuleConfig = new ModuleConfig
            {
                ModuleInfo = new ModuleInfo
                {
                    InChnnNum = (int)root.Element("InChnnNum"),
                    InDigitChnNum = (int)root.Element("InDigitChnNum"),
                    OutChnnNum = (int)root.Element("OutChnnNum"),
                    OutDigitChnNum = (int)root.Element("OutDigitChnNum"),
                    IsHaveDante = (bool)root.Element("IsHaveDante"),
                    IsHavePower = (bool)root.Element("IsHavePower"),
                    IsDante1616 = (bool)root.Element("IsDante1616"),
                    IsHaveDoubleDsp = (bool)root.Element("IsHaveDoubleDsp"),
                    IsUnNormal = (bool)root.Element("IsUnNormal"),
                    VersionName = (string)root.Element("VersionName"),
                }
            };
        }
    }
}
