/*
 * Defines the data row, stored record and hook registry for a declaration entity that holds a care
 * type, day and hour counts and a child's birth date. The abstract row class exposes the record's
 * fields through properties. Each setter follows the same sequence: a BeforeEdit hook that may
 * change the value, an edit request, the write to the record, in some cases queued verifiers, and
 * then an AfterEdit hook. The record holds the raw values, reads them from a RecordReader in a
 * fixed sequence, and clones itself with its own copies of its nested parts. The static schema
 * class keeps every hook as a multicast delegate, which the row invokes for edits, lifecycle
 * events, access rights and read-only checks.
 */
namespace dorbenor.kwestionariusze.Model {
  using System;
  using System.ComponentModel;
  using Soneta.Business;
  using Soneta.Business.App;
  using Soneta.Types;
  using Soneta.Workflow;
  using Soneta.Kadry;

  public partial class KwestionariuszModuleModule : Module {

    #region DeklaracjaOpieki

    /// <summary>
    /// Deklaracja opieki nad dzieckiem
    /// </summary>
    public abstract partial class DeklaracjaOpiekiRow : GuidedRow, IRowInvoker {
      /// <summary>
      /// Hands the invoker the Numer member as the RowBase to act on, not this row itself.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker) { invoker(this.Numer); }


      #region RecordMembers

