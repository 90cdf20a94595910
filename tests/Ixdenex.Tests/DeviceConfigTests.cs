using System.IO;
using System.Xml.Linq;
using Ixdenex.app.Configuration;
using Xunit;

namespace Ixdenex.Tests
{
    public class DeviceConfigTests
    {
        [Fact]
        public void SysConfig_SavedAndReadBack()
        {
            string shipped = DeviceConfig.FilePath;
            string path = Path.GetTempFileName();
            try
            {
                DeviceConfig.FilePath = BasTests.ShippedConfig("sys.xml");
                DeviceConfig.LoadSysConfig();
                Assert.Equal("127.0.0.1", DeviceConfig.SysConfig.SearchAddress);

                DeviceConfig.FilePath = path;
                DeviceConfig.SysConfig.Language = "en-US";
                DeviceConfig.SysConfig.IsSimpleMode = true;
                DeviceConfig.SaveSysConfig();
                DeviceConfig.SysConfig = new SysConfigInfo();
                DeviceConfig.LoadSysConfig();

                Assert.Equal("en-US", DeviceConfig.SysConfig.Language);
                Assert.True(DeviceConfig.SysConfig.IsSimpleMode);
                Assert.Equal("24:6:17:0", DeviceConfig.SysConfig.SenConf);
                // DanteUi reads the language straight from the file's root.
                Assert.Equal("en-US", XDocument.Load(path).Root.Element("Language").Value);
            }
            finally
            {
                DeviceConfig.FilePath = shipped;
                File.Delete(path);
            }
        }
    }
}
