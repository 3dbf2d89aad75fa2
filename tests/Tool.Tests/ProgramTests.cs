using Tool.Common;
using Xunit;

namespace Tool.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void NoCommandPrintsUsageAndExits2()
        {
            Assert.Equal(2, Program.Main(new string[0]));
            Assert.Equal(2, Program.Main(new[] { "nothing" }));
        }
    }
}
