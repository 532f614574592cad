/*
 * Defines the stored row, record and key for a new bank account questionnaire entry, with one or
 * two account numbers tied to an employee, a questionnaire definition and a workflow process.
 * NowyRachunekRecord holds the raw field values and loads them from a RecordReader in a fixed
 * order. NowyRachunekRow wraps that record: getters load it on demand, and setters run a
 * before-hook, validate, call GetEdit, store the value and then run an after-hook. The static
 * NowyRachunekSchema delegates are shared by all rows and let other code change edited values,
 * access rights, read-only state and lifecycle events. The key indexes rows by the full document
 * number.
 */
using System;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Design;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;

namespace dorbenor.kwestionariusze.Model;

public partial class KwestionariuszModuleModule : Module
{
    public abstract partial class NowyRachunekTable : GuidedTable
    {
        /// <summary>
        /// Key over NowyRachunek rows built from one value, the full document number of the row's
        /// Numer sub-record.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Key<NowyRachunek>
        {
            internal NumerWgNumeruDokumentuKey(Table table)
              : base(table)
            {
            }

            /// <summary>
            /// Builds the key tuple for a row. Trailing whitespace is trimmed, so "RB/1  " and
            /// "RB/1" produce the same key value.
            /// </summary>
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[1]
                {
                    (object) ((KwestionariuszModuleModule.NowyRachunekRecord) rec).Numer.Pelny.TrimEnd()
                };
            }

