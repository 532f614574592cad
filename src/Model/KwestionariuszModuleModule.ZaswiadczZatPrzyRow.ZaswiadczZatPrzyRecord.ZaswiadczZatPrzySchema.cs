/*
 * Defines the row, record, number key and static hook registry for one document table of a Soneta
 * Business module. A row holds a record that its getters fetch on demand through GetRecord. Each
 * setter runs the same sequence: call the schema's BeforeEdit hook, which may replace the value,
 * validate, call GetEdit, write the record field, resync keys for reference fields, then call the
 * AfterEdit hook. The record holds the raw column values, reads them from a RecordReader in a
 * fixed column order, and copies itself for Clone. The schema class holds static multicast
 * delegates, added through its Add methods, that the row's setters, lifecycle overrides and rights
 * checks invoke.
 */
namespace dorbenor.kwestionariusze.Model
{
    using System;
    using System.CodeDom.Compiler;
    using Soneta.Types;
    using Soneta.Business;
    using Soneta.Business.Db;
    using Soneta.Business.UI;
    using Soneta.Core;
    using Soneta.Handel;
    using Soneta.Deklaracje;
    using Soneta.Ksiega;
    using Soneta.Magazyny;
    using Soneta.Podatki;
    using Soneta.Stawki;
    using Soneta.Towary;
    using Soneta.Waluty;
    using Soneta.ZUS;
    using Soneta.Kadry;
    using Soneta.CRM;
    using Soneta.Kasa;
    using Soneta.KadryPlace;
    using Soneta.EwidencjaDoc;
    using Soneta.Insert;
    using Soneta.Produkcja;
    using Soneta.Gaps;
    using Soneta.EFaktura;
    using Soneta.Zadania;
    using Soneta.Zasoby;
    using Soneta.JPK;
    using Soneta.Workflow;
    using Soneta.Cykl;
    using Soneta.ERD;
    using Soneta.Web;
    using Bind = Soneta.Business.Binding;
    using ServerModule = Soneta.Business.App.ServerModule;
    using ClientModule = Soneta.Business.App.ClientModule;

        public partial class KwestionariuszModuleModule : Soneta.Business.Module
        {
            public abstract partial class ZaswiadczZatPrzyTable : Soneta.Business.GuidedTable
            {
                /// <summary>
                /// Key that indexes rows by their full document number with trailing whitespace
                /// removed; for example a stored Pelny of "ABC/7   " is indexed as "ABC/7".
                /// </summary>
                public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<ZaswiadczZatPrzy>
                {
                    /// <summary>
                    /// Internal, so only code in this assembly creates the key; the base class
                    /// binds it to the given table.
                    /// </summary>
                    internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table)
                    {
                    }
                    /// <summary>
                    /// Builds the one-element key tuple from the record, not the row, so the key
                    /// can be computed from raw data; the cast throws InvalidCastException if a
                    /// record of another type is passed.
                    /// </summary>
                    protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                    {
                        return new object[]{
                            ((KwestionariuszModuleModule.ZaswiadczZatPrzyRecord)rec).Numer.Pelny.TrimEnd()
                        };
                    }
                    /// <summary>
                    /// Looks up a row by full number through Find with a one-element tuple that
                    /// matches the shape GetData produces; stored values are trimmed, so the
                    /// argument should be passed without trailing spaces.
                    /// </summary>
                    public ZaswiadczZatPrzy this[string pelny]
                    {
                        get
                        {
                            return this.Find(new object[] {pelny});
                        }
                    }
                }
            }

            /// <summary>
            /// Abstract base row; the rights and read-only overrides below are sealed or fixed
            /// here, and further behaviour is attached through the static hooks in the schema
            /// class.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Zaświadczenie o zatrudnieniu przywilej korzysci")]
            public abstract class ZaswiadczZatPrzyRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
            {
                /// <summary>
                /// Maximum Symbol length, shared by the MaxLength attributes on the row property
                /// and record field and by the length check in the Symbol setter.
                /// </summary>
                public const int SymbolLength = 10;

