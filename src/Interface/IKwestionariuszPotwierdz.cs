/*
 * Declares AkcjaPotwierdz, a parameterless action; IKwestionariuszPotwierdzWalidacja declares its
 * validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszPotwierdz
    {
        void AkcjaPotwierdz();
    }
}
