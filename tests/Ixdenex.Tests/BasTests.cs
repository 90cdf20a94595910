/*
 * Checks two helpers of the bas library with no device involved. NotifyValue must raise
 * PropertyChanged only when its value really changes, and NetHelper.IsValidIp must return the code
 * of the first rule that an address, mask and gateway triple breaks.
 */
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
            NotifyValue<int> value = new NotifyValue<int> { Value = 5 };
            int raised = 0;
            value.PropertyChanged += (s, e) => raised++;

            // Setting the same 5 again raises nothing, and only the move to 6 counts, once.
            value.Value = 5;
            Assert.Equal(0, raised);
            value.Value = 6;
            Assert.Equal(1, raised);
        }

        [Theory]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.1.1", 0)]
        [InlineData("192.168.1.256", "255.255.255.0", "192.168.1.1", 1)]
        [InlineData("192.168.1.10", "255.255.255", "192.168.1.1", 2)]
        [InlineData("192.168.1.10", "255.255.255.0", "...", 3)]
        [InlineData("192.168.1.10", "255.0.255.0", "192.168.1.1", 4)]
        [InlineData("127.0.0.5", "255.0.0.0", "127.0.0.1", 5)]
        [InlineData("192.168.1.255", "255.255.255.0", "192.168.1.1", 6)]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.2.1", 7)]
        [InlineData("192.168.1.10", "255.255.255.0", "192.168.1.10", 8)]
        public void IsValidIp_ReturnsCodeOfFirstProblem(string ip, string mask, string gateway, int code)
        {
            Assert.Equal(code, NetHelper.IsValidIp(ip, mask, gateway));
        }
    }
}
