using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    /// <summary>Issue 17: the layouts that the forms' GenForm (GetOgolneForm) include.</summary>
    public class Issue17Tests
    {
        [Fact]
        public void EveryLayoutAFormVariantIncludesLoadsAndBindsToThatForm()
        {
            var text = RunScript("issue17-form.txt").Text.Replace("\r", "");
            foreach (var layout in new[] { "ZmianaDanychWszystkieDane", "ZmianaDanychOgraniczoneDane", "DeklaracjaOpiekiLista",
                         "DeklaracjaOpiekiWartosci", "UprawnieniaRodzPodstawowe", "UprawnieniaRodzRozszerzone", "UprawnieniaRodzRozszerzone8lat" })
                Assert.Contains($"Form: {layout}.form.xml\n", text);
            Assert.DoesNotContain("error", text);
            Assert.Contains("\n  Nazwisko = Nowak\n", text);
            Assert.Contains("GenForm: (no form part)", text);
        }
    }
}
