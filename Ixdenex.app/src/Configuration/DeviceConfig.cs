using System;
using System.IO;
using System.Xml.Serialization;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// Loads and saves the program's settings file Config\sys.xml beside the exe.
    /// </summary>
    public static class DeviceConfig
    {
        private static readonly XmlSerializer _serializer = new XmlSerializer(typeof(SysConfigInfo));

        public static string FilePath { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "sys.xml");

        public static SysConfigInfo SysConfig { get; set; } = new SysConfigInfo();

        public static void LoadSysConfig()
        {
            using (FileStream stream = File.OpenRead(FilePath))
            {
                SysConfig = (SysConfigInfo)_serializer.Deserialize(stream);
            }
        }

        public static void SaveSysConfig()
        {
            // No xmlns attributes on the root: the file stays a plain list of elements.
            XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            using (FileStream stream = File.Create(FilePath))
            {
                _serializer.Serialize(stream, SysConfig, namespaces);
            }
        }
    }
}
