/*
 * Declares AkcjaZaakceptuj, a parameterless action; IKwestionariuszAkceptacjaWalidacja declares
 * its validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszAkceptacja
    {
        void AkcjaZaakceptuj();
    }
}
