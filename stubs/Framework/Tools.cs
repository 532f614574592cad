// Stand-in for the host platform (Soneta.Tools, Soneta.Langs): in memory, only what src/ calls.
using System;
using System.Globalization;
using System.IO;

namespace Soneta.Tools
{
    public static class CoreTools
    {
        /// <summary>The Polish culture (pl-PL).</summary>
        public static CultureInfo CulturePL { get; } = CultureInfo.GetCultureInfo("pl-PL");

        /// <summary>The stand-in has no translation tables: the text comes back as given.</summary>
        public static string Translate(string text) => text;

        public static bool IsNullOrEmpty(this string text) => string.IsNullOrEmpty(text);

        public static void StreamCopy(Stream source, Stream destination)
        {
            if (source.CanSeek) source.Position = 0;
            source.CopyTo(destination);
        }
    }
}

namespace Soneta.Langs
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class TranslateIgnoreAttribute : Attribute
    {
        public TranslateIgnoreAttribute() { }
    }
}