      /// <summary>
      /// The record stores this reference as a plain IRow. The getter resolves it through
      /// GetRowReference and then casts it, so a stored row of any other type would throw
      /// InvalidCastException here.
      /// </summary>
      [Description("Określa przyczynę aktualizacji danych")]
      [Category("Ogólne"), Caption("Przyczyna aktualizacji danych")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
        get {
          // Every getter fetches the record on first use, so reads work before any edit has
          // started.
          if (record == null)
            this.GetRecord();
          return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref record.PrzyczynaAkt);
        }
        set {
          // The BeforeEdit hook receives the value by ref, so a subscriber can replace it before
          // it is stored. With several subscribers, the ref value flows through the invocation
          // list, so each one sees what the previous one left.
          DeklaracjaOpiekiSchema.PrzyczynaAktBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          // Asks for edit mode before the write, passing true when no record has been fetched yet.
          this.GetEdit(record == null);
          record.PrzyczynaAkt = value;

          // Key info is resynced only when State is not RowState.None, after the new reference is
          // already in the record.
          if (this.State != RowState.None)
            ResyncSet(keyInfoDeklaracjaOpiekiPrzyczynaAkt);

          // AfterEdit runs last, so subscribers see the stored value and any resync already done.
          DeklaracjaOpiekiSchema.PrzyczynaAktAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      public MemoText Komentarz {
        get {
          if (record == null)
            this.GetRecord();
          // The memo is created on first read and stored in the record, so later reads return that
          // same instance. Load never fills this field, so rows read from storage also get their
          // memo here.
          if (record.Komentarz == null)
            record.Komentarz = this.CreateMemoText("Komentarz");
          return record.Komentarz;
        }
        set {
          DeklaracjaOpiekiSchema.KomentarzBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          // The memo setters queue no verifier and resync nothing; they only run the two hooks
          // around the write.
          record.Komentarz = value;
          DeklaracjaOpiekiSchema.KomentarzAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      /// <summary>
      /// Komentarz
      /// </summary>
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        get {
          if (record == null)
            this.GetRecord();
          // Same on-demand creation as Komentarz, with the name HistoriaKomentarzy passed to
          // CreateMemoText.
          if (record.HistoriaKomentarzy == null)
            record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
          return record.HistoriaKomentarzy;
        }
        set {
          DeklaracjaOpiekiSchema.HistoriaKomentarzyBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.HistoriaKomentarzy = value;
          DeklaracjaOpiekiSchema.HistoriaKomentarzyAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Wnioskuje o opiękę nad dzieckiem")]
      public RodzajLimituOp188 TypOpieki {
        get {
          if (record == null)
            this.GetRecord();
          return record.TypOpieki;
        }
        set {
          DeklaracjaOpiekiSchema.TypOpiekiBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.TypOpieki = value;

          // A care type change queues the day and hour verifiers alongside DeklaracjaVeryfik, so
          // both counts are checked again whenever the type changes. Verifiers are queued only
          // when State is not RowState.None.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DeklaracjaVeryfik((DeklaracjaOpieki)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscDniVerifier((DeklaracjaOpieki)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscGodzinVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.TypOpiekiAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Ilość dni")]
      public dorbenor.kwestionariusze.enums.IloscDni IloscDni {
        get {
          if (record == null)
            this.GetRecord();
          return record.IloscDni;
        }
        set {
          DeklaracjaOpiekiSchema.IloscDniBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.IloscDni = value;

          // A new day count queues IloscDniVerifier, the same verifier the type setter adds.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscDniVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.IloscDniAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Ilość godzin")]
      public dorbenor.kwestionariusze.enums.IloscGodzin IloscGodzin {
        get {
          if (record == null)
            this.GetRecord();
          return record.IloscGodzin;
        }
        set {
          DeklaracjaOpiekiSchema.IloscGodzinBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.IloscGodzin = value;

          // Queues IloscGodzinVerifier, the same verifier the type setter adds.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscGodzinVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.IloscGodzinAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Ilość dni")]
      public int IloscDniInt {
        get {
          if (record == null)
            this.GetRecord();
          return record.IloscDniInt;
        }
        set {
          DeklaracjaOpiekiSchema.IloscDniIntBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.IloscDniInt = value;

          // The integer day count queues the same IloscDniVerifier as the enum form, so a change
          // to either form triggers that check.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscDniVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.IloscDniIntAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Ilość godzin")]
      public int IloscGodzinInt {
        get {
          if (record == null)
            this.GetRecord();
          return record.IloscGodzinInt;
        }
        set {
          DeklaracjaOpiekiSchema.IloscGodzinIntBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.IloscGodzinInt = value;

          // The integer hour count queues the same IloscGodzinVerifier as the enum form, so a
          // change to either form triggers that check.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.IloscGodzinVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.IloscGodzinIntAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }

      [Category("Ogólne"), Caption("Data urodzin dziecka")]
      public Date DataUrDziecka {
        get {
          if (record == null)
            this.GetRecord();
          return record.DataUrDziecka;
        }
        set {
          DeklaracjaOpiekiSchema.DataUrDzieckaBeforeEdit?.Invoke((DeklaracjaOpieki)this, ref value);
          this.GetEdit(record == null);
          record.DataUrDziecka = value;

          // A new birth date queues three date verifiers as separate objects, each given this row.
          if (this.State != RowState.None) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataUrodzeniaDzieckaU14Verifier((DeklaracjaOpieki)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataUrodzeniaDzieckaIsFutureVerifier((DeklaracjaOpieki)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataUrodzeniaDzieckaIsEmptyVerifier((DeklaracjaOpieki)this));
          }

          DeklaracjaOpiekiSchema.DataUrDzieckaAfterEdit?.Invoke((DeklaracjaOpieki)this);
        }
      }


      #endregion
      #region Properties

      /// <summary>
      /// Hides the base Table with a typed cast, which throws if the row belongs to a table of
      /// another type.
      /// </summary>
      [Browsable(false)]
      public new DeklaracjeOpieki Table { get { return (DeklaracjeOpieki)base.Table; } }
      /// <summary>
      /// Reaches the module through the typed Table, not through the base member.
      /// </summary>
      [Browsable(false)]
      public new KwestionariuszModuleModule Module { get { return Table.Module; } }

      #region TableInfo

      protected override TableInfo TableInfo { get { return DeklaracjeOpiekiTableInfo; } }
      #endregion

      #endregion
      #region Methods

      /// <summary>
      /// The starting right comes from CalcObjectRight. OnCalcObjectRight subscribers may then
      /// replace it through the ref argument. The override is sealed, so subclasses cannot skip the
      /// hook.
      /// </summary>
      public sealed override AccessRights GetObjectRight() {
        AccessRights right = CalcObjectRight();

        DeklaracjaOpiekiSchema.OnCalcObjectRight?.Invoke((DeklaracjaOpieki)this, ref right);
        return right;
      }

      /// <summary>
      /// Same pattern for the parents' right: CalcParentsObjectRight gives the start value and
      /// OnCalcParentsObjectRight may replace it.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight() {
        AccessRights right = CalcParentsObjectRight();

        DeklaracjaOpiekiSchema.OnCalcParentsObjectRight?.Invoke((DeklaracjaOpieki)this, ref right);
        return right;
      }

      protected override bool CalcReadOnly() {
        // Starts as false, so without an OnCalcReadOnly subscriber this override never marks the
        // row read-only.
        bool readOnly = false;
        DeklaracjaOpiekiSchema.OnCalcReadOnly?.Invoke((DeklaracjaOpieki)this, ref readOnly);
        return readOnly;
      }
      #endregion
      #region Events

      /// <summary>
      /// The base handler runs first. Then the Data and WFWorkflow required checks are queued, and
      /// only then does the OnAdded hook run. Loaded rows go through OnLoaded instead, which queues
      /// neither check.
      /// </summary>
      protected override void OnAdded() {
        base.OnAdded();

        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        DeklaracjaOpiekiSchema.OnAdded?.Invoke((DeklaracjaOpieki)this);
      }

      protected override void OnLoaded() {
        base.OnLoaded();
        // Each lifecycle override calls its base first and raises the matching schema hook
        // afterwards.
        DeklaracjaOpiekiSchema.OnLoaded?.Invoke((DeklaracjaOpieki)this);
      }

      protected override void OnEditing() {
        base.OnEditing();
        DeklaracjaOpiekiSchema.OnEditing?.Invoke((DeklaracjaOpieki)this);
      }

      protected override void OnDeleting() {
        base.OnDeleting();
        DeklaracjaOpiekiSchema.OnDeleting?.Invoke((DeklaracjaOpieki)this);
      }

      protected override void OnDeleted() {
        base.OnDeleted();
        DeklaracjaOpiekiSchema.OnDeleted?.Invoke((DeklaracjaOpieki)this);
      }

      protected override void OnRepacked() {
        base.OnRepacked();
        DeklaracjaOpiekiSchema.OnRepacked?.Invoke((DeklaracjaOpieki)this);
      }

      #region DataRequiredVerifier

      /// <summary>
      /// Treats Date.MinValue as an unset date. For example, Data == Date.MinValue is invalid,
      /// while any other date, even one far in the past, passes.
      /// </summary>
      class DataRequiredVerifier : RequiredVerifier {
        internal DataRequiredVerifier(IRow row)
          : base(row, "Data") {
        }

        protected override bool IsValid() {
          return ((DeklaracjaOpiekiRow)Row).Data != Date.MinValue;
        }
      }
      #endregion
      #region WFWorkflowRequiredVerifier

      /// <summary>
      /// Passes when WFWorkflow refers to any row; a null reference fails.
      /// </summary>
      class WFWorkflowRequiredVerifier : RequiredVerifier {
        internal WFWorkflowRequiredVerifier(IRow row)
          : base(row, "WFWorkflow") {
        }

        protected override bool IsValid() {
          return ((DeklaracjaOpiekiRow)Row).WFWorkflow != null;
        }
      }
      #endregion
      #endregion
    }
    #endregion

    #region DeklaracjaOpiekiRecord

    /// <summary>
    /// Plain field holder for one stored row. The row class reads and writes these fields directly;
    /// it does not go through properties.
    /// </summary>
    public sealed class DeklaracjaOpiekiRecord : GuidedRecord {
      #region Members
      /// <summary>
      /// Starts as a fresh nested record, so Load and Clone can call into Numer without a null
      /// check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      ///<summary>Typ dokumentu</summary>
      [Required]
      public dorbenor.kwestionariusze.enums.TypDeklaracjiOpieki TypDeklaracjiOpieki;
      /// <summary>
      /// The attribute limits this to 10 characters.
      /// </summary>
      [MaxLength(10)]
      public string Symbol = "";
      [Required]
      public Date Data;
      /// <summary>
      /// Row references are kept as IRow and are resolved to typed rows by the row class.
      /// </summary>
      [ParentTable("DefKwestionariusza")]
      public IRow Definicja;
      [Required, ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required, ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      /// <summary>
      /// Enum fields are read in Load as raw ints and cast with no range check, so a stored number
      /// outside the enum keeps its numeric value.
      /// </summary>
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      [ParentTable("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      public RodzajLimituOp188 TypOpieki;
      public dorbenor.kwestionariusze.enums.IloscDni IloscDni;
      public dorbenor.kwestionariusze.enums.IloscGodzin IloscGodzin;
      public int IloscDniInt;
      public int IloscGodzinInt;
      public Date DataUrDziecka;
      #endregion
      #region Methods

      /// <summary>
      /// MemberwiseClone copies references as they are. Numer and the two memos are therefore
      /// cloned explicitly, so the copy does not share them with the original. Null memos stay
      /// null, and IRow references and enum values are copied as they are.
      /// </summary>
      public override Record Clone() {
        DeklaracjaOpiekiRecord clone = (DeklaracjaOpiekiRecord)base.MemberwiseClone();
        clone.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
        if (this.Komentarz != null)
          clone.Komentarz = this.Komentarz.Clone();
        if (this.HistoriaKomentarzy != null)
          clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        return clone;
      }

      /// <summary>
      /// Fields are read strictly in this sequence, which differs from declaration order: Numer
      /// comes after TypDeklaracjiOpieki. Reordering, adding or dropping a read shifts every later
      /// value. The two memo fields are not read here.
      /// </summary>
      public override void Load(RecordReader creator) {
        Guid = creator.Read_guid();
        this.TypDeklaracjiOpieki = (dorbenor.kwestionariusze.enums.TypDeklaracjiOpieki)creator.Read_int();
        Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        this.TypOpieki = (RodzajLimituOp188)creator.Read_int();
        this.IloscDni = (dorbenor.kwestionariusze.enums.IloscDni)creator.Read_int();
        this.IloscGodzin = (dorbenor.kwestionariusze.enums.IloscGodzin)creator.Read_int();
        this.IloscDniInt = creator.Read_int();
        this.IloscGodzinInt = creator.Read_int();
        this.DataUrDziecka = creator.Read_date();
      }
      #endregion
    }
    #endregion

    #region DeklaracjaOpiekiSchema

    public static partial class DeklaracjaOpiekiSchema {
      #region Events

      internal static RowDelegate<DeklaracjaOpiekiRow, string> SymbolBeforeEdit;
      /// <summary>
      /// Each Add method combines the new handler into the existing delegate. For example,
      /// Combine(null, A) yields A, and a later call with B yields a list that runs A and then B.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, string> value) {
        SymbolBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> SymbolAfterEdit;
      public static void AddSymbolAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        SymbolAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(SymbolAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, Date> DataBeforeEdit;
      public static void AddDataBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, Date> value) {
        DataBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> DataAfterEdit;
      public static void AddDataAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        DataAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(DataAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, WFWorkflow> WFWorkflowBeforeEdit;
      public static void AddWFWorkflowBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, WFWorkflow> value) {
        WFWorkflowBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> WFWorkflowAfterEdit;
      public static void AddWFWorkflowAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        WFWorkflowAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) {
        StatusKwestionariuszaBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> StatusKwestionariuszaAfterEdit;
      public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        StatusKwestionariuszaAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      public static void AddPrzyczynaAktBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) {
        PrzyczynaAktBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> PrzyczynaAktAfterEdit;
      public static void AddPrzyczynaAktAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        PrzyczynaAktAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, MemoText> KomentarzBeforeEdit;
      public static void AddKomentarzBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, MemoText> value) {
        KomentarzBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> KomentarzAfterEdit;
      public static void AddKomentarzAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        KomentarzAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(KomentarzAfterEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow, MemoText> HistoriaKomentarzyBeforeEdit;
      public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<DeklaracjaOpiekiRow, MemoText> value) {
        HistoriaKomentarzyBeforeEdit = (RowDelegate<DeklaracjaOpiekiRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
      }

      internal static RowDelegate<DeklaracjaOpiekiRow> HistoriaKomentarzyAfterEdit;
      public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<DeklaracjaOpiekiRow> value) {
        HistoriaKomentarzyAfterEdit = (RowDelegate<DeklaracjaOpiekiRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
      }

      /// <summary>
      /// These edit hooks are internal, so only code in the same assembly can assign or combine
      /// them directly.
      /// </summary>
      internal static RowDelegate<DeklaracjaOpiekiRow, RodzajLimituOp188> TypOpiekiBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> TypOpiekiAfterEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscDni> IloscDniBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> IloscDniAfterEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscGodzin> IloscGodzinBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> IloscGodzinAfterEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow, int> IloscDniIntBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> IloscDniIntAfterEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow, int> IloscGodzinIntBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> IloscGodzinIntAfterEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow, Date> DataUrDzieckaBeforeEdit;

      internal static RowDelegate<DeklaracjaOpiekiRow> DataUrDzieckaAfterEdit;

      /// <summary>
      /// Lifecycle hooks raised by the row's On* overrides after each base call.
      /// </summary>
      internal static RowDelegate<DeklaracjaOpiekiRow> OnLoaded;
      internal static RowDelegate<DeklaracjaOpiekiRow> OnAdded;
      internal static RowDelegate<DeklaracjaOpiekiRow> OnEditing;
      internal static RowDelegate<DeklaracjaOpiekiRow> OnDeleting;
      internal static RowDelegate<DeklaracjaOpiekiRow> OnDeleted;
      internal static RowDelegate<DeklaracjaOpiekiRow> OnRepacked;
      /// <summary>
      /// The access and read-only hooks take the value by ref, so subscribers can change what
      /// GetObjectRight, GetParentsObjectRight and CalcReadOnly return.
      /// </summary>
      internal static RowAccessRightsDelegate<DeklaracjaOpiekiRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<DeklaracjaOpiekiRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<DeklaracjaOpiekiRow> OnCalcReadOnly;
      #endregion
    }
    #endregion

  }
}
