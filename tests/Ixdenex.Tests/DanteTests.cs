/*
 * Exercises DanteUi's Network model against the network in Config/dante-network.xml. Device
 * retrieval keeps one Device object per name, and connection polling reports only real changes. A
 * rename makes the device come back under its new name, and the UTF-8 helper renders bytes as
 * text. Each test builds its own Network and calls RetrieveDevices first, because GetDevice and
 * GetConnect look up what it found.
 */
using System.Linq;
using DanteDll;
using DanteUi.ViewModel;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>
    /// DanteUi's WPF-free part (Network, Device, ConnectBase, DataPack) against the stand-in
    /// Dante network of Config/dante-network.xml. The models of Device need WPF, so they are not
    /// touched here.
    /// </summary>
    public class DanteTests
    {
        [Fact]
        public void RetrieveDevices_KeepsOneInstancePerName()
        {
            Network network = new Network(100, 100);
            network.RetrieveDevices();
            Device first = network.Devices.First(d => d.GetName() == "StageBox-8");

            // A second retrieve reuses the existing instances instead of adding new ones, so the
            // count stays 3 and the same object is found by both lookups.
            network.RetrieveDevices();

            Assert.Equal(3, network.Devices.Count);
            Assert.Same(first, network.Devices.First(d => d.GetName() == "StageBox-8"));
            Assert.Same(first, network.GetDevice("StageBox-8", true));
            Assert.Equal("Mic 1", first.GetChannel(false, 1).label);
            // A channel with no label comes back as an empty string.
            Assert.Equal("", network.GetDevice("IX-DSP-1616", true).GetChannel(false, 3).label);
        }

        [Fact]
        public void RetrieveConnects_ReportsOnlyChanges_AndGetConnectFollowsSubscriptions()
        {
            Network network = new Network(100, 100);
            network.RetrieveDevices();
            // The first poll finds the configured subscriptions and reports a change; an immediate
            // second poll sees nothing new and returns false.
            Assert.True(network.RetrieveConnects());
            Assert.False(network.RetrieveConnects());
            // Settings: StageBox-8 channel "02" feeds receive channel 2 of IX-DSP-1616.
            Assert.NotNull(network.GetConnect(new ConnectBase("StageBox-8", 2, "IX-DSP-1616", 2)));
            // Only the exact source channel matches: channel 1 of StageBox-8 is not routed to
            // receive channel 2.
            Assert.Null(network.GetConnect(new ConnectBase("StageBox-8", 1, "IX-DSP-1616", 2)));

            var route = new ConnectBase("StageBox-8", 3, "IX-DSP-1616", 3);
            // Subscribing through CNetwork directly goes around Network, so GetConnect sees the
            // route only after the next RetrieveConnects.
            network.CNetwork.Subscribe(route.dst, route.dstChId, route.src, "03");
            Assert.Null(network.GetConnect(route));
            Assert.True(network.RetrieveConnects());
            Assert.NotNull(network.GetConnect(route));

            // Network.Unsubscribe likewise shows in GetConnect only once RetrieveConnects has run
            // again.
            network.Unsubscribe(route);
            Assert.True(network.RetrieveConnects());
            Assert.Null(network.GetConnect(route));
        }

        [Fact]
        public void Rename_DeviceReappearsUnderNewName()
        {
            Network network = new Network(100, 100);
            network.RetrieveDevices();
            Device amp = network.GetDevice("Amp-4", true);

            Assert.True(amp.Rename("Amp-4b"));
            network.RetrieveDevices();
            Device renamed = network.GetDevice("Amp-4b", false);
            // Renaming back restores Amp-4, the name the other tests look up.
            renamed.Rename("Amp-4");

            // The old object leaves Devices and the renamed one takes its place, so the count
            // stays 3.
            Assert.DoesNotContain(amp, network.Devices);
            Assert.Contains(renamed, network.Devices);
            Assert.Equal(3, network.Devices.Count);
        }

        [Fact]
        public void ToUtf8_WritesHighBytesAsTwoHexDigits()
        {
            // The byte 65 appears as "65", and the two high bytes 0xC3 0xA9 as C3 and A9, giving
            // 65C3A9.
            Assert.Equal("65C3A9", DanteDllHelper.ToUtf8(new byte[] { 65, 0xC3, 0xA9 }));
        }
    }
}
