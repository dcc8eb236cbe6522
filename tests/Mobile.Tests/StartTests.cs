using Xunit;

namespace Mobile.Tests
{
    public class ConstantsTests
    {
        [Fact]
        public void ApiUriHasDefault()
        {
            Assert.False(string.IsNullOrWhiteSpace(Mobile.Constants.ApiUri));
        }
    }
}
