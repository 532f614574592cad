/*
 * Holds part of the generated data layer for two entities of the questionnaire module, which is
 * built on Soneta.Business. For KosztPrzychodRow it adds two required-field verifiers, the
 * KosztPrzychodRecord field container that a RecordReader fills in Load and that Clone copies, and
 * KosztPrzychodSchema, a set of static delegate slots that collect handlers for field edits and
 * row lifecycle events. TypRozliczenieTable gives typed access to its rows: keys are taken from
 * the session's key collection and return sorted subsets or single rows, rows are built through
 * CreateRow, and PrepareNames lists the column names. The verifiers read fields through the row
 * they are built with, and the schema slots are static, so all rows share them.
 */
#pragma warning disable 1591
namespace dorbenor.kwestionariusze.Model {
    
    
    public partial class KwestionariuszModuleModule : Soneta.Business.Module {
        public abstract partial class KosztPrzychodRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
            /// <summary>
            /// Checks the Data field of the row it was built with. The base RequiredVerifier gets
            /// the property name "Data", and IsValid reports whether the value counts as filled in.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier {
                
                /// <summary>
                /// Internal, so only code in this assembly can attach this verifier to a row; the
                /// row passed here is the one cast back to KosztPrzychodRow in IsValid.
                /// </summary>
                internal DataRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "Data") {
                }
                
