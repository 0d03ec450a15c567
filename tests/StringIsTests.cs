/*
 * Exercises StringIs.Numeric, which reports whether text is a number and gives it back as both an
 * int and a double through out parameters. Each test pins one rule: where a sign may sit, which
 * characters are skipped, how many decimal points are allowed, and what counts as having no
 * digits.
 */
namespace WelveVo.VelteRex.Tests
{
    using Xunit;

    /// <summary>
    /// The rules of StringIs.Numeric, a case for each branch.
    /// </summary>
    public class StringIsTests
    {
        [Fact]
        public void SignOnlyFirstOrLastAndOnce()
        {
            Assert.True(StringIs.Numeric("-5", out int i, out double d));
            Assert.Equal(-5, i);
            Assert.Equal(-5.0, d);
            // A trailing minus counts the same as a leading one, so "5-" parses as -5.
            Assert.True(StringIs.Numeric("5-", out i, out _));
            Assert.Equal(-5, i);
            Assert.True(StringIs.Numeric("+7", out i, out _));
            Assert.Equal(7, i);
            Assert.False(StringIs.Numeric("5-5", out _, out _));
            Assert.False(StringIs.Numeric("+-5", out _, out _));
        }

        [Fact]
        public void CommasAndSpacesAreSkipped()
        {
            Assert.True(StringIs.Numeric(" 1,000 ", out int i, out double d));
            Assert.Equal(1000, i);
            Assert.Equal(1000.0, d);
        }

        [Fact]
        public void OneDecimalPointOnly()
        {
            Assert.True(StringIs.Numeric("12.34", out int i, out double d));
            // The int result keeps only the whole part, 12, while the double is compared to 10
            // decimal places.
            Assert.Equal(12, i);
            Assert.Equal(12.34, d, 10);
            Assert.False(StringIs.Numeric("1.2.3", out _, out _));
        }

        [Fact]
        public void OtherCharacterIsRejected()
        {
            Assert.False(StringIs.Numeric("12a", out _, out _));
        }

        [Fact]
        public void SignPointOrCommasAloneAreNotNumeric()
        {
            Assert.False(StringIs.Numeric("-", out _, out _));
            Assert.False(StringIs.Numeric(".", out _, out _));
            Assert.False(StringIs.Numeric(",,", out _, out _));
        }

        [Fact]
        public void EmptyOrSpacesIsNotNumeric()
        {
            Assert.False(StringIs.Numeric("   ", out int i, out double d));
            // Even though the result is false, both outputs are set, here to zero.
            Assert.Equal(0, i);
            Assert.Equal(0.0, d);
        }
    }
}
