using Soneta.Business;

namespace dorbenor.kwestionariusze.core.Model
{
    /// <summary>
    /// Rozszerzenia i klasy statyczne modułu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public static class StaticsKwestionariuszCoreModule
    {
        /// <summary>
        /// Metoda rozszerzająca zwracająca instancję <see cref="KwestionariuszCoreModule"/> w sesji.
        /// </summary>
        /// <param name="session">Sesja</param>
        /// <returns><see cref="KwestionariuszCoreModule"/> instancja w sesji</returns>
        public static KwestionariuszCoreModule GetKwestionariuszCore(this Session session)
        {
            return KwestionariuszCoreModule.GetInstance(session);
        }
    }
}
