/*
 * Declares WalidacjaZaakceptuj, the parameterless validation paired with
 * IKwestionariuszAkceptacja.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszAkceptacjaWalidacja
    {
        void WalidacjaZaakceptuj();
    }
}
