/*
 * Runs the sample script through a host writing to a string and checks the verifier it reports,
 * Jan's changed surname and that no error appears.
 */
using System.IO;
using Example;
using Xunit;
using static Kwestionariusze.Tests.Scripts;

namespace Kwestionariusze.Tests
{
    public class StartTests
    {
        [Fact]
        public void SampleScriptChangesTheEmployeesData()
        {
            var output = new StringWriter();
            var host = new ScriptHost(output);
            // The sample is found from the repository root, not from the build output.
            host.Run(new StreamReader(Path.Combine(Root(), "example", "sample.txt")));
            var text = output.ToString();
            Assert.Contains("verifier: Numer NFZ", text);
            Assert.Contains("@jan.Last.Nazwisko = Nowak", text);
            Assert.DoesNotContain("error", text);
        }
    }
}
