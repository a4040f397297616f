using Xunit;

namespace Planner.Tests.Domain
{
    public class SmokeTests
    {
        [Fact]
        public void Runs() => Assert.True(true);
    }
}
