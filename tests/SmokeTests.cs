using Xunit;

namespace ZcWindows.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void Nothing() { Assert.True(true); }
    }
}
