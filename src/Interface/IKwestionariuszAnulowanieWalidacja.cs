/*
 * Declares WalidacjaAnuluj, the parameterless validation paired with IKwestionariuszAnulowanie.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszAnulowanieWalidacja
    {
        void WalidacjaAnuluj();
    }
}
