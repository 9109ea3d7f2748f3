using System.Collections.Generic;
using Common;
using Xunit;

namespace Common.Tests
{
    public class GoodsBarcodeRuleTests
    {
        [Fact]
        public void NumberPartIsTheLastDigitsOfTheRuleLength()
        {
            var rule = new Dictionary<string, string> { { "0", "4" } };
            Assert.Equal("0012", Biz_Goods条码规则.get_数字("AB_0012", rule));
            Assert.True(Biz_Goods条码规则.is验证数字位数(9999, rule));
            Assert.False(Biz_Goods条码规则.is验证数字位数(12345, rule));
        }
    }
}
