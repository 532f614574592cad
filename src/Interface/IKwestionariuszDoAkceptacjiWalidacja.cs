/*
 * Declares WalidacjaDoAkceptacji, the parameterless validation paired with
 * IKwestionariuszDoAkceptacji.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszDoAkceptacjiWalidacja
    {
        void WalidacjaDoAkceptacji();
    }
}
