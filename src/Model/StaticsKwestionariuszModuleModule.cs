using Soneta.Business;
using System;
using static dorbenor.kwestionariusze.Model.KwestionariuszModuleModule;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Rozszerzenia i klasy statyczne modułu
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Soneta.CodeGenerators", "4")]
    public static class StaticsKwestionariuszModuleModule
    {
        /// <summary>
        /// Metoda rozszerzająca zwracająca instancję <see cref="KwestionariuszModuleModule"/> w sesji.
        /// </summary>
        /// <param name="session">Sesja</param>
        /// <returns><see cref="KwestionariuszModuleModule"/> instancja w sesji</returns>
        public static KwestionariuszModuleModule GetKwestionariuszModule(this Session session)
        {
            return KwestionariuszModuleModule.GetInstance(session);
        }

        public static TResult Record<TResult>(this IRecordInvoker<ZmianaDanych, TResult> row, Action<ZmianaDanychRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZmianaDanychRecord>)act)((ZmianaDanychRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<ZmianaRachunku, TResult> row, Action<ZmianaRachunkuRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZmianaRachunkuRecord>)act)((ZmianaRachunkuRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<ZgloszenieRodziny, TResult> row, Action<ZgloszenieRodzinyRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZgloszenieRodzinyRecord>)act)((ZgloszenieRodzinyRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<OswiadczenieZlec, TResult> row, Action<OswiadczenieZlecRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<OswiadczenieZlecRecord>)act)((OswiadczenieZlecRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<DeklaracjaOpieki, TResult> row, Action<DeklaracjaOpiekiRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<DeklaracjaOpiekiRecord>)act)((DeklaracjaOpiekiRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<LuxMedRodzina, TResult> row, Action<LuxMedRodzinaRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<LuxMedRodzinaRecord>)act)((LuxMedRodzinaRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<LuxMed, TResult> row, Action<LuxMedRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<LuxMedRecord>)act)((LuxMedRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<Zaswiadczenie, TResult> row, Action<ZaswiadczenieRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZaswiadczenieRecord>)act)((ZaswiadczenieRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<KosztPrzychod, TResult> row, Action<KosztPrzychodRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<KosztPrzychodRecord>)act)((KosztPrzychodRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<TypRozliczenie, TResult> row, Action<TypRozliczenieRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<TypRozliczenieRecord>)act)((TypRozliczenieRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<ZaswiadczenieZat, TResult> row, Action<ZaswiadczenieZatRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZaswiadczenieZatRecord>)act)((ZaswiadczenieZatRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<ZaswiadczZatPrzy, TResult> row, Action<ZaswiadczZatPrzyRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZaswiadczZatPrzyRecord>)act)((ZaswiadczZatPrzyRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<WyrejestrRodziny, TResult> row, Action<WyrejestrRodzinyRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<WyrejestrRodzinyRecord>)act)((WyrejestrRodzinyRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<OswiadczePrzychod, TResult> row, Action<OswiadczePrzychodRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<OswiadczePrzychodRecord>)act)((OswiadczePrzychodRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<OswiadczeniePIT2, TResult> row, Action<OswiadczeniePIT2Record> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<OswiadczeniePIT2Record>)act)((OswiadczeniePIT2Record)rec));
        }
        public static TResult Record<TResult>(this IRecordInvoker<NowyRachunek, TResult> row, Action<NowyRachunekRecord> action)
        { return row.InvokeAction(action, (rec, act) => ((Action<NowyRachunekRecord>)act)((NowyRachunekRecord)rec)); }

        public static TResult Record<TResult>(this IRecordInvoker<UprawnieniaRodz, TResult> row, Action<UprawnieniaRodzRecord> action)
        { return row.InvokeAction(action, (rec, act) => ((Action<UprawnieniaRodzRecord>)act)((UprawnieniaRodzRecord)rec)); }
        public static TResult Record<TResult>(this IRecordInvoker<NowyPracownik, TResult> row, Action<NowyPracownikRecord> action)
        { return row.InvokeAction(action, (rec, act) => ((Action<NowyPracownikRecord>)act)((NowyPracownikRecord)rec)); }

        public static TResult Record<TResult>(this IRecordInvoker<ZgodaWysylkiDekl, TResult> row, Action<ZgodaWysylkiDeklRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<ZgodaWysylkiDeklRecord>)act)((ZgodaWysylkiDeklRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<SentDeklaracja, TResult> row, Action<SentDeklaracjaRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<SentDeklaracjaRecord>)act)((SentDeklaracjaRecord)rec));
        }

        public static TResult Record<TResult>(this IRecordInvoker<SentTextDeklar, TResult> row, Action<SentTextDeklarRecord> action)
        {
            return row.InvokeAction(action, (rec, act) => ((Action<SentTextDeklarRecord>)act)((SentTextDeklarRecord)rec));
        }
    }
}