            /// <summary>
            /// Looks a row up by full number. The argument is passed to Find as given, while stored
            /// key values are trimmed.
            /// </summary>
            public NowyRachunek this[string pelny] => this.Find(new object[] { pelny });
        }
    }

    /// <summary>
    /// Base row for the bank account questionnaire. All field access goes through the private
    /// record, which may be loaded lazily.
    /// </summary>
    [Caption("Nowy rachunek bankowy")]
    public abstract class NowyRachunekRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// Current field storage for this row. It is replaced by AssignRecord and may be null until
        /// GetRecord runs.
        /// </summary>
        private KwestionariuszModuleModule.NowyRachunekRecord record;
        /// <summary>
        /// Maximum length of Symbol after trimming, matching its MaxLength attribute.
        /// </summary>
        public const int SymbolLength = 10;
        /// <summary>
        /// Maximum length of the main account number after trimming, matching its MaxLength
        /// attribute.
        /// </summary>
        public const int PierwszyRachLength = 40;
        /// <summary>
        /// Maximum length of the additional account number after trimming, matching its MaxLength
        /// attribute.
        /// </summary>
        public const int DrugiRachLength = 40;

        /// <summary>
        /// Document number sub-row. Its record is the Numer field of this row's record, and it is
        /// re-pointed whenever the record changes.
        /// </summary>
        [Category("Ogólne")]
        [Description("Informacje o numerze kwestionariusza")]
        public NumerDokumentu Numer { get; } = new NumerDokumentu();

        /// <summary>
        /// Swaps in a new record and hands its nested Numer record to the sub-row, so the two stay
        /// in step. A null record gives the sub-row a null record as well.
        /// </summary>
        protected override void AssignRecord(Record rec)
        {
            // The cast requires that the framework supply a NowyRachunekRecord.
            this.record = (KwestionariuszModuleModule.NowyRachunekRecord) rec;
            ((CoreModule.NumerDokumentuRow) this.Numer).AssignRecord((Record) this.record?.Numer);
        }

        /// <summary>
        /// Attaches the Numer sub-row to this row under the name "Numer". Both constructors call it
        /// before any field is touched.
        /// </summary>
        private void initializer()
        {
            ((SubRow) this.Numer).AssignParent(this, "Numer");
        }

        /// <summary>
        /// Constructor used when the framework creates a row for existing data; it passes false to
        /// the base constructor, unlike the constructor for new rows.
        /// </summary>
        protected NowyRachunekRow(Soneta.Business.RowCreator creator)
          : base(false)
        {
            this.initializer();
        }

        /// <summary>
        /// Creates a new row for a given definition and employee. These two references have no
        /// property setters, so this is the only place the code shown assigns them.
        /// </summary>
        protected NowyRachunekRow(DefKwestionariusza definicja, [Required] Pracownik pracownik)
          : base(true)
        {
            // The employee check runs before initialization, so a null employee aborts creation
            // before any record is obtained.
            if (pracownik == null)
                throw new RequiredException(this, "Pracownik");
            this.initializer();
            // A record must exist before the direct field writes below, which go to the record and
            // bypass the schema hooks and key resync.
            this.GetRecord();
            this.record.Definicja = definicja;
            this.record.Pracownik = pracownik;
        }

        /// <summary>
        /// No primary row is returned, so this row is not presented as a child of another row.
        /// </summary>
        protected override Soneta.Business.Row PrimaryRow => (Soneta.Business.Row) null;

        [MaxLength(10)]
        public string Symbol
        {
            // Each getter first ensures a record is loaded, so reading a property never meets a
            // null record.
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Symbol;
            }
            set
            {
                // The before-hook may replace the value by ref. Trimming and the length check
                // apply to whatever the hook returns.
                KwestionariuszModuleModule.NowyRachunekSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                // Null is allowed here. Trailing spaces are dropped, so "AB1   " is stored as
                // "AB1".
                if (value != null)
                    value = value.TrimEnd();
                // An 11-character value after trimming throws. A 10-character value is accepted.
                if (value != null && value.Length > SymbolLength)
                    throw new ValueToLongException(this, nameof (Symbol), SymbolLength);
                // Validation runs before GetEdit, so a rejected value does not reach GetEdit or
                // the record.
                this.GetEdit(this.record == null, false);
                this.record.Symbol = value;
                KwestionariuszModuleModule.NowyRachunekSchema.SymbolAfterEdit?.Invoke(this);
            }
        }

        [Description("Określa date dodania")]
        [Caption("Data dodania")]
        [Required]
        [Category("Ogólne")]
        public Date Data
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.Data;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.DataBeforeEdit?.Invoke(this, ref value);
                // Date.MinValue is treated as an empty date and rejected. The same test is used by
                // DataRequiredVerifier.
                if (value == Date.MinValue)
                    throw new RequiredException(this, "Data");
                this.GetEdit(this.record == null, false);
                this.record.Data = value;
                KwestionariuszModuleModule.NowyRachunekSchema.DataAfterEdit?.Invoke(this);
            }
        }

        [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
        [Caption("Definicja kwestionariusza")]
        [Category("Ogólne")]
        public DefKwestionariusza Definicja
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // The record stores an IRow. GetRowReference resolves it into the typed
                // DefKwestionariusza.
                return (DefKwestionariusza) this.GetRowReference(ref this.record.Definicja);
            }
        }

        [Description("Określa pracownika który zkłada kwestionariusz")]
        [Caption("Pracownik")]
        [Category("Ogólne")]
        [Required]
        public virtual Pracownik Pracownik
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // Read-only after construction, since no setter exists. The employee is set only
                // in the new-row constructor.
                return (Pracownik) this.GetRowReference(ref this.record.Pracownik);
            }
        }

        [Description("Określa proces workflow który obsługuje kwestionariusz")]
        [Caption("WFWorkflow")]
        [Category("Ogólne")]
        [Required]
        public virtual WFWorkflow WFWorkflow
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (WFWorkflow) this.GetRowReference(ref this.record.WFWorkflow);
            }
            set
            {
                // Unlike Symbol and Data, this setter calls GetEdit before its null check.
                KwestionariuszModuleModule.NowyRachunekSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                if (value == null)
                    throw new RequiredException(this, "WFWorkflow");
                this.record.WFWorkflow = value;
                // Key resync is skipped while the row is detached, because it is not yet
                // registered in the table.
                if (this.State != RowState.Detached)
                {
                    // The three key infos whose names mention WFWorkflow are refreshed so lookups
                    // by workflow, by employee plus workflow, and by employee, definition and
                    // workflow see the new value.
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoNowyRachunekWFWorkflow);
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoNowyRachunekWgPracownikWfWorkflow);
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoNowyRachunekWgPracownikDefinicjaWfWorkflow);
                }
                KwestionariuszModuleModule.NowyRachunekSchema.WFWorkflowAfterEdit?.Invoke(this);
            }
        }

        [Description("Określa aktualny status kwestionariusza")]
        [Caption("Status")]
        [Category("Ogólne")]
        public StatusKwestionariusza StatusKwestionariusza
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.StatusKwestionariusza;
            }
            set
            {
                // The status is stored without validation. Any enum value returned by the hook is
                // accepted.
                KwestionariuszModuleModule.NowyRachunekSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.StatusKwestionariusza = value;
                KwestionariuszModuleModule.NowyRachunekSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
            }
        }

        [Description("Określa przyczynę aktualizacji danych")]
        [Caption("Przyczyna aktualizacji danych")]
        [Category("Ogólne")]
        public virtual PrzyczynaAkt PrzyczynaAkt
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return (PrzyczynaAkt) this.GetRowReference(ref this.record.PrzyczynaAkt);
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                // Null is accepted, since this reference is not marked Required. Only the single
                // key over PrzyczynaAkt is resynced.
                this.record.PrzyczynaAkt = value;
                if (this.State != RowState.Detached)
                    this.ResyncSet(KwestionariuszModuleModule.keyInfoNowyRachunekPrzyczynaAkt);
                KwestionariuszModuleModule.NowyRachunekSchema.PrzyczynaAktAfterEdit?.Invoke(this);
            }
        }

        public MemoText Komentarz
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // The memo object is created on first read and stored in the record, so later
                // reads return the same instance.
                if (this.record.Komentarz == null)
                    this.record.Komentarz = this.CreateMemoText("Komentarz");
                return this.record.Komentarz;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.Komentarz = value;
                KwestionariuszModuleModule.NowyRachunekSchema.KomentarzAfterEdit?.Invoke(this);
            }
        }

        /// <summary>
        /// Its caption reads "Komentarz", the same text as the separate Komentarz property's name.
        /// </summary>
        [Caption("Komentarz")]
        public MemoText HistoriaKomentarzy
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                // Created lazily, the same way as Komentarz.
                if (this.record.HistoriaKomentarzy == null)
                    this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                return this.record.HistoriaKomentarzy;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.HistoriaKomentarzy = value;
                KwestionariuszModuleModule.NowyRachunekSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
            }
        }

        [Caption("Jestem pracownikiem zatrudnionym na:")]
        [Category("Ogólne")]
        public TypZatru TypZatrudnienia
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.TypZatrudnienia;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.TypZatrudnieniaBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.TypZatrudnienia = value;
                KwestionariuszModuleModule.NowyRachunekSchema.TypZatrudnieniaAfterEdit?.Invoke(this);
            }
        }

        [Caption("Numer podstawowego konta bankowego")]
        [Category("Ogólne")]
        [Required]
        [MaxLength(40)]
        public string PierwszyRach
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.PierwszyRach;
            }
            set
            {
                // The hook runs before trimming, so it sees and may change the raw input.
                KwestionariuszModuleModule.NowyRachunekSchema.PierwszyRachBeforeEdit?.Invoke(this, ref value);
                if (value != null)
                    value = value.TrimEnd();
                // Trimming comes before the emptiness test, so a value of only spaces becomes ""
                // and is rejected as missing.
                if (string.IsNullOrEmpty(value))
                    throw new RequiredException(this, "PierwszyRach");
                if (value.Length > PierwszyRachLength)
                    throw new ValueToLongException(this, "PierwszyRach", PierwszyRachLength);
                this.GetEdit(this.record == null, false);
                this.record.PierwszyRach = value;
                // Each assignment on an attached row queues another NumerBank1Veryfik on the
                // session. Detached rows get none here.
                if (this.State != RowState.Detached)
                    this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBank1Veryfik((NowyRachunek) this));
                KwestionariuszModuleModule.NowyRachunekSchema.PierwszyRachAfterEdit?.Invoke(this);
            }
        }

        [Caption("Numer dodatkowego konta bankowego")]
        [Category("Ogólne")]
        [MaxLength(40)]
        public string DrugiRach
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.DrugiRach;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.DrugiRachBeforeEdit?.Invoke(this, ref value);
                if (value != null)
                    value = value.TrimEnd();
                // This account is optional. Null passes, and only the 40-character limit is
                // enforced after trimming.
                if (value != null && value.Length > DrugiRachLength)
                    throw new ValueToLongException(this, "DrugiRach", DrugiRachLength);
                this.GetEdit(this.record == null, false);
                this.record.DrugiRach = value;
                // Changing the second account queues two verifiers: one for this number and one
                // whose name refers to the first account, so both are checked together.
                if (this.State != RowState.Detached)
                {
                    this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBank2Veryfik((NowyRachunek) this));
                    this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBankPierwszegoVeryfik((NowyRachunek) this));
                }
                KwestionariuszModuleModule.NowyRachunekSchema.DrugiRachAfterEdit?.Invoke(this);
            }
        }

        /// <summary>
        /// Amount for the additional account, shown through CurrencyConverter. No range check is
        /// made here.
        /// </summary>
        [Category("Ogólne")]
        [Caption("Kwota rozliczenia dodatkowego rachunku bankowego")]
        [TypeConverter(typeof (CurrencyConverter))]
        public decimal RozliczenieDrugi
        {
            get
            {
                if (this.record == null)
                    this.GetRecord();
                return this.record.RozliczenieDrugi;
            }
            set
            {
                KwestionariuszModuleModule.NowyRachunekSchema.RozliczenieDrugiBeforeEdit?.Invoke(this, ref value);
                this.GetEdit(this.record == null, false);
                this.record.RozliczenieDrugi = value;
                KwestionariuszModuleModule.NowyRachunekSchema.RozliczenieDrugiAfterEdit?.Invoke(this);
            }
        }

        /// <summary>
        /// Verifier added in OnAdded. It fails while Data is still Date.MinValue.
        /// </summary>
        private class DataRequiredVerifier : RequiredVerifier
        {
            internal DataRequiredVerifier(IRow row)
              : base(row, "Data")
            {
            }

            protected override bool IsValid()
            {
                // Reads through the property, which loads the record if needed.
                return ((NowyRachunekRow) this.Row).Data != Date.MinValue;
            }
        }

        /// <summary>
        /// Verifier added in OnAdded. It fails while no workflow is assigned.
        /// </summary>
        private class WFWorkflowRequiredVerifier : RequiredVerifier
        {
            internal WFWorkflowRequiredVerifier(IRow row)
              : base(row, "WFWorkflow")
            {
            }

            protected override bool IsValid()
            {
                return ((NowyRachunekRow) this.Row).WFWorkflow != null;
            }
        }

        /// <summary>
        /// Verifier added in OnAdded. It fails while the main account number is null or empty.
        /// </summary>
        private class PierwszyRachRequiredVerifier : RequiredVerifier
        {
            internal PierwszyRachRequiredVerifier(IRow row)
              : base(row, "PierwszyRach")
            {
            }

            protected override bool IsValid()
            {
                return !string.IsNullOrEmpty(((NowyRachunekRow) this.Row).PierwszyRach);
            }
        }

        /// <summary>
        /// Typed view of the owning table.
        /// </summary>
        [Browsable(false)]
        public NowyRach Table => (NowyRach) base.Table;

        /// <summary>
        /// Module reached through the owning table.
        /// </summary>
        [Browsable(false)]
        public KwestionariuszModuleModule Module => this.Table.Module;

        /// <summary>
        /// Table metadata shared by every row of this type.
        /// </summary>
        protected override TableInfo TableInfo => KwestionariuszModuleModule.NowyRachTableInfo;

        /// <summary>
        /// Takes the base-calculated right and lets the schema hook adjust it by ref. Because the
        /// method is sealed, subclasses can only change the result through the hook.
        /// </summary>
        public sealed override Soneta.Business.AccessRights GetObjectRight()
        {
            AccessRights i = this.CalcObjectRight();
            KwestionariuszModuleModule.NowyRachunekSchema.OnCalcObjectRight?.Invoke(this, ref i);
            return i;
        }

        /// <summary>
        /// Same pattern for rights inherited from parent rows: base calculation first, then the
        /// optional hook.
        /// </summary>
        protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
        {
            AccessRights i = this.CalcParentsObjectRight();
            KwestionariuszModuleModule.NowyRachunekSchema.OnCalcParentsObjectRight?.Invoke(this, ref i);
            return i;
        }

        /// <summary>
        /// Starts from false rather than a base calculation, so the row is read-only only when the
        /// OnCalcReadOnly hook sets it to true.
        /// </summary>
        protected override bool CalcReadOnly()
        {
            bool i = false;
            KwestionariuszModuleModule.NowyRachunekSchema.OnCalcReadOnly?.Invoke(this, ref i);
            return i;
        }

        /// <summary>
        /// When a new row enters the session, verifiers for the three required fields are queued.
        /// This is done only here, not in OnLoaded.
        /// </summary>
        protected override void OnAdded()
        {
            base.OnAdded();
            this.Session.Verifiers.Add(new KwestionariuszModuleModule.NowyRachunekRow.DataRequiredVerifier(this));
            this.Session.Verifiers.Add(new KwestionariuszModuleModule.NowyRachunekRow.WFWorkflowRequiredVerifier(this));
            this.Session.Verifiers.Add(new KwestionariuszModuleModule.NowyRachunekRow.PierwszyRachRequiredVerifier(this));
            // The hook runs after the verifiers are registered, so a handler adding its own checks
            // sees the built-in ones already queued.
            KwestionariuszModuleModule.NowyRachunekSchema.OnAdded?.Invoke(this);
        }

        /// <summary>
        /// The base lifecycle method runs first, then the shared schema hook for this row type.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            KwestionariuszModuleModule.NowyRachunekSchema.OnLoaded?.Invoke(this);
        }

        /// <summary>
        /// Raised when editing starts. The base method runs before the hook.
        /// </summary>
        protected override void OnEditing()
        {
            base.OnEditing();
            KwestionariuszModuleModule.NowyRachunekSchema.OnEditing?.Invoke(this);
        }

        /// <summary>
        /// The base method runs first, then the optional OnDeleting hook.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            KwestionariuszModuleModule.NowyRachunekSchema.OnDeleting?.Invoke(this);
        }

        /// <summary>
        /// The base method runs first, then the optional OnDeleted hook.
        /// </summary>
        protected override void OnDeleted()
        {
            base.OnDeleted();
            KwestionariuszModuleModule.NowyRachunekSchema.OnDeleted?.Invoke(this);
        }

        /// <summary>
        /// The base method runs first, then the optional OnRepacked hook.
        /// </summary>
        protected override void OnRepacked()
        {
            base.OnRepacked();
            KwestionariuszModuleModule.NowyRachunekSchema.OnRepacked?.Invoke(this);
        }

        /// <summary>
        /// The action is applied only to the Numer sub-row, not to this row itself.
        /// </summary>
        void IRowInvoker.Invoke(Action<RowBase> invoker) => invoker((RowBase) this.Numer);
    }

    /// <summary>
    /// Raw field storage for one row. Field order follows the order in which Load reads the stored
    /// data.
    /// </summary>
    public sealed class NowyRachunekRecord : GuidedRecord
    {
        /// <summary>
        /// Nested document number record, shared with the row's Numer sub-row through AssignRecord.
        /// </summary>
        public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
        [MaxLength(10)]
        public string Symbol = "";
        [Required]
        public Date Data;
        [ParentTable("DefKwestionariusza")]
        public IRow Definicja;
        [ParentTable("Pracownik")]
        [Required]
        public IRow Pracownik;
        [ParentTable("WFWorkflow")]
        [Required]
        public IRow WFWorkflow;
        /// <summary>
        /// The enum field defaults to the value 0.
        /// </summary>
        public StatusKwestionariusza StatusKwestionariusza;
        [ParentTable("PrzyczynaAkt")]
        public IRow PrzyczynaAkt;
        public MemoText Komentarz;
        public MemoText HistoriaKomentarzy;
        public TypZatru TypZatrudnienia;
        /// <summary>
        /// Starts as "", which fails PierwszyRachRequiredVerifier until a number is set.
        /// </summary>
        [Required]
        [MaxLength(40)]
        public string PierwszyRach = "";
        [MaxLength(40)]
        public string DrugiRach = "";
        public decimal RozliczenieDrugi;

        /// <summary>
        /// MemberwiseClone copies fields shallowly. The nested Numer record and memo objects are
        /// cloned separately so the copy does not share them, while IRow references stay shared.
        /// </summary>
        public override Record Clone()
        {
            KwestionariuszModuleModule.NowyRachunekRecord record = (KwestionariuszModuleModule.NowyRachunekRecord) this.MemberwiseClone();
            record.Numer = (CoreModule.NumerDokumentuRecord) ((Record) this.Numer).Clone();
            // Memo fields may still be null because they are created only on first access, hence
            // the checks.
            if (this.Komentarz != null)
                record.Komentarz = this.Komentarz.Clone();
            if (this.HistoriaKomentarzy != null)
                record.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
            return (Record) record;
        }

        /// <summary>
        /// Reads fields in a fixed order, which must match the stored layout; changing the order or
        /// adding a read shifts every later field.
        /// </summary>
        public override void Load(RecordReader creator)
        {
            this.Guid = creator.Read_guid();
            ((Record) this.Numer).Load(creator);
            this.Symbol = creator.Read_string();
            this.Data = creator.Read_date();
            // Parent references are read by table name. These names are the stored table names,
            // which differ from the ParentTable attribute values.
            this.Definicja = creator.Read_Row("DefKwestionary");
            this.Pracownik = creator.Read_Row("Pracownicy");
            this.WFWorkflow = creator.Read_Row("WFWorkflows");
            // Enums are stored as integers and cast back without a range check.
            this.StatusKwestionariusza = (StatusKwestionariusza) creator.Read_int();
            this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
            this.TypZatrudnienia = (TypZatru) creator.Read_int();
            // Memo fields are not read here. They stay null until the row's getters create them.
            this.PierwszyRach = creator.Read_string();
            this.DrugiRach = creator.Read_string();
            this.RozliczenieDrugi = creator.Read_decimal();
        }
    }

    public static partial class NowyRachunekSchema
    {
        /// <summary>
        /// Static hooks are shared by every NowyRachunekRow instance. BeforeEdit delegates receive
        /// the value by ref and may replace it, and AfterEdit delegates run once the record holds
        /// the new value.
        /// </summary>
        internal static RowDelegate<NowyRachunekRow, string> SymbolBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> SymbolAfterEdit;
        internal static RowDelegate<NowyRachunekRow, Date> DataBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> DataAfterEdit;
        internal static RowDelegate<NowyRachunekRow, WFWorkflow> WFWorkflowBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> WFWorkflowAfterEdit;
        internal static RowDelegate<NowyRachunekRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> StatusKwestionariuszaAfterEdit;
        internal static RowDelegate<NowyRachunekRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> PrzyczynaAktAfterEdit;
        internal static RowDelegate<NowyRachunekRow, MemoText> KomentarzBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> KomentarzAfterEdit;
        internal static RowDelegate<NowyRachunekRow, MemoText> HistoriaKomentarzyBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> HistoriaKomentarzyAfterEdit;
        internal static RowDelegate<NowyRachunekRow, TypZatru> TypZatrudnieniaBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> TypZatrudnieniaAfterEdit;
        internal static RowDelegate<NowyRachunekRow, string> PierwszyRachBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> PierwszyRachAfterEdit;
        internal static RowDelegate<NowyRachunekRow, string> DrugiRachBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> DrugiRachAfterEdit;
        internal static RowDelegate<NowyRachunekRow, Decimal> RozliczenieDrugiBeforeEdit;
        internal static RowDelegate<NowyRachunekRow> RozliczenieDrugiAfterEdit;
        internal static RowDelegate<NowyRachunekRow> OnLoaded;
        internal static RowDelegate<NowyRachunekRow> OnAdded;
        internal static RowDelegate<NowyRachunekRow> OnEditing;
        internal static RowDelegate<NowyRachunekRow> OnDeleting;
        internal static RowDelegate<NowyRachunekRow> OnDeleted;
        internal static RowDelegate<NowyRachunekRow> OnRepacked;
        /// <summary>
        /// Access-rights hooks receive the computed right by ref, so handlers can narrow or widen
        /// it.
        /// </summary>
        internal static RowAccessRightsDelegate<NowyRachunekRow> OnCalcObjectRight;
        internal static RowAccessRightsDelegate<NowyRachunekRow> OnCalcParentsObjectRight;
        /// <summary>
        /// Read-only hook. Its by-ref flag starts at false in CalcReadOnly.
        /// </summary>
        internal static RowReadOnlyDelegate<NowyRachunekRow> OnCalcReadOnly;

        /// <summary>
        /// Registers a handler with +=. Handlers run in the order added, and adding the same
        /// delegate twice makes it run twice.
        /// </summary>
        public static void AddSymbolBeforeEdit(RowDelegate<NowyRachunekRow, string> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.SymbolBeforeEdit += value;
        }

        public static void AddSymbolAfterEdit(RowDelegate<NowyRachunekRow> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.SymbolAfterEdit += value;
        }

        public static void AddDataBeforeEdit(RowDelegate<NowyRachunekRow, Date> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.DataBeforeEdit += value;
        }

        public static void AddDataAfterEdit(RowDelegate<NowyRachunekRow> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.DataAfterEdit += value;
        }

        public static void AddWFWorkflowBeforeEdit(RowDelegate<NowyRachunekRow, WFWorkflow> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.WFWorkflowBeforeEdit += value;
        }

        public static void AddWFWorkflowAfterEdit(RowDelegate<NowyRachunekRow> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.WFWorkflowAfterEdit += value;
        }

        /// <summary>
        /// Registers a status before-edit handler. It runs before the status is stored, and there
        /// is no other validation of that value.
        /// </summary>
        public static void AddStatusKwestionariuszaBeforeEdit(
            RowDelegate<NowyRachunekRow, StatusKwestionariusza> value)
        {
            KwestionariuszModuleModule.NowyRachunekSchema.StatusKwestionariuszaBeforeEdit += value;
        }
    }
}
