/*
 * Checks that 1994 becomes the upper-case Roman numeral MCMXCIV and that parsing that string gives
 * 1994 back.
 */
using Xunit;
using velbeRia;

namespace velbeRia.Tests
{
    public class NumberingTests
    {
        [Fact]
        public void RomanNumeralsRoundTrip()
        {
            Assert.Equal("MCMXCIV", WBNumberingSystem.ConvertToRomanNumeral(1994, WBNumberingSystem.RomanCase.RomanUpperCase));
            Assert.Equal(1994, WBNumberingSystem.ParseRomanNumeral("MCMXCIV"));
        }
    }
}
