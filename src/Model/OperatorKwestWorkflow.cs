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
        SpecjalistaHR,
        [Caption("Kierownik")]
        Kierownik,
        /// <summary>
        /// The name workflow task routing uses for SpecjalistaHR: the role in Definicja.Rola.
        /// </summary>
        [Hidden]
        Rola = SpecjalistaHR
    }
}
