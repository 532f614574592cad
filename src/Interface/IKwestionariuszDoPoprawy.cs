/*
 * Declares AkcjaDoPoprawy, a parameterless action; IKwestionariuszDoPoprawyWalidacja declares its
 * validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszDoPoprawy
    {
        void AkcjaDoPoprawy();
    }
}
