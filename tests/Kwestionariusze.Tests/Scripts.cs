using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using dorbenor.kwestionariusze;
using Example;
using Soneta.Business;
using Xunit;

namespace Kwestionariusze.Tests
{
    /// <summary>What the tests share: scripts run as the start runs them, and a started form.</summary>
    internal static class Scripts
    {
        /// <summary>The repository root, found from this source file (the build output may sit outside the repository).</summary>
        internal static string Root([CallerFilePath] string here = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(here), "..", ".."));

        /// <summary>Runs a script of example/scripts as the start does (its file paths are relative to the repository root).</summary>
        internal static (string Text, ScriptHost Host) RunScript(string name)
        {
            var root = Root();
            var output = new StringWriter();
            var host = new ScriptHost(output);
            var script = File.ReadAllText(Path.Combine(root, "example", "scripts", name)).Replace(" example/scripts/", " " + root + "/example/scripts/");
            host.Run(new StringReader(script));
            return (output.ToString(), host);
        }

        /// <summary>Runs a script of example/scripts: its output holds each of the lines and no error.</summary>
        internal static string AssertScript(string name, params string[] lines)
        {
            var text = RunScript(name).Text;
            foreach (var line in lines)
                Assert.Contains(line, text);
            Assert.DoesNotContain("error", text);
            return text;
        }

        /// <summary>
        /// Jan (@jan, his history row @h from <paramref name="from"/>), the module's configuration, the definition @def tied to
        /// the workflow definition @wf; the lines <paramref name="before"/>; then the form started.
        /// </summary>
        internal static ScriptHost Start(string form, string symbol, string def = "", string historia = "", string config = "",
            string from = "2020-01-01", params string[] before)
        {
            var host = new ScriptHost(TextWriter.Null);
            host.Execute("new Pracownik as jan Kod=P001");
            host.Execute($"new PracHistoria(@jan, {from}) as h Imie=Jan Nazwisko=Kowalski {historia}");
            foreach (var line in before)
                host.Execute(line);
            host.Execute("new KwestionaConfig WielkoscLiter=BrakZmiany " + config);
            host.Execute($"find DefKwestionariusza Symbol={symbol} as def");
            host.Execute("new WFDefinition as wf");
            host.Execute("set @def DefWfWorkflow=@wf " + def);
            host.Execute($"start {form} @wf @jan");
            return host;
        }

        /// <summary>A host that ran the script, none of whose lines failed.</summary>
        internal static ScriptHost Host(string script)
        {
            var host = new ScriptHost(new StringWriter());
            Run(host, script);
            return host;
        }

        internal static void Run(ScriptHost host, string script)
        {
            host.Run(new StringReader(script));
            Assert.DoesNotContain("error", host.Out.ToString());
        }

        /// <summary>Runs the line (if any) and then the session's verifiers; the failing Descriptions.</summary>
        internal static List<string> Errors(ScriptHost host, string line = null)
        {
            try
            {
                if (line != null)
                    host.Execute(line);
                host.Session.Verifiers.VerifyAllErrors();
                return new List<string>();
            }
            catch (Exception e)
            {
                return ((VerifierException)ScriptHost.Unwrap(e)).Errors.Select(v => v.Description).ToList();
            }
        }

        internal static string Text(string name) => (string)typeof(Strings).GetProperty(name).GetValue(null);

        internal static List<Soneta.Business.Db.Attachment> Attachments(ScriptHost host, IRow parent) =>
            host.Login.Database.AllRows().OfType<Soneta.Business.Db.Attachment>().Where(a => a.ParentRow == parent).ToList();
    }
}
