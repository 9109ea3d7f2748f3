using Xunit;

namespace Common.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void TheLicenceCheckRefusesOnAMachineWithoutTheDongle()
        {
            Assert.False(testSomething.dai_ma_right());
        }
    }
}