                /// <summary>
                /// Backing record; it stays null until AssignRecord or GetRecord supplies one,
                /// which is why every accessor checks it first.
                /// </summary>
                private KwestionariuszModuleModule.ZaswiadczZatPrzyRecord record;
                /// <summary>
                /// Keeps the embedded Numer row in step with the record: Numer gets the record's
                /// nested number record, or null when rec is null, through the null-conditional
                /// access.
                /// </summary>
                protected override void AssignRecord(Soneta.Business.Record rec)
                {
                    this.record = (KwestionariuszModuleModule.ZaswiadczZatPrzyRecord)rec;
                    this.Numer.AssignRecord(this.record?.Numer);
                }
                
                /// <summary>
                /// Attaches the embedded Numer row to this row under the name "Numer"; both
                /// constructors call this before any record access.
                /// </summary>
                private void initializer()
                {
                    this.Numer.AssignParent(this, "Numer");

                }
                /// <summary>
                /// Embedded number object, created once per row instance and never replaced; only
                /// its record changes, through AssignRecord.
                /// </summary>
                [System.ComponentModel.Description("Informacje o numerze kwestionariusza ")]
                [System.ComponentModel.Category("Ogólne")]
                public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
                /// <summary>
                /// Constructor used when a row is created for existing data; it passes false to the
                /// base and does not touch the record.
                /// </summary>
                protected ZaswiadczZatPrzyRow(Soneta.Business.RowCreator creator)
                        : base(false)
                {
                   this.initializer();
                }
                /// <summary>
                /// Constructor for a new row: it passes true to the base, checks the employee, then
                /// obtains a record and writes Definicja and Pracownik straight into it, without
                /// calling hooks. These two properties have no setters, so this constructor is the
                /// only place in this file that assigns them. Definicja is not checked and may be
                /// null.
                /// </summary>
                protected ZaswiadczZatPrzyRow(DefKwestionariusza definicja, [Soneta.Business.Required] Soneta.Kadry.Pracownik pracownik)
                    : base(true) 
                {
                    // The check runs before initializer and GetRecord, so a null employee throws
                    // RequiredException before any record is created.
                    if (pracownik == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
                    this.initializer();
                    this.GetRecord();
                    this.record.Definicja = definicja;
                    this.record.Pracownik = pracownik;
                }
                /// <summary>
                /// Returns null, so this row reports no primary row to the framework.
                /// </summary>
                protected override Soneta.Business.Row PrimaryRow 
                {
                    get
                    {
                       return null;
                    }                    
                }

                /// <summary>
                /// Symbol of at most SymbolLength characters; null is accepted and stored as null.
                /// </summary>
                [Soneta.Types.MaxLengthAttribute(ZaswiadczZatPrzyRow.SymbolLength)]
                public string Symbol
                {
                    // Fetches the record first if none has been assigned yet, as every getter here
                    // does.
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return this.record.Symbol;
                    }
                    set 
                    {                        
                        // A BeforeEdit handler receives the value by ref and may replace it. The
                        // trimming and length check below apply to the replaced value.
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        // Trailing whitespace is removed before the length check, so "ABCDEFGHIJ
                        // " is trimmed to 10 characters and passes, while an 11-character value
                        // throws ValueToLongException.
                        if (value != null) value = value.TrimEnd();
                        
                        // długość
                        if (value != null && value.Length > ZaswiadczZatPrzyRow.SymbolLength)
                            throw new Soneta.Business.ValueToLongException(this, "Symbol", ZaswiadczZatPrzyRow.SymbolLength);                        
                        // Every write to the record in this row is preceded by GetEdit, with the
                        // first argument true when no record has been obtained yet. Here the
                        // validation above runs before it, so a rejected value throws before the
                        // record is touched.
                        this.GetEdit(this.record == null, false);
                        this.record.Symbol = value;
                        // AfterEdit runs only after a successful write, so handlers see the
                        // stored, trimmed value.
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Required date. The setter rejects Date.MinValue as "empty", and
                /// DataRequiredVerifier applies the same test before saving.
                /// </summary>
                [System.ComponentModel.Description("Określa date dodania")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("Data dodania")]
                [Soneta.Business.Required]
                public Soneta.Types.Date Data
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return this.record.Data;
                    }
                    set 
                    {                        
                        // The hook runs before the required check, so a handler that changes the
                        // value to Date.MinValue causes the RequiredException.
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        
                        // wymagane
                        if (value == Soneta.Types.Date.MinValue)
                            throw new Soneta.Business.RequiredException(this, "Data");
                        this.GetEdit(this.record == null, false);
                        this.record.Data = value;
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Read-only reference to the questionnaire definition, set only by the
                /// constructor.
                /// </summary>
                [System.ComponentModel.Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
                public DefKwestionariusza Definicja
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        // The record field is passed by ref, which lets GetRowReference update the
                        // stored reference while it resolves it to a row.
                        return (DefKwestionariusza)this.GetRowReference(ref this.record.Definicja);
                    }
                }

                /// <summary>
                /// Required employee reference. It has no setter and is fixed when the row is
                /// constructed.
                /// </summary>
                [System.ComponentModel.Description("Określa pracownika który zkłada kwestionariusz")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("Pracownik")]
                [Soneta.Business.Required]
                public virtual Soneta.Kadry.Pracownik Pracownik
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
                    }
                }

