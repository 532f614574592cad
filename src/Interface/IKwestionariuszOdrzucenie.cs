/*
 * Declares AkcjaOdrzuc, a parameterless action; IKwestionariuszOdrzucenieWalidacja declares its
 * validation counterpart.
 */
namespace dorbenor.kwestionariusze.Interface
{
    public interface IKwestionariuszOdrzucenie
    {
        void AkcjaOdrzuc();
    }
}
