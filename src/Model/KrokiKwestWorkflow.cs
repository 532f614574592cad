using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Workflow steps of a questionnaire. The values are explicit and there is no 3, so steps must
    /// not be renumbered.
    /// </summary>
    public enum KrokiKwestWorkflow
    {
        [Caption("Brak")]
        Brak = 0,
        [Caption("Do akceptacji")]
        DoAkceptacji = 1,
        [Caption("Akceptacja")]
        Akceptacja = 2,
        /// <summary>
        /// Jumps from 2 to 4, so values cannot be taken as positions.
        /// </summary>
        [Caption("Odrzucenie")]
        Odrzucenie = 4,
        [Caption("Do poprawy")]
        DoPoprawy = 5,
        [Caption("Potwierdzenie")]
        Potwierdzenie = 6,
        [Caption("Anulowanie")]
        Anulowanie = 7
    }
}
