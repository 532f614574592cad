/*
 * Declares WalidacjaPotwierdz, the parameterless validation paired with IKwestionariuszPotwierdz.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszPotwierdzWalidacja
    {
        void WalidacjaPotwierdz();
    }
}
