using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Roles that can act at a workflow step, numbered 0 to 2 in order.
    /// </summary>
    public enum OperatorKwestWorkflow
    {
        [Caption("Pracownik")]
        Pracownik = 0,
        [Caption("HR")]
        Hr,
        [Caption("Kierownik")]
        Kierownik
    }
}
