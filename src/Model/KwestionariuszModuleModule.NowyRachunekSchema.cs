/*
 * Registers handlers for the events of NowyRachunekRow. Each static Add method folds the given
 * delegate into one static delegate with +=, so a handler applies to the whole process rather than
 * to a single row or session. Field edits come in BeforeEdit/AfterEdit pairs, except
 * StatusKwestionariusza, which has only AfterEdit. Each BeforeEdit delegate carries a second type
 * argument equal to that field's value type. The lifecycle hooks (loaded, added, editing,
 * deleting, deleted, repacked) and the rights and read-only calculations take only the row.
 * Handlers run in the order they were added and stay registered until they are removed from the
 * delegate.
 */
namespace dorbenor.kwestionariusze.Model;

public partial class KwestionariuszModuleModule
{
    public static partial class NowyRachunekSchema
    {
        /// <summary>
        /// StatusKwestionariusza has only an AfterEdit hook, so a handler can react to a status
        /// change but gets no typed value before the edit.
        /// </summary>
        public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            StatusKwestionariuszaAfterEdit += value;
        }

        /// <summary>
        /// With multicast +=, adding the same handler twice makes it run twice for each edit, and
        /// passing null leaves the delegate unchanged.
        /// </summary>
        public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
        {
            PrzyczynaAktBeforeEdit += value;
        }

        public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            PrzyczynaAktAfterEdit += value;
        }

        /// <summary>
        /// Komentarz and HistoriaKomentarzy hold MemoText, so their BeforeEdit handlers are typed
        /// with MemoText rather than string.
        /// </summary>
        public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, Soneta.Business.MemoText> value)
        {
            KomentarzBeforeEdit += value;
        }

        public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            KomentarzAfterEdit += value;
        }

        public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, Soneta.Business.MemoText> value)
        {
            HistoriaKomentarzyBeforeEdit += value;
        }

        public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            HistoriaKomentarzyAfterEdit += value;
        }

        /// <summary>
        /// The BeforeEdit value type here is the enum TypZatru, so handlers receive the enum value
        /// itself.
        /// </summary>
        public static void AddTypZatrudnieniaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, dorbenor.kwestionariusze.enums.TypZatru> value)
        {
            TypZatrudnieniaBeforeEdit += value;
        }

        public static void AddTypZatrudnieniaAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            TypZatrudnieniaAfterEdit += value;
        }

        /// <summary>
        /// PierwszyRach and DrugiRach are both string-valued, but each has its own delegates, so a
        /// handler added for one does not fire for the other.
        /// </summary>
        public static void AddPierwszyRachBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, string> value)
        {
            PierwszyRachBeforeEdit += value;
        }

        public static void AddPierwszyRachAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            PierwszyRachAfterEdit += value;
        }

        public static void AddDrugiRachBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, string> value)
        {
            DrugiRachBeforeEdit += value;
        }

        public static void AddDrugiRachAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            DrugiRachAfterEdit += value;
        }

        /// <summary>
        /// RozliczenieDrugi is decimal-valued, so its BeforeEdit handler must accept a decimal.
        /// </summary>
        public static void AddRozliczenieDrugiBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow, decimal> value)
        {
            RozliczenieDrugiBeforeEdit += value;
        }

        public static void AddRozliczenieDrugiAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            RozliczenieDrugiAfterEdit += value;
        }

        /// <summary>
        /// This hook and the others up to AddOnRepacked take only the row, with no value argument.
        /// </summary>
        public static void AddOnLoaded(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnLoaded += value;
        }

        public static void AddOnAdded(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnAdded += value;
        }

        public static void AddOnEditing(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnEditing += value;
        }

        public static void AddOnDeleting(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnDeleting += value;
        }

        public static void AddOnDeleted(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnDeleted += value;
        }

        public static void AddOnRepacked(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnRepacked += value;
        }

        /// <summary>
        /// The two rights hooks share the RowAccessRightsDelegate type but are separate delegates,
        /// so a handler must be added to each one it should run for.
        /// </summary>
        public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnCalcObjectRight += value;
        }

        public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnCalcParentsObjectRight += value;
        }

        /// <summary>
        /// OnCalcReadOnly uses RowReadOnlyDelegate, a different type from the rights hooks, so a
        /// handler needs the matching signature for each hook it joins.
        /// </summary>
        public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.NowyRachunekRow> value)
        {
            OnCalcReadOnly += value;
        }
    }
}
