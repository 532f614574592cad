/*
 * Defines the row class, the static hook schema and the record buffer for the Zaswiadczenia table
 * inside KwestionariuszModuleModule. ZaswiadczenieRow exposes the columns shown here as
 * properties. On read, each property loads the ZaswiadczenieRecord buffer if needed. On write, it
 * runs the matching ZaswiadczenieSchema before-edit hook, calls GetEdit, stores the value and then
 * runs the after-edit hook. ZaswiadczenieSchema keeps static multicast delegates that apply to
 * every row, and also lets code adjust access rights, read-only state and lifecycle events.
 * ZaswiadczenieRecord holds the raw column values, fills them from a RecordReader in a fixed order
 * and clones itself with its mutable parts copied. New rows queue required checks for Data and
 * WFWorkflow, and edits of ListaMsc or DodKomenatarz queue their own verifiers.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Core;
using Soneta.Handel;
using Soneta.KadryPlace;
using Soneta.Types;
using Soneta.Workflow;
using System;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Klasa modułu biznesowego.
    /// </summary>
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {

        /// <summary>
        /// Klasa wiersza tabeli 'Zaswiadczenia'.
        /// </summary>
        public abstract partial class ZaswiadczenieRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {

            #region PrzyczynaAkt
            /// <summary>
            /// Określa przyczynę aktualizacji danych
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa przyczynę aktualizacji danych")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
            public virtual PrzyczynaAkt PrzyczynaAkt
            {
                // The buffer is loaded on first access, so reading works before any record has
                // been fetched. The stored IRow is then resolved through GetRowReference and cast
                // to PrzyczynaAkt, because the record keeps the reference only as a general IRow.
                get
                {
                    if ((record == null))
                    {
                        GetRecord();
                    }
                    return ((PrzyczynaAkt)(this.GetRowReference(ref record.PrzyczynaAkt)));
                }
                set
                {
                    // Handlers receive the value by ref and may replace it before it is stored.
                    // With no handler registered, the null-conditional call does nothing and the
                    // value passes through unchanged. The hook runs before GetEdit, so a handler
                    // that throws stops the setter before it has touched the row.
                    ZaswiadczenieSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
                    // The null test is evaluated before record is dereferenced on the next line.
                    // The assignment relies on GetEdit having supplied a buffer when record was
                    // still null.
                    this.GetEdit((record == null), false);
                    record.PrzyczynaAkt = value;
                    // ResyncSet with keyInfoZaswiadczeniePrzyczynaAkt is called only for rows
                    // whose State is not Detached. A detached row just keeps the new reference in
                    // its buffer.
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczeniePrzyczynaAkt);
                    }
                    // The after-edit hook fires only after the value is stored and any resync is
                    // done, so handlers read the new PrzyczynaAkt.
                    ZaswiadczenieSchema.PrzyczynaAktAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region Komentarz
            public MemoText Komentarz
            {
                get
                {
                    if ((record == null))
                    {
                        GetRecord();
                    }
                    // The memo is created on first read under the column name "Komentarz" and kept
                    // in the buffer, so later reads return the same instance. This write to record
                    // happens in a getter without calling GetEdit.
                    if ((record.Komentarz == null))
                    {
                        record.Komentarz = CreateMemoText("Komentarz");
                    }
                    return record.Komentarz;
                }
                set
                {
                    // Unlike DodKomenatarz, this setter applies no trimming or length check.
                    // Whatever the hook leaves, null included, is stored, and a later read of a
                    // null value creates a fresh memo again.
                    ZaswiadczenieSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
                    GetEdit((record == null), false);
                    record.Komentarz = value;
                    ZaswiadczenieSchema.KomentarzAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region HistoriaKomentarzy
            /// <summary>
            /// Komentarz
            /// </summary>
            [Soneta.Types.CaptionAttribute("Komentarz")]
            public MemoText HistoriaKomentarzy
            {
                get
                {
                    if ((record == null))
                    {
                        GetRecord();
                    }
                    if ((record.HistoriaKomentarzy == null))
                    {
                        // Same lazy pattern as Komentarz but under its own column name. The two
                        // memos are separate objects even though both properties share the caption
                        // "Komentarz".
                        record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    }
                    return record.HistoriaKomentarzy;
                }
                set
                {
                    ZaswiadczenieSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit((record == null), false);
                    record.HistoriaKomentarzy = value;
                    ZaswiadczenieSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region StandardZas
            /// <summary>
            /// Standardowe zaświadczenie
            /// </summary>
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Standardowe zaświadczenie")]
            public bool StandardZas
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.StandardZas;
                }
                // A plain value column with no validation, resync or verifier. A new record starts
                // with false, the default for its bool field.
                set
                {
                    ZaswiadczenieSchema.StandardZasBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit((record == null), false);
                    this.record.StandardZas = value;
                    ZaswiadczenieSchema.StandardZasAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region ZaswTyp
            /// <summary>
            /// Typ zaświadczenia
            /// </summary>
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Netto/Brutto")]
            public ZaswTyp ZaswTyp
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.ZaswTyp;
                }
                set
                {
                    // Any ZaswTyp value is accepted, including numbers outside the enum's defined
                    // members, because nothing here checks them.
                    ZaswiadczenieSchema.ZaswTypBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit((record == null), false);
                    this.record.ZaswTyp = value;
                    ZaswiadczenieSchema.ZaswTypAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region ListaMsc
            /// <summary>
            /// Ilość miesięcy
            /// </summary>
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Ilość miesięcy")]
            public ListaMsc ListaMsc
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.ListaMsc;
                }
                set
                {
                    ZaswiadczenieSchema.ListaMscBeforeEdit?.Invoke(this, ref value);
                    this.GetEdit((record == null), false);
                    this.record.ListaMsc = value;
                    // The verifier is queued only after the value is stored, so it checks the new
                    // ListaMsc. Every set on a non-detached row adds a fresh
                    // DodKomentarzListaVeryfik, even if the value is unchanged. The cast to
                    // Zaswiadczenie requires the runtime row to be that type, since this class is
                    // abstract.
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DodKomentarzListaVeryfik((Zaswiadczenie)this));
                    }
                    ZaswiadczenieSchema.ListaMscAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region DodKomenatarz
            /// <summary>
            /// Komentarz
            /// </summary>
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Komentarz")]
            [Soneta.Types.MaxLengthAttribute(81)]
            public string DodKomenatarz
            {
                get
                {
                    if ((this.record == null))
                    {
                        this.GetRecord();
                    }
                    return this.record.DodKomenatarz;
                }
                set
                {
                    // The hook runs on the raw input, so whatever it returns still goes through
                    // trimming and the length check below.
                    ZaswiadczenieSchema.DodKomenatarzBeforeEdit?.Invoke(this, ref value);
                    if (value != null)
                    {
                        // Only trailing whitespace is removed. For example, "abc  " becomes "abc",
                        // while leading spaces stay and count toward the length.
                        value = value.TrimEnd();
                    }
                    // The check runs after trimming. A value whose excess length is only trailing
                    // blanks therefore passes. A null value skips both steps and is stored as
                    // null, although new records start with "".
                    if (value != null && value.Length > DodKomenatarzLength)
                    {
                        // Throwing here comes before GetEdit and the assignment, so an over-long
                        // value leaves the buffer and the row's edit state as they were.
                        throw new Soneta.Business.ValueToLongException(this, "DodKomenatarz", DodKomenatarzLength);
                    }
                    this.GetEdit((record == null), false);
                    this.record.DodKomenatarz = value;
                    // This mirrors ListaMsc but queues DodKomentarzVeryfik. Detached rows get no
                    // verifier because there is no session work to check yet.
                    if ((this.State != Soneta.Business.RowState.Detached))
                    {
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DodKomentarzVeryfik((Zaswiadczenie)this));
                    }
                    ZaswiadczenieSchema.DodKomenatarzAfterEdit?.Invoke(this);
                }
            }
            #endregion

            #region Accessors (internals)
            /// <summary>
            /// Tabela obiektów edytowanych przez wiersz.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public new Zaswiadczenia Table
            {
                get
                {
                    // This hides the base Table with the typed Zaswiadczenia. The cast assumes the
                    // row always belongs to that table class.
                    return ((Zaswiadczenia)(base.Table));
                }
            }

            /// <summary>
            /// Moduł, w którym znajduje się obiekt biznesowy.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public new KwestionariuszModuleModule Module
            {
                get
                {
                    // The module is reached through Table, so it depends on the row being attached
                    // to a table.
                    return ((KwestionariuszModuleModule)(this.Table.Module));
                }
            }

            /// <summary>
            /// Informacje o tabeli - jako deklaracja metody akcesora pola aby skorzystać z dobrodziejstw polimorfizmu w metodach ogólnych.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    // Returns the shared static table description, so every row of this class
                    // reports the same TableInfo.
                    return KwestionariuszModuleModule.ZaswiadczeniaTableInfo;
                }
            }
            #endregion

            #region Methods

            /// <summary>
            /// Zwraca prawa dostępu do obiektu.
            /// </summary>
            public sealed override Soneta.Business.AccessRights GetObjectRight()
            {
                // Rights start from CalcObjectRight. Then each registered OnCalcObjectRight
                // handler can change them through the ref parameter, in the order the handlers
                // were added, with each one seeing the result of the previous one. The override is
                // sealed, so these hooks are the only way to adjust the result.
                Soneta.Business.AccessRights rights = this.CalcObjectRight();
                ZaswiadczenieSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                // The same pattern as GetObjectRight, using CalcParentsObjectRight and the
                // OnCalcParentsObjectRight hooks.
                Soneta.Business.AccessRights rights = this.CalcParentsObjectRight();
                ZaswiadczenieSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }

            protected override bool CalcReadOnly()
            {
                // The row is writable by default. It becomes read-only only if an OnCalcReadOnly
                // handler sets the flag to true. With no handler, the result is always false.
                bool rowReadOnly = false;
                ZaswiadczenieSchema.OnCalcReadOnly?.Invoke(this, ref rowReadOnly);
                return rowReadOnly;
            }

            protected override void OnAdded()
            {
                // The base handling runs first. Then the two required-field verifiers are queued,
                // and only after that the schema hook runs, so OnAdded handlers see a row whose
                // checks are already registered.
                base.OnAdded();
                // Data is checked against Date.MinValue and WFWorkflow against null. These checks
                // are added only when a row is added, not when it is loaded or edited.
                Session.Verifiers.Add(new DataRequiredVerifier(this));
                Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                ZaswiadczenieSchema.OnAdded?.Invoke(this);
            }

            /// <summary>
            /// Each lifecycle override calls the base method first and only then the matching
            /// schema hook, so handlers run after the platform's own processing of the event.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                ZaswiadczenieSchema.OnLoaded?.Invoke(this);
            }

            protected override void OnEditing()
            {
                base.OnEditing();
                ZaswiadczenieSchema.OnEditing?.Invoke(this);
            }

            /// <summary>
            /// OnDeleting runs before removal and OnDeleted after it. Each has its own hook list,
            /// so code needing the row's values should attach to OnDeleting.
            /// </summary>
            protected override void OnDeleting()
            {
                base.OnDeleting();
                ZaswiadczenieSchema.OnDeleting?.Invoke(this);
            }

            protected override void OnDeleted()
            {
                base.OnDeleted();
                ZaswiadczenieSchema.OnDeleted?.Invoke(this);
            }

            protected override void OnRepacked()
            {
                base.OnRepacked();
                ZaswiadczenieSchema.OnRepacked?.Invoke(this);
            }
            #endregion

            #region IRowInvoker
            void Soneta.Business.IRowInvoker.Invoke(System.Action<RowBase> invoker)
            {
                // Only the row's Numer is handed to the callback, so a caller walking sub-rows
                // through IRowInvoker reaches the document number and nothing else from this row.
                invoker(Numer);
            }
            #endregion

            #region Verifiers
            /// <summary>
            /// A required check on the "Data" column that treats Date.MinValue as empty. For
            /// example, a new row whose Data was never set holds the default date and fails the
            /// check.
            /// </summary>
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data")
                {
                }

                protected override bool IsValid()
                {
                    return ((ZaswiadczenieRow)Row).Data != Date.MinValue;
                }
            }

            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow")
                {
                }

                protected override bool IsValid()
                {
                    // The cast to object forces a plain reference comparison with null, so no
                    // equality operator defined on the workflow type can affect the check.
                    return (object)((ZaswiadczenieRow)Row).WFWorkflow != null;
                }
            }
            #endregion

        }

        #region Schemas
        /// <summary>
        /// Schematy delegatów tabeli Zaswiadczenia.
        /// </summary>
        public static partial class ZaswiadczenieSchema
        {

            #region Symbol
            /// <summary>
            /// Hook fields for Symbol, Data, WFWorkflow and StatusKwestionariusza are declared here
            /// like the others. Before-edit delegates take the value by ref, and after-edit
            /// delegates take only the row.
            /// </summary>
            internal static RowDelegate<ZaswiadczenieRow, string> SymbolBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> SymbolAfterEdit;
            #endregion

            public static void AddSymbolBeforeEdit(RowDelegate<ZaswiadczenieRow, string> value)
            {
                // Delegate.Combine appends the handler to the existing list. When the field is
                // still null, the result is just the new handler. Adding the same handler twice
                // makes it run twice.
                SymbolBeforeEdit = (RowDelegate<ZaswiadczenieRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value);
            }

            public static void AddSymbolAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                SymbolAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(SymbolAfterEdit, value);
            }

            #region Data
            internal static RowDelegate<ZaswiadczenieRow, Date> DataBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> DataAfterEdit;
            #endregion

            public static void AddDataBeforeEdit(RowDelegate<ZaswiadczenieRow, Date> value)
            {
                DataBeforeEdit = (RowDelegate<ZaswiadczenieRow, Date>)System.Delegate.Combine(DataBeforeEdit, value);
            }

            public static void AddDataAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                DataAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(DataAfterEdit, value);
            }

            #region WFWorkflow
            internal static RowDelegate<ZaswiadczenieRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> WFWorkflowAfterEdit;
            #endregion

            public static void AddWFWorkflowBeforeEdit(RowDelegate<ZaswiadczenieRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<ZaswiadczenieRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value);
            }

            public static void AddWFWorkflowAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value);
            }

            #region StatusKwestionariusza
            internal static RowDelegate<ZaswiadczenieRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> StatusKwestionariuszaAfterEdit;
            #endregion

            public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<ZaswiadczenieRow, StatusKwestionariusza> value)
            {
                StatusKwestionariuszaBeforeEdit = (RowDelegate<ZaswiadczenieRow, StatusKwestionariusza>)System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
            }

            public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                StatusKwestionariuszaAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
            }

            #region Reference PrzyczynaAkt
            internal static RowDelegate<ZaswiadczenieRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> PrzyczynaAktAfterEdit;
            #endregion

            public static void AddPrzyczynaAktBeforeEdit(RowDelegate<ZaswiadczenieRow, PrzyczynaAkt> value)
            {
                PrzyczynaAktBeforeEdit = (RowDelegate<ZaswiadczenieRow, PrzyczynaAkt>)System.Delegate.Combine(PrzyczynaAktBeforeEdit, value);
            }

            public static void AddPrzyczynaAktAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                PrzyczynaAktAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(PrzyczynaAktAfterEdit, value);
            }

            #region Komentarz
            internal static RowDelegate<ZaswiadczenieRow, MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> KomentarzAfterEdit;
            #endregion

            public static void AddKomentarzBeforeEdit(RowDelegate<ZaswiadczenieRow, MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<ZaswiadczenieRow, MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value);
            }

            public static void AddKomentarzAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(KomentarzAfterEdit, value);
            }

            #region HistoriaKomentarzy
            internal static RowDelegate<ZaswiadczenieRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> HistoriaKomentarzyAfterEdit;
            #endregion

            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZaswiadczenieRow, MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<ZaswiadczenieRow, MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }

            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }

            #region StandardZas
            internal static RowDelegate<ZaswiadczenieRow, bool> StandardZasBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> StandardZasAfterEdit;
            #endregion

            public static void AddStandardZasBeforeEdit(RowDelegate<ZaswiadczenieRow, bool> value)
            {
                StandardZasBeforeEdit = (RowDelegate<ZaswiadczenieRow, bool>)System.Delegate.Combine(StandardZasBeforeEdit, value);
            }

            public static void AddStandardZasAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                StandardZasAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(StandardZasAfterEdit, value);
            }

            #region ZaswTyp
            internal static RowDelegate<ZaswiadczenieRow, ZaswTyp> ZaswTypBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> ZaswTypAfterEdit;
            #endregion

            public static void AddZaswTypBeforeEdit(RowDelegate<ZaswiadczenieRow, ZaswTyp> value)
            {
                ZaswTypBeforeEdit = (RowDelegate<ZaswiadczenieRow, ZaswTyp>)System.Delegate.Combine(ZaswTypBeforeEdit, value);
            }

            public static void AddZaswTypAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                ZaswTypAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(ZaswTypAfterEdit, value);
            }

            #region ListaMsc
            internal static RowDelegate<ZaswiadczenieRow, ListaMsc> ListaMscBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> ListaMscAfterEdit;
            #endregion

            public static void AddListaMscBeforeEdit(RowDelegate<ZaswiadczenieRow, ListaMsc> value)
            {
                ListaMscBeforeEdit = (RowDelegate<ZaswiadczenieRow, ListaMsc>)System.Delegate.Combine(ListaMscBeforeEdit, value);
            }

            public static void AddListaMscAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                ListaMscAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(ListaMscAfterEdit, value);
            }

            #region DodKomenatarz
            internal static RowDelegate<ZaswiadczenieRow, string> DodKomenatarzBeforeEdit;
            internal static RowDelegate<ZaswiadczenieRow> DodKomenatarzAfterEdit;
            #endregion

            public static void AddDodKomenatarzBeforeEdit(RowDelegate<ZaswiadczenieRow, string> value)
            {
                DodKomenatarzBeforeEdit = (RowDelegate<ZaswiadczenieRow, string>)System.Delegate.Combine(DodKomenatarzBeforeEdit, value);
            }

            public static void AddDodKomenatarzAfterEdit(RowDelegate<ZaswiadczenieRow> value)
            {
                DodKomenatarzAfterEdit = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(DodKomenatarzAfterEdit, value);
            }

            #region Akcesory
            #region Akcesory RowEvent
            /// <summary>
            /// These lifecycle hooks are static and shared by every row of the table. The row
            /// overrides invoke them after calling the base method.
            /// </summary>
            internal static RowDelegate<ZaswiadczenieRow> OnLoaded;
            internal static RowDelegate<ZaswiadczenieRow> OnAdded;
            internal static RowDelegate<ZaswiadczenieRow> OnEditing;
            internal static RowDelegate<ZaswiadczenieRow> OnDeleting;
            internal static RowDelegate<ZaswiadczenieRow> OnDeleted;
            internal static RowDelegate<ZaswiadczenieRow> OnRepacked;

            public static void AddOnLoaded(RowDelegate<ZaswiadczenieRow> value)
            {
                OnLoaded = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(RowDelegate<ZaswiadczenieRow> value)
            {
                OnAdded = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(RowDelegate<ZaswiadczenieRow> value)
            {
                OnEditing = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(RowDelegate<ZaswiadczenieRow> value)
            {
                OnDeleting = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(RowDelegate<ZaswiadczenieRow> value)
            {
                OnDeleted = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(RowDelegate<ZaswiadczenieRow> value)
            {
                OnRepacked = (RowDelegate<ZaswiadczenieRow>)System.Delegate.Combine(OnRepacked, value);
            }
            #endregion
            #region Akcesory RowAccessRights
            /// <summary>
            /// These rights hooks are internal and have no Add method here, so only code in the
            /// same assembly can attach them. GetObjectRight and GetParentsObjectRight pass the
            /// rights by ref so handlers can change them.
            /// </summary>
            internal static RowAccessRightsDelegate<ZaswiadczenieRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<ZaswiadczenieRow> OnCalcParentsObjectRight;

            /// <summary>
            /// This starts from false in CalcReadOnly. A handler makes the row read-only by setting
            /// the ref flag.
            /// </summary>
            internal static RowReadOnlyDelegate<ZaswiadczenieRow> OnCalcReadOnly;
            #endregion

            #endregion

        }
        #endregion

        /// <summary>
        /// Rekord bufora wiersza tabeli 'Zaswiadczenia'.
        /// </summary>
        public sealed class ZaswiadczenieRecord : Soneta.Business.GuidedRecord
        {
            #region Pola kolumn
            /// <summary>
            /// Numer is created inline so it is never null, which Clone and Load depend on when
            /// they call it directly. The string columns start as "" rather than null. The
            /// reference columns hold IRow values that the row properties resolve on demand.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            /// <summary>
            /// Symbol skrócony do identyfikowania za pomocą klawiatury w celu szybkiego odszukiwania najczęściej używanych pozycji w słowniku.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            /// <summary>
            /// Data
            /// </summary>
            [Soneta.Business.RequiredAttribute]
            public Soneta.Types.Date Data;
            /// <summary>
            /// DefinicjaRecord
            /// </summary>
            [ParentTable("DefKwestionariusza")]
            public Soneta.Business.IRow Definicja;
            /// <summary>
            /// Pracownik
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            [ParentTable("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            /// <summary>
            /// WFWorkflow
            /// </summary>
            [Soneta.Business.RequiredAttribute()]
            [ParentTable("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;
            /// <summary>
            /// StatusKwestionariusza
            /// </summary>
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
            /// <summary>
            /// Przyczyna aktualizacji danych
            /// </summary>
            [ParentTable("PrzyczynaAkt")]
            public Soneta.Business.IRow PrzyczynaAkt;
            /// <summary>
            /// Komentarz
            /// </summary>
            public Soneta.Business.MemoText Komentarz;
            /// <summary>
            /// Komentarz
            /// </summary>
            public Soneta.Business.MemoText HistoriaKomentarzy;
            /// <summary>
            /// Czy zaświadczenie bez wpisanego komentarza
            /// </summary>
            public bool StandardZas;
            /// <summary>
            /// Komentarz
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(81)]
            public string DodKomenatarz = "";
            /// <summary>
            /// Brutto/Netto/Brutto i Netto
            /// </summary>
            public dorbenor.kwestionariusze.enums.ZaswTyp ZaswTyp;
            /// <summary>
            /// Ilość miesięcy
            /// </summary>
            public dorbenor.kwestionariusze.enums.ListaMsc ListaMsc;
            #endregion

            #region Methods
            public override Soneta.Business.Record Clone()
            {
                // MemberwiseClone copies value fields and shares references, including the IRow
                // parent references. The lines below then replace only the mutable parts.
                ZaswiadczenieRecord record = ((ZaswiadczenieRecord)(this.MemberwiseClone()));
                // Numer is cloned deeply so that editing the copy's number does not change the
                // original record's number.
                record.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
                if ((this.Komentarz != null))
                {
                    // The memo texts are cloned only when they have been created. A null stays
                    // null and is later created lazily by the row getter.
                    record.Komentarz = Komentarz.Clone();
                }
                if ((this.HistoriaKomentarzy != null))
                {
                    record.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                }
                return record;
            }

            public override void Load(Soneta.Business.RecordReader creator)
            {
                // Fields are read in a fixed sequence that must match the stored layout. Moving a
                // line would shift every later value into the wrong field.
                this.Guid = creator.Read_guid();
                // Numer reads its own block of fields from the same reader, so it must come right
                // after the Guid and before Symbol.
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                // Parent rows are resolved by table name here, while the ParentTable attributes on
                // the fields name their targets differently.
                this.Definicja = creator.Read_Row("DefKwestionary");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                // Enum columns are read as int and cast. An unknown number becomes an undefined
                // enum value without an error.
                this.StatusKwestionariusza = ((dorbenor.kwestionariusze.enums.StatusKwestionariusza)(creator.Read_int()));
                this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
                this.StandardZas = creator.Read_boolean();
                this.ZaswTyp = ((dorbenor.kwestionariusze.enums.ZaswTyp)(creator.Read_int()));
                this.ListaMsc = ((dorbenor.kwestionariusze.enums.ListaMsc)(creator.Read_int()));
                // DodKomenatarz is read last, after ListaMsc, which differs from the declaration
                // order. Neither memo text is read here, because the row getters create them on
                // demand.
                this.DodKomenatarz = creator.Read_string();
            }
            #endregion

        }
    }
}
