using System.IO;
using System.Linq;
using dorbenor.kwestionariusze.Model;
using Example;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    public class StartTests
    {
        [Fact]
        public void ModuleLoadedAsTheHostLoadsItHasTheSeededDefinitions()
        {
            var host = new ScriptHost(TextWriter.Null);
            var definicje = KwestionariuszModuleModule.GetInstance(host.Session).DefKwestionary.Cast<DefKwestionariusza>().ToList();
            Assert.Contains(definicje, d => d.Symbol == "K0001");
            Assert.Contains(definicje, d => d.Symbol == "K0019");
            Assert.Equal(definicje.Count, definicje.Select(d => d.Symbol).Distinct().Count());
        }

        [Fact]
        public void SampleScriptChangesTheEmployeesData()
        {
            var output = new StringWriter();
            var host = new ScriptHost(output);
            host.Run(new StreamReader(Path.Combine(Root(), "example", "sample.txt")));
            var text = output.ToString();
            Assert.Contains("verifier: Numer NFZ", text);
            Assert.Contains("@jan.Last.Nazwisko = Nowak", text);
            Assert.DoesNotContain("error", text);
        }
    }
}
