/*
 * Declares AkcjaDoAkceptacji, a parameterless action; IKwestionariuszDoAkceptacjiWalidacja
 * declares its validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszDoAkceptacji
    {
        void AkcjaDoAkceptacji();
    }
}
