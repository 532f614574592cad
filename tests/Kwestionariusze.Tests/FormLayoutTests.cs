/*
 * Checks the script output for a Form line for each layout file, a Nazwisko value line, and a
 * GenForm line that reports no form part.
 */
using System.Linq;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    /// <summary>The layouts that the forms' GenForm (GetOgolneForm) include.</summary>
    public class FormLayoutTests
    {
        [Fact]
        public void EveryLayoutAFormVariantIncludesLoadsAndBindsToThatForm()
        {
            var layouts = new[] { "ZmianaDanychWszystkieDane", "ZmianaDanychOgraniczoneDane", "DeklaracjaOpiekiLista", "DeklaracjaOpiekiWartosci",
                "UprawnieniaRodzPodstawowe", "UprawnieniaRodzRozszerzone", "UprawnieniaRodzRozszerzone8lat" };
            // The expected lines are built in a fixed order: the seven Form lines, then the field
            // line, then the GenForm line.
            AssertScript("form-parts.txt", layouts.Select(l => $"Form: {l}.form.xml").Append("  Nazwisko = Nowak").Append("GenForm: (no form part)").ToArray());
        }
    }
}
