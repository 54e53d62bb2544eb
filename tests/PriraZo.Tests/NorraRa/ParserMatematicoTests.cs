using Xunit;
namespace PriraZo.Tests.NorraRa
{
    public class ParserMatematicoTests
    {
        [Fact]
        public void Placeholder() { Assert.True(true); }
    }
}
