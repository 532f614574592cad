using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Workflow steps of a questionnaire. The values are explicit, so steps must not be
    /// renumbered.
    /// </summary>
    public enum KrokiKwestWorkflow
    {
        [Caption("Brak")]
        NieDotyczy = 0,
        [Caption("Do akceptacji")]
        DoAkceptacji = 1,
        [Caption("Akceptacja")]
        Zaakceptowane = 2,
        /// <summary>
        /// Acceptance of a form whose definition needs no acceptance (KwestionariuszeBezAkceptacji).
        /// </summary>
        [Caption("Akceptacja bez akceptacji HR")]
        ZaakceptowaneMail = 3,
        [Caption("Odrzucenie")]
        Odrzucone = 4,
        [Caption("Do poprawy")]
        DoPoprawy = 5,
        [Caption("Potwierdzenie")]
        Potwierdzenie = 6,
        [Caption("Anulowanie")]
        Anulowane = 7
    }
}
