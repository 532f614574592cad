/*
 * Declares WalidacjaPage, a parameterless validation method, with no matching action interface.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszPageWalidacja
    {
        void WalidacjaPage();
    }
}
