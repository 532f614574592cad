namespace dorbenor.kwestionariusze.Model;

public partial class KwestionariuszModuleModule : Soneta.Business.Module
{
  public abstract partial class TypRozliczenieTable : Soneta.Business.GuidedTable
  {
    /// <summary>
    /// Indeks Numer posortowany wg symboluDokumentu.
    ///            Właściwy dla dokumentów. Oparty na numerach dokumentów,
    ///            umożliwiający wyszukanie dokumentu czy przedziału dokumentów o danym symbolu oraz numerach z zadanego zakresu.
    ///            Dokumenty nie mogą być posortowane wg daty lub innych kolumn i z takim indeksem tworzyć zakres.
    /// </summary>
    public partial class NumerWgSymboluDokumentuKey : Soneta.Business.Key<TypRozliczenie>
    {
      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
      {
        // The key is (symbol, number) in that order. The symbol is trimmed so that padded and
        // unpadded symbols compare equal. The symbol comes first so a lookup by symbol alone can
        // take all numbers under it.
        return new object[] {((dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.TypRozliczenieRecord)rec).Numer.Symbol.TrimEnd(),
          ((dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.TypRozliczenieRecord)rec).Numer.Numer
        };
      }

      /// <summary>
      /// Passes only the first key part, so the result holds every row with this symbol across all
      /// numbers.
      /// </summary>
      public Soneta.Business.SubTable<TypRozliczenie> this[string symbol]
      {
        get { return new Soneta.Business.SubTable<TypRozliczenie>(this, symbol); }
      }
      public TypRozliczenie this[string symbol, int numer]
      {
        get { return Find(symbol, numer); }
      }
    }

    /// <summary>
    /// Indeks Numer posortowany wg NrPełny.
    /// </summary>
    public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<TypRozliczenie>
    {
      internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table)
        : base(table)
      {
      }

      protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
      {
        // Trimmed for the same reason as the symbol in the other key: trailing spaces must not
        // make two equal full numbers differ.
        return new object[] {((dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.TypRozliczenieRecord)rec).Numer.Pelny.TrimEnd()
        };
      }

