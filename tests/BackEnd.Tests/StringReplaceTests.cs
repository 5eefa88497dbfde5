using Xunit;

namespace BackEnd.Tests
{
    public class StringReplaceTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
