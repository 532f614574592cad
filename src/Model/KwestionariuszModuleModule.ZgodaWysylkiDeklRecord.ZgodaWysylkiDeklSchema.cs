/*
 * Holds the storage record for a consent entry and the static handler registry for its edit and
 * lifecycle events. The record keeps column values as public fields. It fills them from a
 * RecordReader in a fixed sequence and clones itself with separate copies of its mutable parts.
 * The schema class keeps one static delegate per hook, and its Add methods chain new handlers onto
 * the existing ones with Delegate.Combine. Because the fields are static and internal, handlers
 * registered once apply to every row of this type in the process, and only code in this assembly
 * can invoke them.
 */
using System;
using Soneta.Tools;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Types;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Handel;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Workflow;
using Soneta.Deklaracje;
using Soneta.Types.DataProviders;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Module
  {
    /// <summary>
    /// Sealed record with one field per column. The ParentTable attributes name the table each IRow
    /// field refers to.
    /// </summary>
    public sealed class ZgodaWysylkiDeklRecord : GuidedRecord
    {
      [Required]
      public Date Data;
      /// <summary>
      /// Definicja and PrzyczynaAkt are the only references without [Required]. Pracownik and
      /// WFWorkflow carry it.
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
      /// Load casts the read int straight to this enum, so any integer becomes a
      /// StatusKwestionariusza, even one matching no named member.
      /// </summary>
      public StatusKwestionariusza StatusKwestionariusza;
      [ParentTable("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      public Boolean Zgoda;

      /// <summary>
      /// MemberwiseClone copies fields shallowly. Numer and the two memo fields are therefore
      /// cloned again so the copy does not share them with the original. Strings, Date, Boolean and
      /// IRow references stay shared between the two.
      /// </summary>
      public override Record Clone()
      {
        var result = (ZgodaWysylkiDeklRecord)base.MemberwiseClone();
        // Numer needs no null check here: it is initialised at its declaration, and Load fills it
        // in place rather than replacing it.
        result.Numer = (CoreModule.NumerDokumentuRecord)this.Numer.Clone();
        // Memo fields may be null, so they are cloned only when set. A null memo stays null in the
        // copy.
        if (this.Komentarz != null)
          result.Komentarz = this.Komentarz.Clone();
        if (this.HistoriaKomentarzy != null)
          result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        return result;
      }

      /// <summary>
      /// Reads the columns in a fixed sequence: Guid, Numer, Symbol, Data, the three references,
      /// status, PrzyczynaAkt, Zgoda and PrywatnyEmail. That sequence has to agree with how the
      /// reader presents the values.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        // Numer loads its own parts from the same reader, between Guid and Symbol.
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // Read_Row takes a table name that can differ from the ParentTable name on the field. For
        // example, Pracownicy is read into Pracownik, and WFWorkflows into WFWorkflow.
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // The stored integer is read first and then cast.
        this.StatusKwestionariusza = (StatusKwestionariusza)creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        this.Zgoda = creator.Read_boolean();
        this.PrywatnyEmail = creator.Read_string();
      }

      /// <summary>
      /// Initialised at declaration so that Load and Clone can use Numer directly.
      /// </summary>
      public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// Symbol defaults to an empty string instead of null and is capped at 10 characters.
      /// PrywatnyEmail follows the same default and is capped at 255.
      /// </summary>
      [MaxLength(10)]
      public String Symbol = "";
      [MaxLength(255)]
      public String PrywatnyEmail = "";
    }

    /// <summary>
    /// Handler registry for ZgodaWysylkiDeklRow. Every field starts as null, which means no handler
    /// is registered.
    /// </summary>
    public static class ZgodaWysylkiDeklSchema
    {
      /// <summary>
      /// BeforeEdit delegates carry the field's value type as their second type argument, while
      /// AfterEdit delegates take only the row.
      /// </summary>
      internal static RowDelegate<ZgodaWysylkiDeklRow, String> SymbolBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> SymbolAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, Date> DataBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> DataAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, WFWorkflow> WFWorkflowBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> WFWorkflowAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> StatusKwestionariuszaAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> PrzyczynaAktAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, MemoText> KomentarzBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> KomentarzAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, MemoText> HistoriaKomentarzyBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> HistoriaKomentarzyAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, Boolean> ZgodaBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> ZgodaAfterEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow, String> PrywatnyEmailBeforeEdit;
      internal static RowDelegate<ZgodaWysylkiDeklRow> PrywatnyEmailAfterEdit;
      /// <summary>
      /// Lifecycle hooks: one delegate per row event, each taking only the row.
      /// </summary>
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnLoaded;
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnAdded;
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnEditing;
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnDeleting;
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnDeleted;
      internal static RowDelegate<ZgodaWysylkiDeklRow> OnRepacked;
      /// <summary>
      /// The rights and read-only hooks use their own delegate types instead of RowDelegate.
      /// </summary>
      internal static RowAccessRightsDelegate<ZgodaWysylkiDeklRow> OnCalcObjectRight;
      internal static RowAccessRightsDelegate<ZgodaWysylkiDeklRow> OnCalcParentsObjectRight;
      internal static RowReadOnlyDelegate<ZgodaWysylkiDeklRow> OnCalcReadOnly;

      /// <summary>
      /// Delegate.Combine appends to the chain. If the field is null, the result is value itself,
      /// and if value is null, the field is unchanged. Handlers run in the order they were added,
      /// and registering the same handler twice makes it run twice.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, String> value)
      {
        // The cast back is needed because Delegate.Combine returns the base Delegate type.
        SymbolBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
      }

      public static void AddSymbolAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        SymbolAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(SymbolAfterEdit, value);
      }

      public static void AddDataBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, Date> value)
      {
        DataBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }

      public static void AddDataAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        DataAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(DataAfterEdit, value);
      }

      public static void AddWFWorkflowBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }

      public static void AddWFWorkflowAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        WFWorkflowAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }

      /// <summary>
      /// Each Add method changes only its own field, so a status handler never runs for edits to
      /// other fields.
      /// </summary>
      public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, StatusKwestionariusza> value)
      {
        StatusKwestionariuszaBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
      }

      public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        StatusKwestionariuszaAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
      }

      public static void AddPrzyczynaAktBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, PrzyczynaAkt> value)
      {
        PrzyczynaAktBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);
      }

      public static void AddPrzyczynaAktAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        PrzyczynaAktAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);
      }

      public static void AddKomentarzBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, MemoText> value)
      {
        KomentarzBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
      }

      public static void AddKomentarzAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        KomentarzAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(KomentarzAfterEdit, value);
      }

      public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, MemoText> value)
      {
        HistoriaKomentarzyBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
      }

      public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        HistoriaKomentarzyAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
      }

      /// <summary>
      /// The Zgoda hooks follow the same rule: every call adds to the chain and never replaces
      /// earlier handlers.
      /// </summary>
      public static void AddZgodaBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, Boolean> value)
      {
        ZgodaBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, Boolean>)Delegate.Combine(ZgodaBeforeEdit, value);
      }

      public static void AddZgodaAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        ZgodaAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(ZgodaAfterEdit, value);
      }

      public static void AddPrywatnyEmailBeforeEdit(RowDelegate<ZgodaWysylkiDeklRow, String> value)
      {
        PrywatnyEmailBeforeEdit = (RowDelegate<ZgodaWysylkiDeklRow, String>)Delegate.Combine(PrywatnyEmailBeforeEdit, value);
      }

      public static void AddPrywatnyEmailAfterEdit(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        PrywatnyEmailAfterEdit = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(PrywatnyEmailAfterEdit, value);
      }

      /// <summary>
      /// The lifecycle Add methods combine in the same way, so handlers registered earlier keep
      /// running.
      /// </summary>
      public static void AddOnLoaded(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnLoaded = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnLoaded, value);
      }

      public static void AddOnAdded(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnAdded = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnAdded, value);
      }

      public static void AddOnEditing(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnEditing = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnEditing, value);
      }

      public static void AddOnDeleting(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnDeleting = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnDeleting, value);
      }

      public static void AddOnDeleted(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnDeleted = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnDeleted, value);
      }

      public static void AddOnRepacked(RowDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnRepacked = (RowDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnRepacked, value);
      }

      /// <summary>
      /// The rights handlers chain exactly like the others, and all of them in the list are
      /// invoked.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnCalcObjectRight = (RowAccessRightsDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnCalcObjectRight, value);
      }

      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
      }

      /// <summary>
      /// The read-only handlers chain the same way. The cast restores the specific delegate type
      /// after the combine.
      /// </summary>
      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZgodaWysylkiDeklRow> value)
      {
        OnCalcReadOnly = (RowReadOnlyDelegate<ZgodaWysylkiDeklRow>)Delegate.Combine(OnCalcReadOnly, value);
      }
    }
  }
}
