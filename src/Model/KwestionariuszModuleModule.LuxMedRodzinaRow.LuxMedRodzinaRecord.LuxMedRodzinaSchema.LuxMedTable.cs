/*
 * Defines the data-access layer for one questionnaire entity: a row class, its plain record, a
 * static hook registry and a table class. The row loads its record on first read. Each setter runs
 * the schema's BeforeEdit hook, then GetEdit, then writes the record, then runs the AfterEdit
 * hook. Lifecycle overrides call the base first and then the matching schema delegate, and OnAdded
 * also registers one verifier per required field. The record reads its columns from a RecordReader
 * in a fixed order. The table exposes relations and keys from the session and typed indexers over
 * LuxMed rows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.CodeDom.Compiler;
#pragma warning disable 0618

namespace dorbenor.kwestionariusze.Model
{
    using Soneta.Business;
    using Soneta.Types;
    using Soneta.Business.Db;
    using Soneta.CRM;
    using Soneta.Workflow;
    using Soneta.Handel;
    using Soneta.Kadry;
    using Soneta.Core;

    public partial class KwestionariuszModuleModule : Module
    {

        #region LuxMedRodzinaRow

        /// <summary>
        /// Represents a row of the 'LuxMedRodzina' table.
        /// </summary>
        public abstract partial class LuxMedRodzinaRow : GuidedRow, IRowInvoker
        {
            #region Public Properties

            /// <summary>
            /// Gets or sets the value of the 'StatusKwestionariusza' column.
            /// </summary>
            [Description("Określa aktualny status kwestionariusza")]
            [Category("Ogólne")]
            [Caption("Status")]
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
            {
                // The record is fetched only while the field is null, so the first read of any
                // property loads it and later reads reuse the same record.
                get
                {
                    if (this.record == null) GetRecord();
                    return this.record.StatusKwestionariusza;
                }
                // Order matters: BeforeEdit receives the value by ref and may replace it, GetEdit
                // then prepares the row for editing, and only after the write does AfterEdit run,
                // so AfterEdit handlers see the stored value.
                set
                {
                    // begins editing of the row with custom code
                    LuxMedRodzinaSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);

                    // checks a state of the row
                    GetEdit(this.record == null);

                    // The value written is the one left after the BeforeEdit handlers, not
                    // necessarily the one the caller passed.
                    this.record.StatusKwestionariusza = value;

                    // ends editing of the row with custom code
                    LuxMedRodzinaSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Gets or sets the value of the 'PrzyczynaAkt' column.
            /// </summary>
            [Description("Określa przyczynę aktualizacji danych")]
            [Category("Ogólne")]
            [Caption("Przyczyna aktualizacji danych")]
            [Required]
            public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
            {
                get
                {
                    if (this.record == null) GetRecord();
                    // The record keeps an IRow, passed by ref so GetRowReference can update the
                    // stored reference in place. The result is then cast, so a stored row of
                    // another type would throw InvalidCastException.
                    return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref this.record.PrzyczynaAkt);
                }
                set
                {
                    // begins editing of the row with custom code
                    LuxMedRodzinaSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);

                    // checks a state of the row
                    GetEdit(this.record == null);
                    // The null check comes after BeforeEdit, so a handler can swap a null for a
                    // real value. When it throws, GetEdit has already run but the record field is
                    // left unchanged.
                    if (value == null) throw new RequiredException(this, "PrzyczynaAkt");

                    this.record.PrzyczynaAkt = value;
                    // ResyncSet for the PrzyczynaAkt key is skipped while State is None, so a row
                    // not yet attached only gets its record field written.
                    if (this.State != RowState.None) ResyncSet(keyInfoLuxMedRodzinaPrzyczynaAkt);

                    // ends editing of the row with custom code
                    LuxMedRodzinaSchema.PrzyczynaAktAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Gets or sets the value of the 'Komentarz' column.
            /// </summary>
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if (this.record == null) GetRecord();
                    // Load never reads the memo columns, so the first read creates a MemoText for
                    // the "Komentarz" column and stores it. A plain read therefore writes to the
                    // record, and later reads return that same instance.
                    if (this.record.Komentarz == null) this.record.Komentarz = CreateMemoText("Komentarz");
                    return this.record.Komentarz;
                }
                set
                {
                    // begins editing of the row with custom code
                    LuxMedRodzinaSchema.KomentarzBeforeEdit?.Invoke(this, ref value);

                    // checks a state of the row
                    GetEdit(this.record == null);

                    // The value is stored as given, null included. After setting null, the next
                    // read calls CreateMemoText again and returns a fresh instance.
                    this.record.Komentarz = value;

                    // ends editing of the row with custom code
                    LuxMedRodzinaSchema.KomentarzAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Gets or sets the value of the 'HistoriaKomentarzy' column.
            /// </summary>
            [Caption("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if (this.record == null) GetRecord();
                    // Same on-demand creation as Komentarz, keyed by the "HistoriaKomentarzy"
                    // column name, so the two memo fields never share an instance.
                    if (this.record.HistoriaKomentarzy == null) this.record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    return this.record.HistoriaKomentarzy;
                }
                set
                {
                    // begins editing of the row with custom code
                    LuxMedRodzinaSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);

                    // checks a state of the row
                    GetEdit(this.record == null);

                    this.record.HistoriaKomentarzy = value;

                    // ends editing of the row with custom code
                    LuxMedRodzinaSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
                }
            }

            /// <summary>
            /// Gets the value of the 'Table' column.
            /// </summary>
            [Browsable(false)]
            public new LuxMedsRodzina Table
            {
                get
                {
                    // Hides the base Table with the typed one. If the row ever belonged to a table
                    // of another type, this cast would throw.
                    return (LuxMedsRodzina)base.Table;
                }
            }

            /// <summary>
            /// Gets the value of the 'Module' column.
            /// </summary>
            [Browsable(false)]
            public KwestionariuszModuleModule Module
            {
                get
                {
                    // Resolved through Table each time, so it is only as valid as the Table cast
                    // above.
                    return this.Table.Module;
                }
            }

            #endregion

            #region Protected & Public Methods

            /// <summary>
            /// Sealed so subclasses cannot bypass the hooks. CalcObjectRight gives the starting
            /// value, and every OnCalcObjectRight handler may overwrite it by ref, in registration
            /// order.
            /// </summary>
            public sealed override AccessRights GetObjectRight()
            {
                AccessRights rights = (this.CalcObjectRight());
                LuxMedRodzinaSchema.OnCalcObjectRight?.Invoke(this, ref rights);
                return rights;
            }
            protected sealed override AccessRights GetParentsObjectRight()
            {
                // Same pattern for rights derived from parent rows. With no handler registered,
                // the result is exactly what CalcParentsObjectRight returned.
                AccessRights rights = (this.CalcParentsObjectRight());
                LuxMedRodzinaSchema.OnCalcParentsObjectRight?.Invoke(this, ref rights);
                return rights;
            }
            protected override bool CalcReadOnly()
            {
                // The default is false, so with no handler the row is never read-only through this
                // override. With two handlers, where the first sets true and the second leaves the
                // value alone, the ref chain returns true. A later handler can also set it back to
                // false.
                bool reason = false;
                LuxMedRodzinaSchema.OnCalcReadOnly?.Invoke(this, ref reason);
                return reason;
            }

            #endregion

            #region Protected & Public Properties

            /// <summary>
            /// Every row of this class reports the same static TableInfo from the module.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo { get { return KwestionariuszModuleModule.LuxMedsRodzinaTableInfo; } }

            #endregion

            #region Protected & Public Event Methods

            /// <summary>
            /// The verifiers are registered only here, not in OnLoaded, so they run for rows added
            /// in the session. Each one checks a single required field, and base.OnAdded runs
            /// before them and before the hook.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                this.Session.Verifiers.Add(new DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new PracownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                this.Session.Verifiers.Add(new PrzyczynaAktRequiredVerifier(this));
                LuxMedRodzinaSchema.OnAdded?.Invoke(this);
            }
            protected override void OnLoaded()
            {
                // The hook runs after the base has finished, so OnLoaded handlers see a fully
                // loaded row.
                base.OnLoaded();
                LuxMedRodzinaSchema.OnLoaded?.Invoke(this);
            }
            protected override void OnEditing()
            {
                // This fires when the row enters editing; the per-property BeforeEdit and
                // AfterEdit hooks are separate and fire on each setter.
                base.OnEditing();
                LuxMedRodzinaSchema.OnEditing?.Invoke(this);
            }
            protected override void OnDeleting()
            {
                // OnDeleting runs before deletion completes, while OnDeleted below runs after
                // base.OnDeleted. Handlers that need the row's data intact belong here.
                base.OnDeleting();
                LuxMedRodzinaSchema.OnDeleting?.Invoke(this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                LuxMedRodzinaSchema.OnDeleted?.Invoke(this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                // Handlers run after the base repack step.
                LuxMedRodzinaSchema.OnRepacked?.Invoke(this);
            }

            #endregion
            #region IRowInvoker Members
            void IRowInvoker.Invoke(Action<RowBase> invoker)
            {
                // The invoker receives the Numer part of the row rather than the row itself, so
                // code using IRowInvoker acts on that sub-row.
                invoker(this.Numer);
            }
            #endregion

            #region Verifers
            /// <summary>
            /// Named "Data" for reporting. Validity is Data differing from Date.MinValue, so
            /// MinValue counts as not filled in.
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier
            {
                internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
                protected override bool IsValid()
                {
                    return ((LuxMedRodzinaRow)Row).Data != Date.MinValue;
                }
            }
            private class PracownikRequiredVerifier : RequiredVerifier
            {
                internal PracownikRequiredVerifier(IRow row) : base(row, "Pracownik") { }
                protected override bool IsValid()
                {
                    // Fails while no Pracownik reference is set; the record field carries
                    // [Required], and this verifier enforces it on added rows.
                    return ((LuxMedRodzinaRow)Row).Pracownik != null;
                }
            }
            private class WFWorkflowRequiredVerifier : RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
                protected override bool IsValid()
                {
                    // Like the Pracownik check, but for WFWorkflow.
                    return ((LuxMedRodzinaRow)Row).WFWorkflow != null;
                }
            }
            private class PrzyczynaAktRequiredVerifier : RequiredVerifier
            {
                internal PrzyczynaAktRequiredVerifier(IRow row) : base(row, "PrzyczynaAkt") { }
                protected override bool IsValid()
                {
                    // Goes through the PrzyczynaAkt getter, so the record is loaded and the
                    // reference resolved before the null test. The setter already rejects null, so
                    // this check catches rows where it was never set.
                    return ((LuxMedRodzinaRow)Row).PrzyczynaAkt != null;
                }
            }
            #endregion
        }

        /// <summary>
        /// Represents a record of the 'LuxMedRodzina' table.
        /// </summary>
        public sealed class LuxMedRodzinaRecord : GuidedRecord
        {
            /// <summary>
            /// Created eagerly because Load calls Numer.Load without a null check, and Clone calls
            /// Numer.Clone.
            /// </summary>
            public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
            [MaxLength(10)]
            public string Symbol = "";
            [Required]
            public Date Data;
            /// <summary>
            /// Unlike Pracownik, WFWorkflow and PrzyczynaAkt, Definicja has no [Required] and no
            /// verifier, so a row may have none.
            /// </summary>
            [ParentTable("DefKwestionariusza")]
            public IRow Definicja;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            /// <summary>
            /// Stored as the enum, but Load fills it by casting an int, and C# does not check that
            /// the int is a defined member.
            /// </summary>
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
            [Required]
            [ParentTable("PrzyczynaAkt")]
            public IRow PrzyczynaAkt;
            /// <summary>
            /// Load does not fill these two; they stay null until a getter calls CreateMemoText or
            /// a setter assigns them.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;
            public Soneta.Business.MemoText HistoriaKomentarzy;

            #region CloneObject

            public override Record Clone()
            {
                // MemberwiseClone copies every field shallowly, so the IRow references and value
                // fields end up shared with the original.
                LuxMedRodzinaRecord clone = (LuxMedRodzinaRecord)MemberwiseClone();
                // Numer and the non-null memos are replaced by the result of their own Clone, so
                // the copy does not keep this record's instances for them. Null memos stay null.
                clone.Numer = (CoreModule.NumerDokumentuRecord)Numer.Clone();
                if (this.Komentarz != null) clone.Komentarz = Komentarz.Clone();
                if (this.HistoriaKomentarzy != null) clone.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                return clone;
            }

            #endregion

            #region Load

            public override void Load(RecordReader creator)
            {
                // Reads follow a fixed column order: Guid, Numer, Symbol, Data, the three
                // references, Status, PrzyczynaAkt. Changing the order here without changing the
                // stored layout would misread every column after the change.
                Guid = creator.Read_guid();
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                // Read_Row takes the parent table's name. These strings differ from the
                // ParentTable attribute values on the fields, so each must match what the reader
                // expects, not the attribute.
                Definicja = creator.Read_Row("DefKwestionary");
                Pracownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                // The stored int is cast straight to the enum. For example, a value with no
                // matching member is kept as-is instead of failing.
                StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
                PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
            }
            #endregion
        }

        /// <summary>
        /// Holds process-wide static hooks for every LuxMedRodzinaRow. Handlers are added through
        /// the public Add methods, while the delegate fields are internal and invoked by the row
        /// code.
        /// </summary>
        public static class LuxMedRodzinaSchema
        {
            #region Edit Events Handlers

            /// <summary>
            /// BeforeEdit delegates carry the new value by ref, so each handler sees and may change
            /// what the previous one left.
            /// </summary>
            internal static RowDelegate<LuxMedRodzinaRow, String> SymbolBeforeEdit; //forwards BeforeEdit to 'Symbol'
            internal static RowDelegate<LuxMedRodzinaRow> SymbolAfterEdit; //forwards AfterEdit to 'Symbol'
            internal static RowDelegate<LuxMedRodzinaRow, Soneta.Types.Date> DataBeforeEdit; //forwards BeforeEdit to 'Data'
            internal static RowDelegate<LuxMedRodzinaRow> DataAfterEdit; //forwards AfterEdit to 'Data'
            internal static RowDelegate<LuxMedRodzinaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit; //forwards BeforeEdit to 'Pracownik'
            internal static RowDelegate<LuxMedRodzinaRow> PracownikAfterEdit; //forwards AfterEdit to 'Pracownik'
            internal static RowDelegate<LuxMedRodzinaRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit; //forwards BeforeEdit to 'WFWorkflow'
            internal static RowDelegate<LuxMedRodzinaRow> WFWorkflowAfterEdit; //forwards AfterEdit to 'WFWorkflow'
            internal static RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit; //forwards BeforeEdit to 'StatusKwestionariusza'
            internal static RowDelegate<LuxMedRodzinaRow> StatusKwestionariuszaAfterEdit; //forwards AfterEdit to 'StatusKwestionariusza'
            internal static RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit; //forwards BeforeEdit to 'PrzyczynaAkt'
            internal static RowDelegate<LuxMedRodzinaRow> PrzyczynaAktAfterEdit; //forwards AfterEdit to 'PrzyczynaAkt'
            internal static RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText> KomentarzBeforeEdit; //forwards BeforeEdit to 'Komentarz'
            internal static RowDelegate<LuxMedRodzinaRow> KomentarzAfterEdit; //forwards AfterEdit to 'Komentarz'
            internal static RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit; //forwards BeforeEdit to 'HistoriaKomentarzy'
            internal static RowDelegate<LuxMedRodzinaRow> HistoriaKomentarzyAfterEdit; //forwards AfterEdit to 'HistoriaKomentarzy'

            #endregion

            #region Event Handlers

            /// <summary>
            /// Lifecycle hooks, invoked after the matching base method in the row's overrides.
            /// </summary>
            internal static RowDelegate<LuxMedRodzinaRow> OnLoaded;
            internal static RowDelegate<LuxMedRodzinaRow> OnAdded;
            internal static RowDelegate<LuxMedRodzinaRow> OnEditing;
            internal static RowDelegate<LuxMedRodzinaRow> OnDeleting;
            internal static RowDelegate<LuxMedRodzinaRow> OnDeleted;
            internal static RowDelegate<LuxMedRodzinaRow> OnRepacked;
            /// <summary>
            /// Rights and read-only hooks take the result by ref, so handlers adjust a value
            /// already computed instead of computing it alone.
            /// </summary>
            internal static RowAccessRightsDelegate<LuxMedRodzinaRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<LuxMedRodzinaRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<LuxMedRodzinaRow> OnCalcReadOnly;

            #endregion

            #region AddEvents

            public static void AddSymbolBeforeEdit(RowDelegate<LuxMedRodzinaRow, string> value)
            {
                // Delegate.Combine with a null first argument returns the handler itself, so the
                // first registration just assigns it. Each later call appends, and registering the
                // same handler twice makes it run twice.
                SymbolBeforeEdit = (RowDelegate<LuxMedRodzinaRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            }
            public static void AddSymbolAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                SymbolAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(SymbolAfterEdit, value);
            }

            public static void AddDataBeforeEdit(RowDelegate<LuxMedRodzinaRow, Soneta.Types.Date> value)
            {
                // Same append pattern. Handlers run in the order they were added, each seeing the
                // Date left by the previous one.
                DataBeforeEdit = (RowDelegate<LuxMedRodzinaRow, Soneta.Types.Date>)Delegate.Combine(DataBeforeEdit, value);
            }
            public static void AddDataAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                DataAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(DataAfterEdit, value);
            }

            public static void AddPracownikBeforeEdit(RowDelegate<LuxMedRodzinaRow, Soneta.Kadry.Pracownik> value)
            {
                // Appends a handler that may replace the Pracownik value before it is stored.
                PracownikBeforeEdit = (RowDelegate<LuxMedRodzinaRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
            }
            public static void AddPracownikAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                PracownikAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(PracownikAfterEdit, value);
            }

            public static void AddWFWorkflowBeforeEdit(RowDelegate<LuxMedRodzinaRow, Soneta.Workflow.WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<LuxMedRodzinaRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            public static void AddWFWorkflowAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
            }

            public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value)
            {
                // A handler here may swap the status before the setter writes it.
                StatusKwestionariuszaBeforeEdit = (RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
            }
            public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                StatusKwestionariuszaAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
            }

            public static void AddPrzyczynaAktBeforeEdit(RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
            {
                // A handler added here runs before the setter's null check, so it can turn a null
                // into a valid value.
                PrzyczynaAktBeforeEdit = (RowDelegate<LuxMedRodzinaRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);
            }
            public static void AddPrzyczynaAktAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                PrzyczynaAktAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);
            }

            public static void AddKomentarzBeforeEdit(RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText> value)
            {
                // Same append pattern for the memo value.
                KomentarzBeforeEdit = (RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
            }
            public static void AddKomentarzAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(KomentarzAfterEdit, value);
            }

            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<LuxMedRodzinaRow, Soneta.Business.MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<LuxMedRodzinaRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }

            public static void AddOnLoaded(RowDelegate<LuxMedRodzinaRow> value)
            {
                // There is no matching Remove method; once added, a handler stays for the life of
                // the process.
                OnLoaded = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(RowDelegate<LuxMedRodzinaRow> value)
            {
                // These handlers run after the four verifiers have been registered for the new
                // row.
                OnAdded = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(RowDelegate<LuxMedRodzinaRow> value)
            {
                OnEditing = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(RowDelegate<LuxMedRodzinaRow> value)
            {
                OnDeleting = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(RowDelegate<LuxMedRodzinaRow> value)
            {
                OnDeleted = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(RowDelegate<LuxMedRodzinaRow> value)
            {
                OnRepacked = (RowDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnRepacked, value);
            }

            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<LuxMedRodzinaRow> value)
            {
                // With handlers A then B, B receives the rights A produced, so the last handler
                // added has the final say.
                OnCalcObjectRight = (RowAccessRightsDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnCalcObjectRight, value);
            }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<LuxMedRodzinaRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<LuxMedRodzinaRow> value)
            {
                // The read-only flag starts false in CalcReadOnly, and any handler here may set it
                // true.
                OnCalcReadOnly = (RowReadOnlyDelegate<LuxMedRodzinaRow>)Delegate.Combine(OnCalcReadOnly, value);
            }

            #endregion
        }
        #endregion

        #region LuxMedTable

        /// <summary>
        /// Represents the 'LuxMed' table.
        /// </summary>
        public abstract partial class LuxMedTable : GuidedTable
        {

            #region Protected Constructors

            /// <summary>
            /// Protected, so the table is created only through derived classes.
            /// </summary>
            protected LuxMedTable()
            {
            }

            #endregion
            #region Public Properties

            public DefinicjaRelation WgDefinicja
            {
                get
                {
                    // Looked up in Session.Keys by key info on every access and cast to the
                    // relation type. A key registered under another type would throw.
                    return (DefinicjaRelation)base.Session.Keys[keyInfoLuxMedDefinicja];
                }
            }

            /// <summary>
            /// The same lookup pattern, for the Pracownik relation.
            /// </summary>
            public PracownikRelation WgPracownik
            {
                get
                {
                    return (PracownikRelation)base.Session.Keys[keyInfoLuxMedPracownik];
                }
            }

            public WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return (WFWorkflowRelation)base.Session.Keys[keyInfoLuxMedWFWorkflow];
                }
            }

            public PrzyczynaAktRelation WgPrzyczynaAkt
            {
                get
                {
                    return (PrzyczynaAktRelation)base.Session.Keys[keyInfoLuxMedPrzyczynaAkt];
                }
            }

            public WgNumerKey WgNumer
            {
                get
                {
                    // WgNumer and the keys below are fetched the same way; nothing is cached in
                    // the table.
                    return (WgNumerKey)base.Session.Keys[keyInfoLuxMedWgNumer];
                }
            }

            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                get
                {
                    // Composite key over Pracownik and WfWorkflow.
                    return (WgPracownikWfWorkflowKey)base.Session.Keys[keyInfoLuxMedWgPracownikWfWorkflow];
                }
            }

            public WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get
                {
                    return (WgPracownikDefinicjaKey)base.Session.Keys[keyInfoLuxMedWgPracownikDefinicja];
                }
            }

            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
            {
                get
                {
                    // Three-part key: Pracownik, Definicja and WfWorkflow.
                    return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[keyInfoLuxMedWgPracownikDefinicjaWfWorkflow];
                }
            }

            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    // Key named for the document symbol inside Numer.
                    return (NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoLuxMedNumerWgSymboluDokumentu];
                }
            }

            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    return (NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoLuxMedNumerWgNumeruDokumentu];
                }
            }

            /// <summary>
            /// Gets the value of the 'Module' column.
            /// </summary>
            public new KwestionariuszModuleModule Module
            {
                get
                {
                    // Hides the base Module with the typed one; this cast throws if the table sits
                    // in another module type.
                    return (KwestionariuszModuleModule)base.Module;
                }
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// Returns an <see><cref>IQueryable</cref></see> to treat the table as a linq data source.
            /// </summary>
            public IQueryable<LuxMed> AsQuery()
            {
                // Delegates to the generic AsQuery, typed to LuxMed so queries need no cast.
                return this.AsQuery<LuxMed>();
            }

            #endregion

            #region Public Indexers

            public new LuxMed this[int id]
            {
                get
                {
                    // A null from the base passes through the cast as null. A row of another type
                    // would throw InvalidCastException.
                    return (LuxMed)base[id];
                }
            }

            public new LuxMed[] this[int[] ids]
            {
                get
                {
                    // The array cast works only if the base returns a LuxMed[] (or a subtype
                    // array), not if it returns a plain array of base rows.
                    return (LuxMed[])base[ids];
                }
            }

            public new LuxMed this[Guid guid]
            {
                get
                {
                    // Same lookup by Guid, with the same cast rules as the int indexer.
                    return (LuxMed)base[guid];
                }
            }

            #endregion

            #region Protected & Public Methods

            protected override Row CreateRow(RowCreator creator)
            {
                // Every row this table creates from a RowCreator is a LuxMed, which is why the
                // indexer casts above hold.
                return new LuxMed(creator);
            }
            #endregion
        }

        #endregion
    }
}
