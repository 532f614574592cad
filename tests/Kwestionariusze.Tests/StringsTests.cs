using dorbenor.kwestionariusze;
using Xunit;

namespace Kwestionariusze.Tests
{
    public class StringsTests
    {
        [Fact]
        public void ModuleTextsComeFromTheEmbeddedResource()
        {
            Assert.Equal("Dodaj plik", Strings.DodZalacznik);
        }
    }
}