                /// <summary>
                /// Required workflow reference. Unlike Symbol and Data, its setter calls GetEdit
                /// before the null check.
                /// </summary>
                [System.ComponentModel.Description("Określa proces workflow który obsługuje kwestionariusz")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("WFWorkflow")]
                [Soneta.Business.Required]
                public virtual Soneta.Workflow.WFWorkflow WFWorkflow
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
                    }
                    set 
                    {                        
                        // The hook may replace the workflow by ref before the null test, so a
                        // handler returning null makes the setter throw RequiredException.
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        this.GetEdit(this.record == null, false);
                        // wymagane
                        if (value == null)
                            throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                        this.record.WFWorkflow = value;
                        // Keys are resynced only when the row is not Detached. The three keys
                        // named after this field are updated after the new reference is written,
                        // so they are built from the new value.
                        if (this.State != Soneta.Business.RowState.Detached)
                        {
                            this.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczZatPrzyWFWorkflow);
                            this.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczZatPrzyWgPracownikWfWorkflow);
                            this.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczZatPrzyWgPracownikDefinicjaWfWorkflow);
                        }
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Status enum, with no validation and no key resync. It is stored in the record as
                /// an int, as Load reads it.
                /// </summary>
                [System.ComponentModel.Description("Określa aktualny status kwestionariusza")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("Status")]
                public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return this.record.StatusKwestionariusza;
                    }
                    set 
                    {                        
                        // With several handlers combined, each receives the value left by the
                        // previous one through the shared ref argument, in the order they were
                        // added.
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        this.GetEdit(this.record == null, false);
                        this.record.StatusKwestionariusza = value;
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Optional reference to the update reason: null is accepted. When the row is not
                /// Detached, the one key named after this field is resynced after the write.
                /// </summary>
                [System.ComponentModel.Description("Określa przyczynę aktualizacji danych")]
                [System.ComponentModel.Category("Ogólne")]
                [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
                public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
                {
                    get 
                    {                        
                        if (this.record == null) this.GetRecord();
                        return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)this.GetRowReference(ref this.record.PrzyczynaAkt);
                    }
                    set 
                    {                        
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        this.GetEdit(this.record == null, false);
                        this.record.PrzyczynaAkt = value;
                        if (this.State != Soneta.Business.RowState.Detached)
                        {
                            this.ResyncSet(KwestionariuszModuleModule.keyInfoZaswiadczZatPrzyPrzyczynaAkt);
                        }
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }


                /// <summary>
                /// Memo field created on first read: when the record holds none,
                /// CreateMemoText("Komentarz") makes one and stores it, so later reads return the
                /// same object.
                /// </summary>
                public Soneta.Business.MemoText Komentarz
                {
                    get
                    {
                        if (this.record == null) this.GetRecord();
                        // This lazy creation writes the record from the getter without calling
                        // GetEdit.
                        if (this.record.Komentarz == null) this.record.Komentarz = this.CreateMemoText("Komentarz");
                        return this.record.Komentarz;
                    }
                    // The setter accepts null; the next read then creates a new memo object
                    // through the getter.
                    set
                    {
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        this.GetEdit(this.record == null, false);
                        this.record.Komentarz = value;
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Second memo field, using the same lazy creation under the name
                /// "HistoriaKomentarzy".
                /// </summary>
                [Soneta.Types.CaptionAttribute("Komentarz")]
                public Soneta.Business.MemoText HistoriaKomentarzy
                {
                    get
                    {
                        if (this.record == null) this.GetRecord();
                        if (this.record.HistoriaKomentarzy == null) this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                        return this.record.HistoriaKomentarzy;
                    }
                    set
                    {
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZaswiadczZatPrzy)this, ref value);
                        this.GetEdit(this.record == null, false);
                        this.record.HistoriaKomentarzy = value;
                        KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyAfterEdit?.Invoke((ZaswiadczZatPrzy)this);
                    }
                }

                /// <summary>
                /// Browsable(false) hides Table and Module from property browsing. The cast assumes
                /// the row belongs to a ZaswiadZatPrzy table.
                /// </summary>
                [System.ComponentModel.Browsable(false)]
                public ZaswiadZatPrzy Table { get { return (ZaswiadZatPrzy)base.Table; } }
                [System.ComponentModel.Browsable(false)]
                public KwestionariuszModuleModule Module { get { return this.Table.Module; } }
                /// <summary>
                /// Table metadata comes from a static member of the module, not from the table
                /// instance.
                /// </summary>
                protected override Soneta.Business.App.TableInfo TableInfo { get { return KwestionariuszModuleModule.ZaswiadZatPrzyTableInfo; } }
                
                
                /// <summary>
                /// Sealed, so derived rows cannot override it; they adjust rights only through the
                /// OnCalcObjectRight hook. The base calculation runs first, then each handler may
                /// change the result by ref.
                /// </summary>
                public sealed override Soneta.Business.AccessRights GetObjectRight()
                {
                    Soneta.Business.AccessRights res = this.CalcObjectRight();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnCalcObjectRight?.Invoke((ZaswiadczZatPrzy)this, ref res);
                    return res;
                }
                /// <summary>
                /// Same pattern for rights derived from parent rows: the base calculation runs
                /// first, then the OnCalcParentsObjectRight handlers may change the result by ref.
                /// </summary>
                protected sealed override Soneta.Business.AccessRights GetParentsObjectRight()
                {
                    Soneta.Business.AccessRights res = this.CalcParentsObjectRight();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnCalcParentsObjectRight?.Invoke((ZaswiadczZatPrzy)this, ref res);
                    return res;
                }
                /// <summary>
                /// Starts from false and does not call the base, so the row is read-only only when
                /// an OnCalcReadOnly handler sets the ref result to true.
                /// </summary>
                protected override bool CalcReadOnly()
                {
                    bool res = false;
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnCalcReadOnly?.Invoke((ZaswiadczZatPrzy)this, ref res);
                    return res;
                }
                /// <summary>
                /// Runs when a new row is added: the base logic first, then the verifiers are
                /// registered, then the OnAdded hook.
                /// </summary>
                protected override void OnAdded()
                {
                    base.OnAdded();
                
                
                // Registers session verifiers for Data and WFWorkflow. The constructor does not
                // set these two required fields, so they are checked later instead of on creation.
                // Pracownik is already checked in the constructor.
                this.Session.Verifiers.Add(new DataRequiredVerifier(this)); this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnAdded?.Invoke((ZaswiadczZatPrzy)this);
                }
                /// <summary>
                /// Each lifecycle override from here on calls the base implementation first and
                /// then its schema hook, so handlers run after the framework's own processing for
                /// that event.
                /// </summary>
                protected override void OnLoaded()
                {
                    base.OnLoaded();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnLoaded?.Invoke((ZaswiadczZatPrzy)this);
                }
                protected override void OnEditing()
                {
                    base.OnEditing();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnEditing?.Invoke((ZaswiadczZatPrzy)this);
                }
                protected override void OnDeleting()
                {
                    base.OnDeleting();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleting?.Invoke((ZaswiadczZatPrzy)this);
                }
                protected override void OnDeleted()
                {
                    base.OnDeleted();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleted?.Invoke((ZaswiadczZatPrzy)this);
                }
                protected override void OnRepacked()
                {
                    base.OnRepacked();
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnRepacked?.Invoke((ZaswiadczZatPrzy)this);
                }
                /// <summary>
                /// Exposes the embedded Numer row, and nothing else, to callers that visit sub-rows
                /// through IRowInvoker.
                /// </summary>
                void Soneta.Business.IRowInvoker.Invoke(Action<Soneta.Business.RowBase> invoker)
                {
                    invoker(this.Numer);
                }

/// <summary>
/// Verifier registered by OnAdded; it reads Data through the row property, which fetches the record
/// if needed.
/// </summary>
private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
{
    internal DataRequiredVerifier(Soneta.Business.IRow row)
        : base(row , "Data")
    {
    }

    /// <summary>
    /// Valid when the date differs from Date.MinValue, the same "empty" value that the Data setter
    /// rejects.
    /// </summary>
    protected override bool IsValid()
    {
        return ((ZaswiadczZatPrzyRow)this.Row).Data  != Soneta.Types.Date.MinValue;
    }
}

/// <summary>
/// Verifier registered by OnAdded for the required workflow reference.
/// </summary>
private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
{
    internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
        : base(row , "WFWorkflow")
    {
    }

    /// <summary>
    /// Valid when the resolved workflow reference is not null.
    /// </summary>
    protected override bool IsValid()
    {
        return ((ZaswiadczZatPrzyRow)this.Row).WFWorkflow  != null;
    }
}
            
            }

            /// <summary>
            /// Klasa implementująca rekord tabeli ZaswiadczZatPrzy
            /// </summary>
            public sealed class ZaswiadczZatPrzyRecord : Soneta.Business.GuidedRecord
            {
                /// <summary>
                /// Informacje o numerze kwestionariusza 
                /// </summary>
                public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
                /// <summary>
                /// Określa symbol zaświadczenia (maks. 10 znaków)
                /// </summary>
                [Soneta.Types.MaxLengthAttribute(ZaswiadczZatPrzyRow.SymbolLength)]
                public string Symbol = "";
                /// <summary>
                /// Określa date dodania
                /// </summary>
                [Soneta.Business.Required]
                public Soneta.Types.Date Data ;
                /// <summary>
                /// Określa definicję powiązaną z kwestionariuszem
                /// </summary>
                [Soneta.Business.ParentTable(nameof(dorbenor.kwestionariusze.Model.DefKwestionariusza))]
                public Soneta.Business.IRow Definicja;
                /// <summary>
                /// Określa pracownika który zkłada kwestionariusz
                /// </summary>
                [Soneta.Business.Required]
                [Soneta.Business.ParentTable(nameof(Soneta.Kadry.Pracownik))]
                public Soneta.Business.IRow Pracownik;
                /// <summary>
                /// Określa proces workflow który obsługuje kwestionariusz
                /// </summary>
                [Soneta.Business.Required]
                [Soneta.Business.ParentTable(nameof(Soneta.Workflow.WFWorkflow))]
                public Soneta.Business.IRow WFWorkflow;
                /// <summary>
                /// Określa aktualny status kwestionariusza
                /// </summary>
                public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza ;
                /// <summary>
                /// Określa przyczyne aktualizacji danych
                /// </summary>
                [Soneta.Business.ParentTable(nameof(dorbenor.kwestionariusze.core.Model.PrzyczynaAkt))]
                public Soneta.Business.IRow PrzyczynaAkt;
                /// <summary>
                /// The memo fields are not read in Load; the row's getters create them lazily
                /// through CreateMemoText.
                /// </summary>
                public Soneta.Business.MemoText Komentarz ;
                public Soneta.Business.MemoText HistoriaKomentarzy ;

                /// <summary>
                /// Metoda tworzy płytką kopię obiektu (kopiowane są wartości atrybutów obiektu).
                /// </summary>
                /// <returns>Nowa kopia obiektu</returns>
                public override Soneta.Business.Record Clone()
                {
                    // MemberwiseClone copies every field, so the IRow references such as Pracownik
                    // and WFWorkflow stay shared between the original and the copy. Only the
                    // nested number record and any existing memo objects are replaced by their own
                    // Clone results.
                    KwestionariuszModuleModule.ZaswiadczZatPrzyRecord copy = (KwestionariuszModuleModule.ZaswiadczZatPrzyRecord)this.MemberwiseClone();
                    copy.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                    if(Komentarz != null) copy.Komentarz = Komentarz.Clone();
                    if(HistoriaKomentarzy != null) copy.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                    return copy;
                }

                /// <summary>
                /// Metoda używana do odczytywania danych z obiektu RecordReader
                /// </summary>
                /// <param name="creator">Obiekt używany do odczytu.</param>
                public override void Load(Soneta.Business.RecordReader creator)
                {
                    // The read order must match the stored column order: Guid, the number columns,
                    // Symbol, Data, then the four references with the status int between
                    // WFWorkflow and PrzyczynaAkt. Changing the order or inserting a read shifts
                    // every later column.
                    Guid = creator.Read_guid();
                    // Numer.Load reads its own columns from the same reader, so it must stay
                    // between Guid and Symbol.
                    Numer.Load(creator);
                    Symbol = creator.Read_string();
                    Data = creator.Read_date();
                    // Each Read_Row call names the table that the stored reference points to.
                    Definicja = creator.Read_Row("DefKwestionary");
                    Pracownik = creator.Read_Row("Pracownicy");
                    WFWorkflow = creator.Read_Row("WFWorkflows");
                    // The stored int is cast without a range check, so a number that matches no
                    // member still produces an enum value.
                    StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
                    PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
                }

            }

            public static partial class ZaswiadczZatPrzySchema
            {
                /// <summary>
                /// Static hooks shared by every row of this type in the process. The two-argument
                /// BeforeEdit delegates receive the new value by ref, and the row setters call each
                /// one with the null-conditional operator, so an unset hook is skipped.
                /// </summary>
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, string> SymbolBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> SymbolAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Types.Date> DataBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> DataAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> WFWorkflowAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> StatusKwestionariuszaAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> PrzyczynaAktAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> KomentarzAfterEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> HistoriaKomentarzyAfterEdit;

                /// <summary>
                /// Lifecycle hooks invoked by the row's On* overrides, after the base
                /// implementation has run.
                /// </summary>
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnLoaded;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnAdded;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnEditing;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnDeleting;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnDeleted;
                internal static Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnRepacked;
                /// <summary>
                /// Hooks that can adjust the computed access rights or the read-only flag through a
                /// ref result.
                /// </summary>
                internal static Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnCalcObjectRight;
                internal static Soneta.Business.RowAccessRightsDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnCalcParentsObjectRight;
                internal static Soneta.Business.RowReadOnlyDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> OnCalcReadOnly;
                /// <summary>
                /// Each Add method appends a handler with Delegate.Combine. Handlers run in the
                /// order they were added, adding the same handler twice makes it run twice, and
                /// adding null leaves the hook unchanged.
                /// </summary>
                public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, string> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, string>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolBeforeEdit, value);
                }
                public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.SymbolAfterEdit, value);
                }
                /// <summary>
                /// Handlers added here run before the required-date check in the Data setter and
                /// may change the value it tests.
                /// </summary>
                public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Types.Date> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Types.Date>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataBeforeEdit, value);
                }
                public static void AddDataAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.DataAfterEdit, value);
                }
                /// <summary>
                /// Handlers added here run after GetEdit but before the null check in the
                /// WFWorkflow setter.
                /// </summary>
                public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Workflow.WFWorkflow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Workflow.WFWorkflow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowBeforeEdit, value);
                }
                public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.WFWorkflowAfterEdit, value);
                }
                public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaBeforeEdit, value);
                }
                public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.StatusKwestionariuszaAfterEdit, value);
                }
                public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktBeforeEdit, value);
                }
                public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.PrzyczynaAktAfterEdit, value);
                }
                public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzBeforeEdit, value);
                }
                public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.KomentarzAfterEdit, value);
                }
                public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow, Soneta.Business.MemoText>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyBeforeEdit, value);
                }
                public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.HistoriaKomentarzyAfterEdit, value);
                }
                /// <summary>
                /// OnLoaded handlers run each time a row's OnLoaded override fires, after the base
                /// implementation.
                /// </summary>
                public static void AddOnLoaded(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnLoaded = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnLoaded, value);
                }
                /// <summary>
                /// OnAdded handlers run after the required-field verifiers have been registered for
                /// the new row.
                /// </summary>
                public static void AddOnAdded(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnAdded = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnAdded, value);
                }
                public static void AddOnEditing(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnEditing = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnEditing, value);
                }
                public static void AddOnDeleting(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleting = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleting, value);
                }
                public static void AddOnDeleted(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleted = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnDeleted, value);
                }
                /// <summary>
                /// The last Add method, following the same Combine pattern for the OnRepacked hook.
                /// </summary>
                public static void AddOnRepacked(Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow> value)
                {
                    KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnRepacked = (Soneta.Business.RowDelegate<KwestionariuszModuleModule.ZaswiadczZatPrzyRow>)System.Delegate.Combine(KwestionariuszModuleModule.ZaswiadczZatPrzySchema.OnRepacked, value);
                }
            }

        }
}
