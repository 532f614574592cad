// Stand-in for the host platform (Soneta.Types): in memory, only what src/ calls.
using System;
using System.Linq;
using System.Numerics;
using System.Text;

namespace Soneta.Types
{
    /// <summary>How a failing verifier counts: Soft ones are warnings only, every other kind blocks saving.</summary>
    public enum VerifierType
    {
        Normal = 0,
        Fatal,
        Cell,
        Soft,
        Error,
        ClientServer,
        Forced,
        Wywazajacy,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class CaptionAttribute : Attribute
    {
        public CaptionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class MaxLengthAttribute : Attribute
    {
        public MaxLengthAttribute(int length) { Length = length; }
        public int Length { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class HiddenAttribute : Attribute
    {
        public HiddenAttribute() { }
    }

    /// <summary>IBAN check (ISO 13616, mod 97).</summary>
    public static class IBAN
    {
        public enum TestResult { OK = 0, BadCharacters, BadLength, BadCountry, BadChecksum }

        /// <summary>
        /// Checks an account number. <paramref name="country"/>, <paramref name="checkDigits"/> and
        /// <paramref name="bank"/> are prefixed to <paramref name="account"/> when given (src/ passes them
        /// empty and the whole number in <paramref name="account"/>). Spaces and dashes are ignored. A number
        /// without a country code is taken as Polish (26 digits: check digits + 24 digits). An empty
        /// number has nothing to check and is OK.
        /// </summary>
        public static TestResult Test(string country, string checkDigits, string bank, string account)
        {
            string s = ((country ?? "") + (checkDigits ?? "") + (bank ?? "") + (account ?? ""))
                .Replace(" ", "").Replace("-", "").ToUpperInvariant();
            if (s.Length == 0) return TestResult.OK;
            if (!s.All(char.IsAsciiLetterOrDigit)) return TestResult.BadCharacters;
            if (s.Length >= 2 && char.IsAsciiDigit(s[0]) && char.IsAsciiDigit(s[1]))
            {
                if (s.Length != 26) return TestResult.BadLength;
                s = "PL" + s;
            }
            if (s.Length < 5 || !char.IsAsciiLetter(s[0]) || !char.IsAsciiLetter(s[1])) return TestResult.BadCountry;
            if (!char.IsAsciiDigit(s[2]) || !char.IsAsciiDigit(s[3])) return TestResult.BadCharacters;
            if (s.StartsWith("PL") && s.Length != 28) return TestResult.BadLength;
            if (s.Length > 34) return TestResult.BadLength;
            string rearranged = s.Substring(4) + s.Substring(0, 4);
            var digits = new StringBuilder();
            foreach (char c in rearranged)
                digits.Append(char.IsAsciiDigit(c) ? c.ToString() : (c - 'A' + 10).ToString());
            int mod = 0;
            foreach (char c in digits.ToString()) mod = (mod * 10 + (c - '0')) % 97;
            return mod == 1 ? TestResult.OK : TestResult.BadChecksum;
        }
    }
}

namespace Soneta.Types.Metadata
{
    /// <summary>Placeholder so that src/'s `using Soneta.Types.Metadata;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Types.DataProviders
{
    /// <summary>Placeholder so that src/'s `using Soneta.Types.DataProviders;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}
