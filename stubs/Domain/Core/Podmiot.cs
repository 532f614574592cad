// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using Soneta.Business;

namespace Soneta.Core
{
    /// <summary>A subject that can be chosen in a form (e.g. a tax office); always a row.</summary>
    public interface IPodmiotUI : IRow
    {
    }

    /// <summary>
    /// A tax office, a row of CoreModule.UrzedySkarbowe (the subject behind the forms' and the employees' "US" fields).
    /// The host adds one with <c>core.UrzedySkarbowe.AddRow(new UrzadSkarbowy { Kod = ..., Nazwa = ... })</c>.
    /// </summary>
    public class UrzadSkarbowy : GuidedRow, IPodmiotUI
    {
        public UrzadSkarbowy()
        {
        }

        public string Kod { get; set; } = "";
        public string Nazwa { get; set; } = "";

        public override string ToString() => Nazwa;
    }
}
