/*
 * Declares WalidacjaDoPoprawy, the parameterless validation paired with IKwestionariuszDoPoprawy.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszDoPoprawyWalidacja
    {
        void WalidacjaDoPoprawy();
    }
}