                /// <summary>
                /// The cast assumes the verifier was built with a KosztPrzychodRow; any other row
                /// type would throw InvalidCastException here.
                /// </summary>
                protected override bool IsValid() {
                    // Date.MinValue serves as the "not set" marker: a row whose Data equals it
                    // fails, and any other date passes, including very early ones.
                    return !(((KosztPrzychodRow)(this.Row)).Data == Soneta.Types.Date.MinValue);
                }
            }
            
            /// <summary>
            /// Same scheme as DataRequiredVerifier, but for the WFWorkflow reference, with the
            /// property name "WFWorkflow" passed to the base class.
            /// </summary>
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier {
                
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : 
                        base(row, "WFWorkflow") {
                }
                
                protected override bool IsValid() {
                    // A reference counts as missing only when it is null; whatever row it points
                    // to is not inspected.
                    return !(((KosztPrzychodRow)(this.Row)).WFWorkflow == null);
                }
            }
        }
        
        /// <summary>
        /// Plain field container for one KosztPrzychod row. Load fills it from a RecordReader and
        /// Clone copies it; the attributes on the fields state rules such as required values,
        /// parent tables and maximum lengths.
        /// </summary>
        public sealed class KosztPrzychodRecord : Soneta.Business.GuidedRecord {
            
            /// <summary>
            /// Marked required, and matched by DataRequiredVerifier above, which treats
            /// Date.MinValue as empty.
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;
            
            /// <summary>
            /// Refers to a parent row in the DefKwestionariusza table. Unlike Pracownik and
            /// WFWorkflow it has no Required attribute, so the record puts no demand on it being
            /// set.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("DefKwestionariusza")]
            public Soneta.Business.IRow Definicja;
            
            /// <summary>
            /// Required reference to a parent row in the Pracownik table, read from the
            /// "Pracownicy" table name in Load.
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            
            /// <summary>
            /// Required reference to the parent WFWorkflow row, checked for null by
            /// WFWorkflowRequiredVerifier.
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;
            
            /// <summary>
            /// Stored as an int and cast back in Load. A C# enum cast does not check the value, so
            /// an integer with no matching member still ends up here unchanged.
            /// </summary>
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
            
            /// <summary>
            /// Optional reference to a parent row in the PrzyczynaAkt table; no Required attribute
            /// is present.
            /// </summary>
            [Soneta.Business.ParentTableAttribute("PrzyczynaAkt")]
            public Soneta.Business.IRow PrzyczynaAkt;
            
            /// <summary>
            /// Memo text, which can be null. Load does not touch it, and Clone copies it only when
            /// it is set.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;
            
            /// <summary>
            /// Second memo text, handled the same way as Komentarz: Load does not read it and Clone
            /// deep-copies it only when it is non-null.
            /// </summary>
            public Soneta.Business.MemoText HistoriaKomentarzy;
            
            /// <summary>
            /// Boolean flag, read by Load right after PrzyczynaAkt.
            /// </summary>
            public bool Zwiekoszne;
            
            /// <summary>
            /// Returns a copy whose mutable parts are separate from this record, so a change to the
            /// copy's number or memo texts leaves the original unchanged.
            /// </summary>
            public override Soneta.Business.Record Clone() {
                // MemberwiseClone is shallow: value fields, strings and the parent-row references
                // (Definicja, Pracownik, WFWorkflow, PrzyczynaAkt) stay shared with the original.
                // Sharing the parent rows is intended, because they are references, not owned
                // data.
                KosztPrzychodRecord result = ((KosztPrzychodRecord)(this.MemberwiseClone()));
                // Numer is an object, so without this step both records would hold the same
                // NumerDokumentuRecord and editing one would change the other. This line relies on
                // Numer being non-null; the field initializer gives a new record one.
                result.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                // The null check avoids calling Clone on a missing memo. When the original has
                // none, the copy keeps the shared null from MemberwiseClone.
                if ((this.Komentarz != null)) {
                    result.Komentarz = this.Komentarz.Clone();
                }
                // Same null-guarded deep copy for the second memo field.
                if ((this.HistoriaKomentarzy != null)) {
                    result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                return result;
            }
            
            /// <summary>
            /// Fills the record from the reader in a fixed sequence. The scalar reads pass no
            /// column name, so each call takes the next value; changing or reordering these calls
            /// moves values into the wrong fields.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator) {
                // The identity comes first, before the number, so Guid is the first value
                // consumed.
                this.Guid = creator.Read_guid();
                // The nested number record reads its own values from the same reader, in its place
                // in the sequence.
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                // Read_date yields the stored date. If the stored value is Date.MinValue, the row
                // later fails DataRequiredVerifier.
                this.Data = creator.Read_date();
                // Parent references are resolved by table name. The names given here
                // ("DefKwestionary", "Pracownicy", "WFWorkflows", "PrzyczynyAkt") are the ones the
                // reader looks up, and they differ from the ParentTable attribute names on the
                // fields.
                this.Definicja = creator.Read_Row("DefKwestionary");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                // The integer is cast with no range check, as noted on the field.
                this.StatusKwestionariusza = ((dorbenor.kwestionariusze.enums.StatusKwestionariusza)(creator.Read_int()));
                this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
                this.Zwiekoszne = creator.Read_boolean();
                // AktualnyKoszt is read last; the memo fields Komentarz and HistoriaKomentarzy are
                // not read by this method at all.
                this.AktualnyKoszt = creator.Read_string();
            }
            
            /// <summary>
            /// Initialized here so that every new record has a number object, which Load and Clone
            /// use without a null check.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            
            /// <summary>
            /// Limited to 10 characters by the attribute. It starts as an empty string, so a new
            /// record never holds null here.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            
            /// <summary>
            /// Limited to 54 characters, with an empty-string default, so it is never null before
            /// Load runs.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(54)]
            public string AktualnyKoszt = "";
            
            /// <summary>
            /// Empty constructor: the field initializers above supply the starting state, namely a
            /// new Numer and empty Symbol and AktualnyKoszt.
            /// </summary>
            public KosztPrzychodRecord() {
            }
        }
        
        /// <summary>
        /// Klasa zawiera definicje iszyscyh zdarzeń ((Soneta.Business.InstanceEvent)) dla encji
        /// <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/> oraz metod
        /// pozwalających na dodawanie, usuwanie
        /// lub zamianę implementacji reagowania na te zdarzenia.
        /// </summary>
        public static class KosztPrzychodSchema {
            
            /// <summary>
            /// Each field in this class is one multicast slot shared by all rows, because it is
            /// static. The BeforeEdit slots take the row and the new value of the property; the
            /// AfterEdit slots take only the row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, string> SymbolBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> SymbolAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Types.Date> DataBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> DataAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> WFWorkflowAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> StatusKwestionariuszaAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> PrzyczynaAktAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> KomentarzAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> HistoriaKomentarzyAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, bool> ZwiekoszneBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> ZwiekoszneAfterEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow, string> AktualnyKosztBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> AktualnyKosztAfterEdit;
            
            /// <summary>
            /// Lifecycle slots for loading, adding, editing, deleting, deletion and repacking,
            /// filled by the matching Add methods below.
            /// </summary>
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnLoaded;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnAdded;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnEditing;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnDeleting;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnDeleted;
            
            internal static Soneta.Business.RowDelegate<KosztPrzychodRow> OnRepacked;
            
            /// <summary>
            /// Access-rights slots use RowAccessRightsDelegate and not RowDelegate, so handlers
            /// here need that different signature.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow> OnCalcObjectRight;
            
            internal static Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow> OnCalcParentsObjectRight;
            
            /// <summary>
            /// Read-only state slot with its own delegate type, RowReadOnlyDelegate.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<KosztPrzychodRow> OnCalcReadOnly;
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości Symbol.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, string> value) {
                // Delegate.Combine appends the handler to the end of the invocation list, and the
                // cast restores the typed delegate. When the slot is still null, Combine returns
                // the handler itself; adding the same handler twice puts it on the list twice, so
                // it runs twice.
                SymbolBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, string>)(System.Delegate.Combine(SymbolBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości Symbol.
            /// </summary>
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                // Same append pattern as the other Add methods. Passing null leaves the slot as it
                // was, because Combine ignores a null second argument.
                SymbolAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(SymbolAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości Data.
            /// </summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Types.Date> value) {
                // Handlers receive the candidate Date value. Every handler added here runs, in the
                // order it was added.
                DataBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Types.Date>)(System.Delegate.Combine(DataBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości Data.
            /// </summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                DataAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(DataAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości WFWorkflow.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Workflow.WFWorkflow> value) {
                // The value type here is Soneta.Workflow.WFWorkflow, while the record field is an
                // untyped IRow reference.
                WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(WFWorkflowBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości WFWorkflow.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(WFWorkflowAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości StatusKwestionariusza.
            /// </summary>
            public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) {
                // The BeforeEdit value type is the enum, not the int stored by Load.
                StatusKwestionariuszaBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)(System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości StatusKwestionariusza.
            /// </summary>
            public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                StatusKwestionariuszaAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości PrzyczynaAkt.
            /// </summary>
            public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) {
                // Typed as the PrzyczynaAkt model class, while the record keeps it as IRow.
                PrzyczynaAktBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)(System.Delegate.Combine(PrzyczynaAktBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości PrzyczynaAkt.
            /// </summary>
            public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                PrzyczynaAktAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(PrzyczynaAktAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości Komentarz.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText> value) {
                // Memo edits pass a MemoText value, which can be null, as the null checks in Clone
                // allow.
                KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText>)(System.Delegate.Combine(KomentarzBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości Komentarz.
            /// </summary>
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                KomentarzAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(KomentarzAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości HistoriaKomentarzy.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText> value) {
                HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, Soneta.Business.MemoText>)(System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości HistoriaKomentarzy.
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości Zwiekoszne.
            /// </summary>
            public static void AddZwiekoszneBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, bool> value) {
                ZwiekoszneBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, bool>)(System.Delegate.Combine(ZwiekoszneBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości Zwiekoszne.
            /// </summary>
            public static void AddZwiekoszneAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                ZwiekoszneAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(ZwiekoszneAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie zmiany wartości właściwości AktualnyKoszt.
            /// </summary>
            public static void AddAktualnyKosztBeforeEdit(Soneta.Business.RowDelegate<KosztPrzychodRow, string> value) {
                AktualnyKosztBeforeEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow, string>)(System.Delegate.Combine(AktualnyKosztBeforeEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po zmianie wartości właściwości AktualnyKoszt.
            /// </summary>
            public static void AddAktualnyKosztAfterEdit(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                AktualnyKosztAfterEdit = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(AktualnyKosztAfterEdit, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po wczytaniu danych o obiekcie <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/> do pamięci.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                // Nothing in this class resets or removes a slot, so handlers added here stay for
                // as long as the static field lives.
                OnLoaded = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnLoaded, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po utworzeniu obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/> w pamięci, bez jego dodania do bazy danych.
            /// </summary>
            public static void AddOnAdded(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                OnAdded = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnAdded, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje na początku wykonywania transakcji jej zmiany w bazie danych.
            /// </summary>
            public static void AddOnEditing(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                OnEditing = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnEditing, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje tuż przed usunięciem obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/> z bazy danych.
            /// </summary>
            public static void AddOnDeleting(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                OnDeleting = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnDeleting, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po usunięciu obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/> z bazy danych.
            /// </summary>
            public static void AddOnDeleted(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                OnDeleted = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnDeleted, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje po wykonaniu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow.Repack"/>.
            /// </summary>
            public static void AddOnRepacked(Soneta.Business.RowDelegate<KosztPrzychodRow> value) {
                OnRepacked = ((Soneta.Business.RowDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnRepacked, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie obliczania uprawnień dostępu użytkowników do obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/>.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow> value) {
                // Same append pattern, with the access-rights delegate type.
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnCalcObjectRight, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje podczas obliczania uprawnień dostępu użytkowników do najbliższych nadrzędnych obiektów
            /// w stosunku do obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/>.
            /// </summary>
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow> value) {
                // Collects handlers for the rights on the nearest parent objects; it is kept apart
                // from OnCalcObjectRight.
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
            
            /// <summary>
            /// Zdarzenie, występuje w trakcie wyznaczenia stanu tylko do odczytu dla obiektu <see cref="dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.KosztPrzychodRow"/>.
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<KosztPrzychodRow> value) {
                // Same append pattern, with the read-only delegate type.
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<KosztPrzychodRow>)(System.Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        
        public abstract partial class TypRozliczenieTable : Soneta.Business.GuidedTable {
            
            /// <summary>
            /// Protected, and the class is abstract, so only a derived table can be created.
            /// </summary>
            protected TypRozliczenieTable() : 
                    base() {
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze posortowane wg Definicja
            /// </summary>
            public DefinicjaRelation WgDefinicja {
                get {
                    // Each key comes from the session's key collection through its key-info object
                    // and is cast to the concrete key class. A key obtained in one session
                    // therefore belongs to that session.
                    return ((DefinicjaRelation)(this.Session.Keys[keyInfoTypRozliczenieDefinicja]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze posortowane wg Pracownik
            /// </summary>
            public PracownikRelation WgPracownik {
                get {
                    return ((PracownikRelation)(this.Session.Keys[keyInfoTypRozliczeniePracownik]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze posortowane wg WFWorkflow
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow {
                get {
                    return ((WFWorkflowRelation)(this.Session.Keys[keyInfoTypRozliczenieWFWorkflow]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze posortowane wg PrzyczynaAkt
            /// </summary>
            public PrzyczynaAktRelation WgPrzyczynaAkt {
                get {
                    return ((PrzyczynaAktRelation)(this.Session.Keys[keyInfoTypRozliczeniePrzyczynaAkt]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze num_pelny = #
            /// </summary>
            public WgNumerKey WgNumer {
                // Returns the key over the trimmed full number; see WgNumerKey for how entries are
                // built.
                get {
                    return ((WgNumerKey)(this.Session.Keys[keyInfoTypRozliczenieWgNumer]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze Pracownik = #, WFWorkflow = #
            /// </summary>
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
                // Compound key sorted by employee, then workflow, then row ID; its indexers accept
                // either the first column alone or both.
                get {
                    return ((WgPracownikWfWorkflowKey)(this.Session.Keys[keyInfoTypRozliczenieWgPracownikWfWorkflow]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze Pracownik = #, Definicja = #
            /// </summary>
            public WgPracownikDefinicjaKey WgPracownikDefinicja {
                get {
                    return ((WgPracownikDefinicjaKey)(this.Session.Keys[keyInfoTypRozliczenieWgPracownikDefinicja]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze Pracownik = #, Definicja = #, WFWorkflow = #
            /// </summary>
            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
                // Three-column key. Its indexers take prefixes of one, two or three values and
                // return the matching sorted subset.
                get {
                    return ((WgPracownikDefinicjaWfWorkflowKey)(this.Session.Keys[keyInfoTypRozliczenieWgPracownikDefinicjaWfWorkflow]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze NumerWgSymboluDokumentuKey
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
                get {
                    return ((NumerWgSymboluDokumentuKey)(this.Session.Keys[keyInfoTypRozliczenieNumerWgSymboluDokumentu]));
                }
            }
            
            /// <summary>
            /// Klucz wyszukujący wiersze NumerWgNumeruDokumentuKey
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
                get {
                    return ((NumerWgNumeruDokumentuKey)(this.Session.Keys[keyInfoTypRozliczenieNumerWgNumeruDokumentu]));
                }
            }

            /// <summary>
            /// Pakiet do którego należy ta tablica danych.
            /// </summary>
            public new KwestionariuszModuleModule Module {
                // Hides the base Module with a typed version; the cast assumes the table belongs
                // to a KwestionariuszModuleModule.
                get {
                    return ((KwestionariuszModuleModule)(base.Module));
                }
            }
            
            /// <summary>
            /// Typed LINQ entry point that passes TypRozliczenie as the element type to the generic
            /// base method.
            /// </summary>
            public System.Linq.IQueryable<TypRozliczenie> AsQuery() {
                return this.AsQuery<TypRozliczenie>();
            }
            
            /// <summary>
            /// Looks up by integer ID and casts the base result to TypRozliczenie.
            /// </summary>
            public new TypRozliczenie this[int id] {
                get {
                    return ((TypRozliczenie)(base[id]));
                }
            }
            
            /// <summary>
            /// Batch lookup by IDs; the base result is cast to a TypRozliczenie array as a whole.
            /// </summary>
            public new TypRozliczenie[] this[int[] ids] {
                get {
                    return ((TypRozliczenie[])(base[ids]));
                }
            }
            
            /// <summary>
            /// Lookup by Guid, which every row has as a guided row.
            /// </summary>
            public new TypRozliczenie this[System.Guid guid] {
                get {
                    return ((TypRozliczenie)(base[guid]));
                }
            }
            
            /// <summary>
            /// Factory the table uses to build each row object; every row this table creates is a
            /// TypRozliczenie.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
                return new TypRozliczenie(creator);
            }
            
            /// <summary>
            /// Tworzy string zawierający nazwy kolumn tablicy. Dodaje nazwy własne tablicy.
            /// </summary>
            [Soneta.Langs.TranslateIgnoreAttribute()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
                // A divider is written before every name, so the result starts with the divider;
                // with a comma the text begins ",Guid".
                names.Append(divider);
                names.Append("Guid");
                // The number record adds its own column names, and the prefix it receives is the
                // divider followed by "Numer", so its names are grouped under that prefix.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Data");
                names.Append(divider);
                names.Append("Definicja");
                names.Append(divider);
                names.Append("Pracownik");
                names.Append(divider);
                names.Append("WFWorkflow");
                names.Append(divider);
                names.Append("StatusKwestionariusza");
                names.Append(divider);
                names.Append("PrzyczynaAkt");
                names.Append(divider);
                names.Append("TypProgow");
            }
            
            /// <summary>
            /// Key sorted by Definicja and then by row ID. The ID makes every entry distinct, so
            /// many rows can share one Definicja.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<TypRozliczenie> {
                
                internal DefinicjaRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// The order of the returned values sets the sort order. The record is cast to
                /// TypRozliczenieRecord, so this key only fits that record type.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Definicja,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[DefKwestionariusza definicja] {
                    // Returns a subset holding every row whose first key column equals the given
                    // definition, sorted by row ID within it.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, definicja);
                    }
                }
            }
            
            public class PracownikRelation : Soneta.Business.Key<TypRozliczenie> {
                
                internal PracownikRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Employee first, then row ID, so the rows of one employee sit together in ID
                /// order.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Pracownik,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik);
                    }
                }
            }
            
            public class WFWorkflowRelation : Soneta.Business.Key<TypRozliczenie> {
                
                internal WFWorkflowRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Unlike the other keys, this one holds no row ID. Each workflow stands for one
                /// entry, which is why the indexer below looks up a single row and does not build a
                /// subset.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).WFWorkflow};
                }
                
                /// <summary>
                /// Wyszukuje pojedynczy wiersz używając klucza.
                /// </summary>
                public new TypRozliczenie this[Soneta.Workflow.WFWorkflow wfworkflow] {
                    // Find looks up the one row whose WFWorkflow matches the argument, using the
                    // single-column entry built above.
                    get {
                        return this.Find(wfworkflow);
                    }
                }
            }
            
            public class PrzyczynaAktRelation : Soneta.Business.Key<TypRozliczenie> {
                
                internal PrzyczynaAktRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// PrzyczynaAkt first, then row ID, so rows with the same reason are grouped in ID
                /// order.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).PrzyczynaAkt,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, przyczynaakt);
                    }
                }
            }
            
            /// <summary>
            /// Key over the full document number. Entries hold the number with trailing whitespace
            /// removed, so "A/1  " and "A/1" produce the same entry.
            /// </summary>
            public class WgNumerKey : Soneta.Business.Key<TypRozliczenie> {
                
                internal WgNumerKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    // TrimEnd removes only trailing whitespace; leading spaces stay. It also
                    // requires Pelny to be non-null, or the call throws.
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Numer.Pelny.TrimEnd(),
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[string numer_pelny] {
                    // The argument is compared against trimmed entries, so it should also come
                    // without trailing spaces in order to line up with them.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, numer_pelny);
                    }
                }
            }
            
            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<TypRozliczenie> {
                
                internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Sorts by employee, then workflow, then ID; a lookup by employee alone therefore
                /// returns that employee's rows ordered by workflow.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Pracownik,
                            ((TypRozliczenieRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
                    // Two-value lookup: the rows for one employee and one workflow, ordered by ID.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik, wfworkflow);
                    }
                }
            }
            
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<TypRozliczenie> {
                
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Employee first, then definition, then ID, so it can serve both per-employee and
                /// per-employee-and-definition lookups.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Pracownik,
                            ((TypRozliczenieRecord)(rec)).Definicja,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                    // Narrows the employee's rows to one definition; the result is ordered by row
                    // ID.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik, definicja);
                    }
                }
            }
            
            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<TypRozliczenie> {
                
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// Four values: three data columns and the row ID, which keeps entries distinct
                /// even when all three references are equal.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((TypRozliczenieRecord)(rec)).Pracownik,
                            ((TypRozliczenieRecord)(rec)).Definicja,
                            ((TypRozliczenieRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik] {
                    // With only the employee given, the subset is ordered by definition, then
                    // workflow, then ID.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik, definicja);
                    }
                }
                
                /// <summary>
                /// Tworzy indeksowany podzbiór wierszy tablicy
                /// </summary>
                public new Soneta.Business.SubTable<TypRozliczenie> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
                    // Full match on all three references. Several rows can still match, because
                    // the row ID keeps duplicates apart, so the result is a subset and not a
                    // single row.
                    get {
                        return new Soneta.Business.SubTable<TypRozliczenie>(this, pracownik, definicja, wfworkflow);
                    }
                }
            }
            
            public partial class NumerWgSymboluDokumentuKey : Soneta.Business.Key<TypRozliczenie> {
                
                /// <summary>
                /// The constructor is internal, so only code in this assembly can build this key;
                /// it binds the key to the given table through the base class.
                /// </summary>
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
                        base(table) {
                }
            }
        }
    }
}
#pragma warning restore 1591
