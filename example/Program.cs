using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// The start: `dotnet run --project example -- script.txt` (or the script on standard input).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var host = new ScriptHost(Console.Out);
            using (var script = args.Length > 0 ? (TextReader)new StreamReader(args[0]) : Console.In)
                host.Run(script);
            return 0;
        }
    }
}
