/*
 * Declares WalidacjaOdrzuc, the parameterless validation paired with IKwestionariuszOdrzucenie.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszOdrzucenieWalidacja
    {
        void WalidacjaOdrzuc();
    }
}
