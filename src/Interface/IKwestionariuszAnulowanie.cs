/*
 * Declares AkcjaAnuluj, a parameterless action; IKwestionariuszAnulowanieWalidacja declares its
 * validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszAnulowanie
    {
        void AkcjaAnuluj();
    }
}
