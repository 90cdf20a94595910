using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using Ixdenex.bas.Helper;
using Ixdenex.bas.NetData;
using Xunit;

namespace Ixdenex.Tests
{
    public class BasTests
    {
        [Fact]
        public void NotifyValue_RaisesOnlyOnRealChange()
        {
            NotifyValue<int> value = new NotifyValue<int>(5);
            int raised = 0;
            value.PropertyChanged += (s, e) => raised++;

            value.Value = 5;
            Assert.Equal(0, raised);
            value.Value = 6;
            Assert.Equal(1, raised);
        }

        [Theory]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.1.1", 0)]
        [InlineData("...", "255.255.255.0", "192.168.1.1", 1)]
        [InlineData("192.168.1.256", "255.255.255.0", "192.168.1.1", 1)]
        [InlineData("192.168.1.10", "255.255.255", "192.168.1.1", 2)]
        [InlineData("192.168.1.10", "255.255.255.0", "...", 3)]
        [InlineData("192.168.1.10", "255.0.255.0", "192.168.1.1", 4)]
        [InlineData("192.168.1.10", "255.255.255.255", "192.168.1.1", 4)]
        [InlineData("127.0.0.5", "255.0.0.0", "127.0.0.1", 5)]
        [InlineData("224.0.0.5", "255.255.255.0", "224.0.0.1", 5)]
        [InlineData("192.168.1.255", "255.255.255.0", "192.168.1.1", 6)]
        [InlineData("192.168.1.0", "255.255.255.0", "192.168.1.1", 6)]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.2.1", 7)]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.1.255", 7)]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.1.10", 8)]
        public void IsValidIp_ReturnsCodeOfFirstProblem(string ip, string mask, string gateway, int code)
        {
            Assert.Equal(code, NetHelper.IsValidIp(ip, mask, gateway));
        }

        [Fact]
        public void GetColor_ParsesRgb()
        {
            Assert.Equal(Color.FromArgb(9, 23, 38), ConfigHelper.GetColor("9,23,38"));
        }

        [Fact]
        public void BasicConfig_LoadsShippedModuleFile()
        {
            BasicConfig.Load(ShippedConfig("module.xml"));

            Assert.Same(BasicConfig.ModuleConfig.ModuleInfo, BasicConfig.ModuleInfo);
            Assert.Equal(8, BasicConfig.ModuleInfo.InChnnNum);
            Assert.Equal(12, BasicConfig.ModuleInfo.OutChnnNum);
            Assert.Equal(16, BasicConfig.MaxChannelCount);
            Assert.True(BasicConfig.ModuleInfo.IsHaveDante);
            Assert.False(BasicConfig.ModuleInfo.IsHavePower);
        }

        /// <summary>A file of 001_Ixdenexapp/Config, found from this source file's location.</summary>
        internal static string ShippedConfig(string name, [CallerFilePath] string source = "")
        {
            return Path.Combine(Path.GetDirectoryName(source), "..", "..", "001_Ixdenexapp", "Config", name);
        }
    }
}
