/*
 * Defines the NowyPracownik row, its stored record and a static hook registry in a Soneta business
 * module. NowyPracownikRow exposes the fields as properties. Each getter reads from the record,
 * and each setter follows a fixed order: it runs a before-edit hook from NowyPracownikSchema that
 * may replace the value by ref, calls GetEdit, stores the value, registers verifiers or resyncs
 * for rows no longer in the Created state, and then runs the after-edit hook. NowyPracownikRecord
 * holds the raw values. Its Load reads them in a fixed sequence and its Clone gives the copy its
 * own nested parts. NowyPracownikSchema keeps static delegates shared by every row, including the
 * lifecycle and access-right hooks that the row's overrides call after the base behaviour.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Kadry;
using Soneta.CRM;
using Soneta.Zadania;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Handel;
using Soneta.Core;
using Soneta.Kasa;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Module
  {

    #region table: NowyPracownik

    public abstract partial class NowyPracownikRow : GuidedRow, IRowInvoker
    {

      #region properties

      /// <summary>
      /// The setter runs the before-edit hook, then GetEdit, then stores the value, then queues
      /// OkresStNieplVerifier for rows past Created, then runs the after-edit hook. A row still in
      /// the Created state gets no verifier for this field from here, and OnAdded does not register
      /// one either.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Okres, na jaki orzeczony zosta stopień niepełnosprawności")]
      public Soneta.Types.FromTo OkresStNiepl
      {
        // GetRecord is called while record is still null so that the read that follows has a
        // record to use; every getter in this class uses the same guard.
        get { if (record == null) GetRecord(); return record.OkresStNiepl; }
        set
        {
          NowyPracownikSchema.OkresStNieplBeforeEdit?.Invoke(this, ref value);
          // The argument is whether record was null at this moment; the next line dereferences
          // record, so it must be set once GetEdit returns.
          GetEdit(record == null);
          record.OkresStNiepl = value;
          // This is skipped while the row is Created; for new rows, OnAdded decides which
          // verifiers are queued.
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.OkresStNieplVerifier((NowyPracownik)this));
          NowyPracownikSchema.OkresStNieplAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Unlike OkresStNiepl, this setter queues no verifier and does no resync; it only wraps the
      /// store in the two hooks.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Ustalone prawo do emerytury lub renty")]
      public Soneta.Kadry.KodPrawaEmRent EmertRenta
      {
        get { if (record == null) GetRecord(); return record.EmertRenta; }
        set
        {
          NowyPracownikSchema.EmertRentaBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null);
          record.EmertRenta = value;
          NowyPracownikSchema.EmertRentaAfterEdit?.Invoke(this);
        }
      }
      [Category("Ogólne")]
      [Caption("Narodowy Fundusz Zdrowia")]
      [MaxLength(7)]
      public System.String NFZ
      {
        get { if (record == null) GetRecord(); return record.NFZ; }
        set
        {
          // The hook runs before trimming and the length check, so any value it substitutes is
          // trimmed and checked as well.
          NowyPracownikSchema.NFZBeforeEdit?.Invoke(this, ref value);
          // Only trailing whitespace is removed: "01R  " becomes "01R" with length 3, while
          // leading spaces remain and count toward the limit.
          if (value != null) value = value.TrimEnd();
          // The limit is checked after trimming and before GetEdit, so an over-long value throws
          // ValueToLongException and leaves the record unchanged.
          if (value.Length > NFZLength) throw new ValueToLongException(this, "NFZ", NFZLength);
          GetEdit(record == null);
          record.NFZ = value;
          NowyPracownikSchema.NFZAfterEdit?.Invoke(this);
        }
      }
      [Category("Ogólne")]
      [Caption("Urząd Skarbowy")]
      public Soneta.Core.IPodmiotUI US
      {
        // record.US stores an untyped IRow; GetRowReference receives it by ref, and its result is
        // cast to IPodmiotUI, which throws InvalidCastException for a non-null row that does not
        // implement it.
        get { if (record == null) GetRecord(); return (Soneta.Core.IPodmiotUI)GetRowReference(ref record.US); }
        set
        {
          NowyPracownikSchema.USBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null);
          record.US = value;
          // For rows past Created, a changed US reference is followed by ResyncSet with
          // keyInfoNowyPracownikUS, before the after-edit hook runs.
          if (State != RowState.Created)
            ResyncSet(keyInfoNowyPracownikUS);
          NowyPracownikSchema.USAfterEdit?.Invoke(this);
        }
      }
      [Category("Ogólne")]
      [Caption("Typ identyfikator podatkowego")]
      public Soneta.Kadry.IdentyfikatorPodatkowyPracownika IdentPodatkowy
      {
        get { if (record == null) GetRecord(); return record.IdentPodatkowy; }
        set
        {
          NowyPracownikSchema.IdentPodatkowyBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null);
          record.IdentPodatkowy = value;
          // For rows past Created, PeselVeryfik and then NIPVeryfik are queued; this is the same
          // pair that OnAdded registers for a new row.
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.PeselVeryfik((NowyPracownik)this));
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NIPVeryfik((NowyPracownik)this));
          NowyPracownikSchema.IdentPodatkowyAfterEdit?.Invoke(this);
        }
      }
      /// <summary>
      /// Declared virtual, so a subclass may replace both the getter and the setter, including the
      /// verifier registration below.
      /// </summary>
      [Category("Ogólne")]
      [Caption("NIP (jeżeli nie wybrano PESEL)")]
      [MaxLength(EuVATLength)]
      public virtual System.String EuVAT
      {
        get { if (record == null) GetRecord(); return record.EuVAT; }
        set
        {
          NowyPracownikSchema.EuVATBeforeEdit?.Invoke(this, ref value);
          if (value != null) value = value.TrimEnd();
          // This works like the NFZ check, but against EuVATLength, again after trailing
          // whitespace is trimmed.
          if (value.Length > EuVATLength) throw new ValueToLongException(this, "EuVAT", EuVATLength);
          GetEdit(record == null);
          record.EuVAT = value;
          // Three verifiers are queued in order, PeselVeryfik, KwestNIPVerifier and NIPVeryfik,
          // each as a new instance on every assignment, and only for rows past Created.
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.PeselVeryfik((NowyPracownik)this));
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestNIPVerifier((NowyPracownik)this));
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NIPVeryfik((NowyPracownik)this));
          NowyPracownikSchema.EuVATAfterEdit?.Invoke(this);
        }
      }
      [Category("Ogólne")]
      [Caption("Nie posiadam numeru PESEL ani NIP")]
      public System.Boolean NiePosiadaPESEL
      {
        get { if (record == null) GetRecord(); return record.NiePosiadaPESEL; }
        set
        {
          NowyPracownikSchema.NiePosiadaPESELBeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null);
          record.NiePosiadaPESEL = value;
          // For rows past Created, BrakPeselNIPVeryfik is queued; it is not among the verifiers
          // that OnAdded registers for new rows.
          if (State != RowState.Created)
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.BrakPeselNIPVeryfik((NowyPracownik)this));
          NowyPracownikSchema.NiePosiadaPESELAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Hides the base Table with a NowyPrac-typed view; Module below is reached through this
      /// cast.
      /// </summary>
      [Browsable(false)]
      public new NowyPrac Table { get { return (NowyPrac)base.Table; } }
      [Browsable(false)]
      public KwestionariuszModuleModule Module { get { return Table.Module; } }
      /// <summary>
      /// Supplies NowyPracTableInfo as this row's table metadata for the base class.
      /// </summary>
      protected override TableInfo TableInfo { get { return NowyPracTableInfo; } }

      #endregion

      #region AccessRights

      /// <summary>
      /// Sealed, so subclasses affect the result only through OnCalcObjectRight, which gets
      /// CalcObjectRight's value by ref. With several handlers combined, each one sees the value
      /// left by the one before it, because they share the ref variable.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights right = CalcObjectRight();
        NowyPracownikSchema.OnCalcObjectRight?.Invoke(this, ref right);
        return right;
      }
      /// <summary>
      /// Uses the same pattern for parent rights: CalcParentsObjectRight computes the value and
      /// OnCalcParentsObjectRight handlers may adjust it by ref.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights right = CalcParentsObjectRight();
        NowyPracownikSchema.OnCalcParentsObjectRight?.Invoke(this, ref right);
        return right;
      }

      #endregion

      #region On* (method overridding)

      /// <summary>
      /// Starts from false and does not consult the base implementation; the row becomes read-only
      /// only when an OnCalcReadOnly handler sets the ref flag to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool right = false;
        NowyPracownikSchema.OnCalcReadOnly?.Invoke(this, ref right);
        return right;
      }
      protected override void OnAdded()
      {
        base.OnAdded();
        // Because the setters skip verifiers while State is Created, these registrations are what
        // a new row gets: required checks for Data, WFWorkflow, Imie and Nazwisko, then
        // PeselVeryfik and NIPVeryfik, all after base.OnAdded and before the hook.
        Session.Verifiers.Add(new DataRequiredVerifier(this));
        Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        Session.Verifiers.Add(new ImieRequiredVerifier(this));
        Session.Verifiers.Add(new NazwiskoRequiredVerifier(this));
        Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.PeselVeryfik((NowyPracownik)this));
        Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NIPVeryfik((NowyPracownik)this));
        NowyPracownikSchema.OnAdded?.Invoke(this);
      }
      /// <summary>
      /// Each lifecycle override calls the base first and the matching static hook second, so hooks
      /// see the row after base processing has finished.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        NowyPracownikSchema.OnLoaded?.Invoke(this);
      }
      protected override void OnEditing()
      {
        base.OnEditing();
        NowyPracownikSchema.OnEditing?.Invoke(this);
      }
      protected override void OnDeleting()
      {
        base.OnDeleting();
        NowyPracownikSchema.OnDeleting?.Invoke(this);
      }
      protected override void OnDeleted()
      {
        base.OnDeleted();
        NowyPracownikSchema.OnDeleted?.Invoke(this);
      }
      protected override void OnRepacked()
      {
        base.OnRepacked();
        NowyPracownikSchema.OnRepacked?.Invoke(this);
      }

      #endregion

      #region IRowInvoker members

      /// <summary>
      /// Calls the callback once for each nested part, Numer first and then Obywatelstwo; these are
      /// the same two nested records that NowyPracownikRecord loads and clones separately.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(Numer);
        invoker(Obywatelstwo);
      }

      #endregion

      #region verifiers

      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row) : base(row, "Data") { }
        protected override bool IsValid()
        {
          // A Data equal to Date.MinValue counts as missing; any other date passes.
          return ((NowyPracownikRow)Row).Data != Soneta.Types.Date.MinValue;
        }
      }
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") { }
        protected override bool IsValid()
        {
          // Only a null reference fails; the referenced workflow itself is not inspected.
          return ((NowyPracownikRow)Row).WFWorkflow != null;
        }
      }
      private class ImieRequiredVerifier : RequiredVerifier
      {
        internal ImieRequiredVerifier(IRow row) : base(row, "Imie") { }
        protected override bool IsValid()
        {
          // Both null and "" fail, but a name made only of spaces passes this check.
          return !string.IsNullOrEmpty(((NowyPracownikRow)Row).Imie);
        }
      }
      private class NazwiskoRequiredVerifier : RequiredVerifier
      {
        internal NazwiskoRequiredVerifier(IRow row) : base(row, "Nazwisko") { }
        protected override bool IsValid()
        {
          // Same rule as for Imie: null or empty fails, whitespace alone passes.
          return !string.IsNullOrEmpty(((NowyPracownikRow)Row).Nazwisko);
        }
      }

      #endregion

    }

    /// <summary>
    /// Holds one row's stored values as public fields; the row's properties read and write them,
    /// and Load fills them from a RecordReader.
    /// </summary>
    public sealed class NowyPracownikRecord : GuidedRecord
    {

      #region fields

      /// <summary>
      /// Numer and Obywatelstwo are created by their initializers, and Clone and Load use them
      /// without a null check, so neither field may be set to null.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// String fields start as "" rather than null, so a freshly constructed record has empty text
      /// rather than missing values.
      /// </summary>
      [MaxLength(10)]
      public string Symbol = "";
      [Required]
      public Date Data;
      /// <summary>
      /// Each untyped IRow reference names its parent table through ParentTable; US, for example,
      /// is resolved in the row through GetRowReference.
      /// </summary>
      [ParentTable("DefKwestionariusza")]
      public IRow Definicja;
      [Required]
      [ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required]
      [ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      [ParentTable("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      /// <summary>
      /// The MemoText fields have no initializer and may be null; Clone copies them only when they
      /// are present.
      /// </summary>
      public Soneta.Business.MemoText Komentarz;
      public Soneta.Business.MemoText HistoriaKomentarzy;
      [Required]
      [MaxLength(30)]
      public string Imie = "";
      [MaxLength(30)]
      public string DrugieImie = "";
      [Required]
      [MaxLength(81)]
      public string Nazwisko = "";
      [MaxLength(30)]
      public string ImieMatki = "";
      [MaxLength(30)]
      public string ImieOjca = "";
      public KwestionariuszModuleModule.ObywatelstwoQuestRecord Obywatelstwo = new KwestionariuszModuleModule.ObywatelstwoQuestRecord();
      public Date Urodzony;
      [MaxLength(26)]
      public string MiejsceUrodzenia = "";
      [MaxLength(11)]
      public string PESEL = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok;
      [MaxLength(50)]
      public string NumerInnyDok = "";
      public Boolean ZamiNaPITa;
      [MaxLength(42)]
      public string PowiadomOsobe = "";
      [MaxLength(50)]
      public string PowiadomAdres = "";
      [MaxLength(30)]
      public string PowiadomTel = "";
      [MaxLength(81)]
      public string NazwiskoRod = "";
      public Soneta.Kadry.PłećOsoby Plec;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl;
      public Soneta.Types.FromTo OkresStNiepl;
      public Soneta.Kadry.KodPrawaEmRent EmertRenta;
      [MaxLength(7)]
      public string NFZ = "";
      [ParentTable("UrzadSkarbowy")]
      public IRow US;
      public Soneta.Kadry.IdentyfikatorPodatkowyPracownika IdentPodatkowy;
      [MaxLength(16)]
      public string EuVAT = "";
      public Boolean NiePosiadaPESEL;

      #endregion

      #region ctor

      public NowyPracownikRecord() { }

      #endregion

      #region methods

      public override Soneta.Business.Record Clone()
      {
        // MemberwiseClone copies every field shallowly: value types and strings need nothing more,
        // and IRow references stay shared with the original. The lines after it give the copy its
        // own Numer, memo texts and Obywatelstwo.
        NowyPracownikRecord clone = (NowyPracownikRecord)MemberwiseClone();
        clone.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
        if (Komentarz != null) clone.Komentarz = Komentarz.Clone();
        if (HistoriaKomentarzy != null) clone.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
        clone.Obywatelstwo = (KwestionariuszModuleModule.ObywatelstwoQuestRecord)Obywatelstwo.Clone();
        return clone;
      }
      public override void Load(RecordReader creator)
      {
        // Values are read strictly in sequence with no field names, so the order of these calls is
        // the storage layout. Adding, removing or moving a single read shifts every value after
        // it.
        this.Guid = creator.Read_guid();
        // The nested record reads its own part of the stream here, so its internal layout sits
        // between Guid and Symbol.
        Numer.Load(creator);
        Symbol = creator.Read_string();
        Data = creator.Read_date();
        // Each reference read names the table it belongs to; the stored IRow is whatever Read_Row
        // returns for that name.
        Definicja = creator.Read_Row("DefKwestionary");
        Pracownik = creator.Read_Row("Pracownicy");
        WFWorkflow = creator.Read_Row("WFWorkflows");
        // Enums are read as int and cast, and C# accepts any int here, including numbers that no
        // enum member defines.
        StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        Imie = creator.Read_string();
        DrugieImie = creator.Read_string();
        Nazwisko = creator.Read_string();
        ImieMatki = creator.Read_string();
        ImieOjca = creator.Read_string();
        // Obywatelstwo reads its own part of the stream in the middle of the sequence, between
        // ImieOjca and Urodzony.
        Obywatelstwo.Load(creator);
        Urodzony = creator.Read_date();
        MiejsceUrodzenia = creator.Read_string();
        PESEL = creator.Read_string();
        InnyTypDok = (Soneta.Kadry.KodRodzajuDokumentu)creator.Read_int();
        NumerInnyDok = creator.Read_string();
        ZamiNaPITa = creator.Read_boolean();
        PowiadomOsobe = creator.Read_string();
        PowiadomAdres = creator.Read_string();
        PowiadomTel = creator.Read_string();
        NazwiskoRod = creator.Read_string();
        Plec = (Soneta.Kadry.PłećOsoby)creator.Read_int();
        StNiepl = (Soneta.Kadry.KodStNiepelnosprawnosci)creator.Read_int();
        // The range is read with its own Read_FromTo call rather than as two separate dates.
        OkresStNiepl = creator.Read_FromTo();
        EmertRenta = (Soneta.Kadry.KodPrawaEmRent)creator.Read_int();
        NFZ = creator.Read_string();
        US = creator.Read_Row("UrzedySkarbowe");
        IdentPodatkowy = (Soneta.Kadry.IdentyfikatorPodatkowyPracownika)creator.Read_int();
        EuVAT = creator.Read_string();
        NiePosiadaPESEL = creator.Read_boolean();
      }

      #endregion

    }

    public static partial class NowyPracownikSchema {

      internal static RowDelegate<NowyPracownikRow, string>                        SymbolBeforeEdit;
      /// <summary>
      /// Delegate.Combine appends, so handlers run in registration order and a handler added twice
      /// runs twice. Combining with a null field simply yields the new handler.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<NowyPracownikRow, string> value) { SymbolBeforeEdit = (RowDelegate<NowyPracownikRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value); }

      internal static RowDelegate<NowyPracownikRow>                                SymbolAfterEdit;
      public static void AddSymbolAfterEdit(RowDelegate<NowyPracownikRow> value) { SymbolAfterEdit = (RowDelegate<NowyPracownikRow>)System.Delegate.Combine(SymbolAfterEdit, value); }

      /// <summary>
      /// These internal static fields are shared by every NowyPracownikRow and can be assigned only
      /// from within this assembly. Each BeforeEdit gets the incoming value by ref, and each
      /// AfterEdit runs after the store.
      /// </summary>
      internal static RowDelegate<NowyPracownikRow, Date>                          DataBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                DataAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Workflow.WFWorkflow>    WFWorkflowBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                WFWorkflowAfterEdit;
      internal static RowDelegate<NowyPracownikRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                StatusKwestionariuszaAfterEdit;
      internal static RowDelegate<NowyPracownikRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PrzyczynaAktAfterEdit;
      internal static RowDelegate<NowyPracownikRow, MemoText>                      KomentarzBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                KomentarzAfterEdit;
      internal static RowDelegate<NowyPracownikRow, MemoText>                      HistoriaKomentarzyBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                HistoriaKomentarzyAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        ImieBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                ImieAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        DrugieImieBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                DrugieImieAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        NazwiskoBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                NazwiskoAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        ImieMatkiBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                ImieMatkiAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        ImieOjcaBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                ImieOjcaAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Date>                          UrodzonyBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                UrodzonyAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        MiejsceUrodzeniaBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                MiejsceUrodzeniaAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        PESELBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PESELAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDokBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                InnyTypDokAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        NumerInnyDokBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                NumerInnyDokAfterEdit;
      internal static RowDelegate<NowyPracownikRow, bool>                          ZamiNaPITaBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                ZamiNaPITaAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        PowiadomOsobeBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PowiadomOsobeAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        PowiadomAdresBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PowiadomAdresAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        PowiadomTelBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PowiadomTelAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        NazwiskoRodBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                NazwiskoRodAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Kadry.PłećOsoby>        PlecBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                PlecAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNieplBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                StNieplAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Types.FromTo>           OkresStNieplBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                OkresStNieplAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Kadry.KodPrawaEmRent>   EmertRentaBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                EmertRentaAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        NFZBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                NFZAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Core.IPodmiotUI>        USBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                USAfterEdit;
      internal static RowDelegate<NowyPracownikRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika> IdentPodatkowyBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                IdentPodatkowyAfterEdit;
      internal static RowDelegate<NowyPracownikRow, string>                        EuVATBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                EuVATAfterEdit;
      internal static RowDelegate<NowyPracownikRow, bool>                          NiePosiadaPESELBeforeEdit;
      internal static RowDelegate<NowyPracownikRow>                                NiePosiadaPESELAfterEdit;
      /// <summary>
      /// Called by the row's On* overrides right after the base call.
      /// </summary>
      internal static RowDelegate<NowyPracownikRow>      OnLoaded;
      internal static RowDelegate<NowyPracownikRow>      OnAdded;
      internal static RowDelegate<NowyPracownikRow>      OnEditing;
      internal static RowDelegate<NowyPracownikRow>      OnDeleting;
      internal static RowDelegate<NowyPracownikRow>      OnDeleted;
      internal static RowDelegate<NowyPracownikRow>      OnRepacked;
      /// <summary>
      /// Receive the computed rights by ref so they can replace them; OnCalcReadOnly likewise gets
      /// a flag that starts as false.
      /// </summary>
      internal static RowAccessRightsDelegate<NowyPracownikRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<NowyPracownikRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<NowyPracownikRow> OnCalcReadOnly;
    }

    #endregion

  }
}