      public TypRozliczenie this[string pelny]
      {
        get { return Find(pelny); }
      }
    }
  }

  [Soneta.Types.CaptionAttribute("Wspólne rozliczenie z małżonkiem")]
  public abstract class TypRozliczenieRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
  {
    private TypRozliczenieRecord record;
    public const int SymbolLength = 10;

    protected override void AssignRecord(Soneta.Business.Record rec)
    {
      record = (TypRozliczenieRecord)rec;
      // A null record is passed on as null, so the Numer subrow is detached together with this
      // row.
      Numer.AssignRecord(record?.Numer);
    }

    private void initializer()
    {
      // Links the embedded number to this row under the name "Numer". It must run in every
      // constructor before Numer is used.
      Numer.AssignParent(this, "Numer");
    }

    [System.ComponentModel.Description("Informacje o numerze kwestionariusza")]
    [System.ComponentModel.Category("Ogólne")]
    public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

    /// <summary>
    /// Loading path: only the Numer subrow is wired up. Fields come later through AssignRecord.
    /// </summary>
    protected TypRozliczenieRow(Soneta.Business.RowCreator creator)
      : base(false)
    {
      initializer();
    }

    protected TypRozliczenieRow(dorbenor.kwestionariusze.Model.DefKwestionariusza definicja, [Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik)
      : base(true)
    {
      // Checked before any record is obtained, so a null employee fails before anything is
      // written. Definicja is not checked and may be null.
      if (pracownik == null)
      {
        throw new Soneta.Business.RequiredException(this, "Pracownik");
      }
      this.initializer();
      // The record is null until fetched here, so the two assignments below depend on this call
      // coming first.
      this.GetRecord();
      record.Definicja = definicja;
      record.Pracownik = pracownik;
    }

    protected override Soneta.Business.Row PrimaryRow
    {
      get { return null; }
    }

    [Soneta.Types.MaxLengthAttribute(SymbolLength)]
    public string Symbol
    {
      get
      {
        if (record == null)
          GetRecord();
        return record.Symbol;
      }
      set
      {
        // The before-edit hook gets the raw value and may replace it. Trimming, the null-to-empty
        // rule and the length check all run after the hook, so they also apply to whatever it
        // returns.
        TypRozliczenieSchema.SymbolBeforeEdit?.Invoke(this, ref value);
        if (value != null)
        {
          value = value.TrimEnd();
        }
        else
        {
          value = "";
        }
        // Length is checked after trailing spaces are removed. For example, "ABCDEFGHIJ  " (12
        // characters) trims to 10 and is accepted, while 11 non-space characters throw.
        if (value.Length > SymbolLength)
          throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
        // Edit mode is entered before the record is written. When record is still null, the
        // argument signals this to GetEdit.
        GetEdit(record == null);
        record.Symbol = value;
        TypRozliczenieSchema.SymbolAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// Określa date dodania
    /// </summary>
    [System.ComponentModel.Description("Określa date dodania")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Data dodania")]
    [Soneta.Business.Required]
    public Soneta.Types.Date Data
    {
      get
      {
        if (record == null)
          GetRecord();
        return record.Data;
      }
      set
      {
        TypRozliczenieSchema.DataBeforeEdit?.Invoke(this, ref value);
        // Date.MinValue stands for "no date", and the required verifier uses the same test. The
        // hook runs first and may replace it.
        if (value == Soneta.Types.Date.MinValue)
        {
          throw new Soneta.Business.RequiredException(this, "Data");
        }
        GetEdit(record == null);
        record.Data = value;
        TypRozliczenieSchema.DataAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// Definicja kwestionariusza powiązana z kwestionariuszem
    /// </summary>
    [System.ComponentModel.Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
    public dorbenor.kwestionariusze.Model.DefKwestionariusza Definicja
    {
      get
      {
        if (record == null)
          GetRecord();
        return (dorbenor.kwestionariusze.Model.DefKwestionariusza)GetRowReference(ref record.Definicja);
      }
    }

    /// <summary>
    /// Określa pracownika który zkłada kwestionariusz
    /// </summary>
    [System.ComponentModel.Description("Określa pracownika który zkłada kwestionariusz")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Pracownik")]
    [Soneta.Business.Required]
    public virtual Soneta.Kadry.Pracownik Pracownik
    {
      get
      {
        if (record == null)
          GetRecord();
        return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
      }
    }

    /// <summary>
    /// Określa proces workflow który obsługuje kwestionariusz
    /// </summary>
    [System.ComponentModel.Description("Określa proces workflow który obsługuje kwestionariusz")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("WFWorkflow")]
    [Soneta.Business.Required]
    public virtual Soneta.Workflow.WFWorkflow WFWorkflow
    {
      get
      {
        if (record == null)
          GetRecord();
        return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.WFWorkflow);
      }
      set
      {
        TypRozliczenieSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        // Null is rejected only after the hook has run, so a hook can substitute a workflow for a
        // null value.
        if (value == null)
        {
          throw new Soneta.Business.RequiredException(this, "WFWorkflow");
        }
        record.WFWorkflow = value;
        // Rows in state None are skipped. For other rows, all three keys that include WFWorkflow
        // are refreshed so lookups by them see the new value. Adding WFWorkflow to another key
        // means adding it here too.
        if (State != Soneta.Business.RowState.None)
        {
          ResyncSet(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.keyInfoTypRozliczenieWFWorkflow);
          ResyncSet(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.keyInfoTypRozliczenieWgPracownikWfWorkflow);
          ResyncSet(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.keyInfoTypRozliczenieWgPracownikDefinicjaWfWorkflow);
        }
        TypRozliczenieSchema.WFWorkflowAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// Określa aktualny status kwestionariusza
    /// </summary>
    [System.ComponentModel.Description("Określa aktualny status kwestionariusza")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Status")]
    public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
    {
      get
      {
        if (record == null)
          GetRecord();
        return record.StatusKwestionariusza;
      }
      set
      {
        TypRozliczenieSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        record.StatusKwestionariusza = value;
        TypRozliczenieSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// Określa przyczynę aktualizacji danych
    /// </summary>
    [System.ComponentModel.Description("Określa przyczynę aktualizacji danych")]
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
    public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
    {
      get
      {
        if (record == null)
          GetRecord();
        return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref record.PrzyczynaAkt);
      }
      set
      {
        TypRozliczenieSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        record.PrzyczynaAkt = value;
        if (State != Soneta.Business.RowState.None)
        {
          // Unlike WFWorkflow, null is accepted here. The key is still resynced so the row's
          // position follows the new reference.
          ResyncSet(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.keyInfoTypRozliczeniePrzyczynaAkt);
        }
        TypRozliczenieSchema.PrzyczynaAktAfterEdit?.Invoke(this);
      }
    }

    public Soneta.Business.MemoText Komentarz
    {
      get
      {
        if (record == null)
          GetRecord();
        // Created on first read, so the getter never returns null. A record loaded from storage
        // always reaches this branch, because Load leaves the field null.
        if (record.Komentarz == null)
          record.Komentarz = CreateMemoText("Komentarz");
        return record.Komentarz;
      }
      set
      {
        TypRozliczenieSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        record.Komentarz = value;
        TypRozliczenieSchema.KomentarzAfterEdit?.Invoke(this);
      }
    }

    [Soneta.Types.CaptionAttribute("Komentarz")]
    public Soneta.Business.MemoText HistoriaKomentarzy
    {
      get
      {
        if (record == null)
          GetRecord();
        // Same lazy creation as Komentarz. The memo is named "HistoriaKomentarzy" even though its
        // caption is "Komentarz".
        if (record.HistoriaKomentarzy == null)
          record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
        return record.HistoriaKomentarzy;
      }
      set
      {
        TypRozliczenieSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        record.HistoriaKomentarzy = value;
        TypRozliczenieSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// Określa typ progów podatkowych do wyliczeń
    /// </summary>
    [System.ComponentModel.Category("Ogólne")]
    [Soneta.Types.CaptionAttribute("Typ progrów podatkowych")]
    public Soneta.Kadry.TypProgowPodatkowych TypProgow
    {
      get
      {
        if (record == null)
          GetRecord();
        return record.TypProgow;
      }
      set
      {
        TypRozliczenieSchema.TypProgowBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null);
        record.TypProgow = value;
        if (State != Soneta.Business.RowState.None)
        {
          // Changing TypProgow queues a verifier on the session instead of checking at once. Rows
          // in state None do not queue it.
          Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.TypRozliczenieVeryfik((TypRozliczenie)this));
        }
        TypRozliczenieSchema.TypProgowAfterEdit?.Invoke(this);
      }
    }

    [System.ComponentModel.Browsable(false)]
    public TypRozliczenia Table
    {
      get { return (TypRozliczenia)base.Table; }
    }

    [System.ComponentModel.Browsable(false)]
    public new KwestionariuszModuleModule Module
    {
      get { return this.Table.Module; }
    }

    protected override Soneta.Business.App.TableInfo TableInfo
    {
      get { return TypRozliczeniaTableInfo; }
    }
    public sealed override Soneta.Business.AccessRights GetObjectRight()
    {
      Soneta.Business.AccessRights objectRight = CalcObjectRight();
      // The calculated right is only a starting point. Every registered hook may overwrite it
      // through the ref parameter.
      TypRozliczenieSchema.OnCalcObjectRight?.Invoke(this, ref objectRight);
      return objectRight;
    }
    protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
    {
      Soneta.Business.AccessRights parentsObjectRight = CalcParentsObjectRight();
      TypRozliczenieSchema.OnCalcParentsObjectRight?.Invoke(this, ref parentsObjectRight);
      return parentsObjectRight;
    }
    protected override bool CalcReadOnly()
    {
      // The row is never read-only on its own. Only a registered hook can make it read-only.
      bool _ReadOnly = false;
      TypRozliczenieSchema.OnCalcReadOnly?.Invoke(this, ref _ReadOnly);
      return _ReadOnly;
    }
    protected override void OnAdded()
    {
      base.OnAdded();
      // A new row starts with Data at MinValue and WFWorkflow null. These verifiers let the
      // session report either field if it is still empty, even though the setters are never
      // called.
      Session.Verifiers.Add(new DataRequiredVerifier(this));
      Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
      TypRozliczenieSchema.OnAdded?.Invoke(this);
    }
    protected override void OnLoaded()
    {
      base.OnLoaded();
      TypRozliczenieSchema.OnLoaded?.Invoke(this);
    }
    protected override void OnEditing()
    {
      base.OnEditing();
      TypRozliczenieSchema.OnEditing?.Invoke(this);
    }
    protected override void OnDeleting()
    {
      base.OnDeleting();
      TypRozliczenieSchema.OnDeleting?.Invoke(this);
    }

    protected override void OnDeleted()
    {
      base.OnDeleted();
      TypRozliczenieSchema.OnDeleted?.Invoke(this);
    }

    protected override void OnRepacked()
    {
      base.OnRepacked();
      TypRozliczenieSchema.OnRepacked?.Invoke(this);
    }
    void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
    {
      // Exposes the embedded Numer subrow to callers that walk over this row's subrows.
      invoker(Numer);
    }
    private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
    {
      internal DataRequiredVerifier(Soneta.Business.IRow row)
        : base(row, "Data")
      { }

      protected override bool IsValid()
      {
        // Uses the same MinValue test as the Data setter, so both agree on what "missing" means.
        return ((dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.TypRozliczenieRow)Row).Data != Soneta.Types.Date.MinValue;
      }
    }

    private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
    {
      internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
        : base(row, "WFWorkflow")
      { }

      protected override bool IsValid()
      {
        return ((dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.TypRozliczenieRow)Row).WFWorkflow != null;
      }
    }
  }

  public sealed class TypRozliczenieRecord : Soneta.Business.GuidedRecord
  {
    [Soneta.Business.Required]
    public Soneta.Types.Date Data;
    [Soneta.Business.ParentTable("DefKwestionariusza")]
    public Soneta.Business.IRow Definicja;
    [Soneta.Business.Required]
    [Soneta.Business.ParentTable("Pracownik")]
    public Soneta.Business.IRow Pracownik;
    [Soneta.Business.Required]
    [Soneta.Business.ParentTable("WFWorkflow")]
    public Soneta.Business.IRow WFWorkflow;
    public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
    [Soneta.Business.ParentTable("PrzyczynaAkt")]
    public Soneta.Business.IRow PrzyczynaAkt;
    public Soneta.Business.MemoText Komentarz;
    public Soneta.Business.MemoText HistoriaKomentarzy;
    /// <summary>
    /// Określa typ progów podatkowych do wyliczeń
    /// </summary>
    public Soneta.Kadry.TypProgowPodatkowych TypProgow;
    public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
    /// <summary>
    /// Must stay equal to TypRozliczenieRow.SymbolLength, which the setter enforces.
    /// </summary>
    [Soneta.Types.MaxLengthAttribute(10)]
    public string Symbol = "";

    public override Soneta.Business.Record Clone()
    {
      // MemberwiseClone copies references. Numer and both memo fields are cloned separately so
      // that edits to the copy do not change this record. Row references stay shared.
      var result = (TypRozliczenieRecord)this.MemberwiseClone();
      result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
      if (Komentarz != null) result.Komentarz = Komentarz.Clone();
      if (HistoriaKomentarzy != null) result.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
      return result;
    }

    /// <summary>
    /// Fields are read in a fixed order, which must match the stored column order. Komentarz and
    /// HistoriaKomentarzy are not read here, so they stay null until their getters create them.
    /// </summary>
    public override void Load(Soneta.Business.RecordReader creator)
    {
      Guid = creator.Read_guid();
      Numer.Load(creator);
      Symbol = creator.Read_string();
      Data = creator.Read_date();
      Definicja = creator.Read_Row("DefKwestionary");
      Pracownik = creator.Read_Row("Pracownicy");
      WFWorkflow = creator.Read_Row("WFWorkflows");
      // Stored as an int and cast without a range check, so an unknown stored value comes back as
      // an undefined enum member.
      StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
      PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
      TypProgow = (Soneta.Kadry.TypProgowPodatkowych)creator.Read_int();
    }

  }

  public static partial class TypRozliczenieSchema
  {
    /// <summary>
    /// These hooks are static, so a handler registered once runs for every row of this type in
    /// every session.
    /// </summary>
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, string> SymbolBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> SymbolAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Types.Date> DataBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> DataAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> WFWorkflowAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> StatusKwestionariuszaAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> PrzyczynaAktAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> KomentarzAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> HistoriaKomentarzyAfterEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Kadry.TypProgowPodatkowych> TypProgowBeforeEdit;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> TypProgowAfterEdit;

    #region Add methods
    /// <summary>
    /// Handlers are combined, not replaced. They run in registration order, and none can be removed
    /// through this class.
    /// </summary>
    public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, string> value)
    { SymbolBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value); }

    public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { SymbolAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(SymbolAfterEdit, value); }

    public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Types.Date> value)
    { DataBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Types.Date>)System.Delegate.Combine(DataBeforeEdit, value); }

    public static void AddDataAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { DataAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(DataAfterEdit, value); }

    public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Workflow.WFWorkflow> value)
    { WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value); }

    public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value); }

    public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value)
    { StatusKwestionariuszaBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value); }

    public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { StatusKwestionariuszaAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value); }

    public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
    { PrzyczynaAktBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)System.Delegate.Combine(PrzyczynaAktBeforeEdit, value); }

    public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { PrzyczynaAktAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(PrzyczynaAktAfterEdit, value); }

    public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText> value)
    { KomentarzBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value); }

    public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { KomentarzAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(KomentarzAfterEdit, value); }

    public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText> value)
    { HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Business.MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value); }

    public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value); }

    public static void AddTypProgowBeforeEdit(Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Kadry.TypProgowPodatkowych> value)
    { TypProgowBeforeEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow, Soneta.Kadry.TypProgowPodatkowych>)System.Delegate.Combine(TypProgowBeforeEdit, value); }

    public static void AddTypProgowAfterEdit(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { TypProgowAfterEdit = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(TypProgowAfterEdit, value); }

    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnLoaded;
    public static void AddOnLoaded(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { OnLoaded = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(OnLoaded, value); }

    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnAdded;
    public static void AddOnAdded(Soneta.Business.RowDelegate<TypRozliczenieRow> value)
    { OnAdded = (Soneta.Business.RowDelegate<TypRozliczenieRow>)System.Delegate.Combine(OnAdded, value); }

    /// <summary>
    /// These hooks have no Add method in this class, so they can only be set from within this
    /// assembly.
    /// </summary>
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnEditing;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnDeleting;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnDeleted;
    internal static Soneta.Business.RowDelegate<TypRozliczenieRow> OnRepacked;
    internal static Soneta.Business.RowAccessRightsDelegate<TypRozliczenieRow> OnCalcObjectRight;
    internal static Soneta.Business.RowAccessRightsDelegate<TypRozliczenieRow> OnCalcParentsObjectRight;
    internal static Soneta.Business.RowReadOnlyDelegate<TypRozliczenieRow> OnCalcReadOnly;
    #endregion
  }
}
