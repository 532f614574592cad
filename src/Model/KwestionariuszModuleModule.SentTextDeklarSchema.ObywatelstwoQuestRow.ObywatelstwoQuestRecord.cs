/*
 * Defines a citizenship entry row for a questionnaire together with its stored record, and static
 * hook registries for this row and for a sent e-mail text row. Each property getter fetches the
 * record when none is held and then reads its field. Each setter runs any BeforeEdit handlers,
 * which may replace the value by ref, then trims and length-checks strings, calls GetEdit, writes
 * the record field and runs the AfterEdit handlers. Some setters, and OnAdded, queue verifiers in
 * the session, so checks that span fields run later instead of throwing at assignment. The record
 * lists its field names in the same order that Load reads them, so the two must change together.
 */
using System;
using System.ComponentModel;
using System.Text;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.KadryPlace;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Web.Business;
using Soneta.Workflow;
using dorbenor.kwestionariusze.Verifier;

namespace dorbenor.kwestionariusze.Model
{
  #region Kwestionariusz pracowniczy2012

public partial class KwestionariuszModuleModule : Module
{
  #region EMailProcedura SentTextDeklar
  /// <summary>
  /// Static hook registry for SentTextDeklarRow. Each field holds a multicast delegate that stays
  /// null until something is registered through the matching Add method.
  /// </summary>
  public static class SentTextDeklarSchema
  {
    /// <summary>
    /// BeforeEdit hooks take the new value by ref. With several handlers combined, each one sees
    /// the value as left by the previous handler.
    /// </summary>
    internal static RowDelegate<SentTextDeklarRow, string> EmailBeforeEdit;
    internal static RowDelegate<SentTextDeklarRow> EmailAfterEdit;
    internal static RowDelegate<SentTextDeklarRow, string> TematBeforeEdit;
    internal static RowDelegate<SentTextDeklarRow> TematAfterEdit;
    internal static RowDelegate<SentTextDeklarRow, MemoText> TrescBeforeEdit;
    internal static RowDelegate<SentTextDeklarRow> TrescAfterEdit;
    internal static RowDelegate<SentTextDeklarRow> OnLoaded;
    internal static RowDelegate<SentTextDeklarRow> OnAdded;
    internal static RowDelegate<SentTextDeklarRow> OnEditing;
    internal static RowDelegate<SentTextDeklarRow> OnDeleting;
    internal static RowDelegate<SentTextDeklarRow> OnDeleted;
    internal static RowDelegate<SentTextDeklarRow> OnRepacked;
    internal static RowAccessRightsDelegate<SentTextDeklarRow> OnCalcObjectRight;
    internal static RowAccessRightsDelegate<SentTextDeklarRow> OnCalcParentsObjectRight;
    internal static RowReadOnlyDelegate<SentTextDeklarRow> OnCalcReadOnly;

    /// <summary>
    /// Delegate.Combine returns the other operand when one is null, so the first registration
    /// simply stores the handler. Handlers run in registration order, and registering the same
    /// delegate twice makes it run twice.
    /// </summary>
    public static void AddEmailBeforeEdit(RowDelegate<SentTextDeklarRow, string> value) { EmailBeforeEdit = (RowDelegate<SentTextDeklarRow, string>) Delegate.Combine(EmailBeforeEdit, value); }
    public static void AddEmailAfterEdit(RowDelegate<SentTextDeklarRow> value) { EmailAfterEdit = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(EmailAfterEdit, value); }
    public static void AddTematBeforeEdit(RowDelegate<SentTextDeklarRow, string> value) { TematBeforeEdit = (RowDelegate<SentTextDeklarRow, string>) Delegate.Combine(TematBeforeEdit, value); }
    public static void AddTematAfterEdit(RowDelegate<SentTextDeklarRow> value) { TematAfterEdit = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(TematAfterEdit, value); }
    public static void AddTrescBeforeEdit(RowDelegate<SentTextDeklarRow, MemoText> value) { TrescBeforeEdit = (RowDelegate<SentTextDeklarRow, MemoText>) Delegate.Combine(TrescBeforeEdit, value); }
    public static void AddTrescAfterEdit(RowDelegate<SentTextDeklarRow> value) { TrescAfterEdit = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(TrescAfterEdit, value); }
    public static void AddOnLoaded(RowDelegate<SentTextDeklarRow> value) { OnLoaded = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnLoaded, value); }
    public static void AddOnAdded(RowDelegate<SentTextDeklarRow> value) { OnAdded = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnAdded, value); }
    public static void AddOnEditing(RowDelegate<SentTextDeklarRow> value) { OnEditing = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnEditing, value); }
    public static void AddOnDeleting(RowDelegate<SentTextDeklarRow> value) { OnDeleting = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnDeleting, value); }
    public static void AddOnDeleted(RowDelegate<SentTextDeklarRow> value) { OnDeleted = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnDeleted, value); }
    public static void AddOnRepacked(RowDelegate<SentTextDeklarRow> value) { OnRepacked = (RowDelegate<SentTextDeklarRow>) Delegate.Combine(OnRepacked, value); }
    public static void AddOnCalcObjectRight(RowAccessRightsDelegate<SentTextDeklarRow> value) { OnCalcObjectRight = (RowAccessRightsDelegate<SentTextDeklarRow>) Delegate.Combine(OnCalcObjectRight, value); }
    public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<SentTextDeklarRow> value) { OnCalcParentsObjectRight = (RowAccessRightsDelegate<SentTextDeklarRow>) Delegate.Combine(OnCalcParentsObjectRight, value); }
    public static void AddOnCalcReadOnly(RowReadOnlyDelegate<SentTextDeklarRow> value) { OnCalcReadOnly = (RowReadOnlyDelegate<SentTextDeklarRow>) Delegate.Combine(OnCalcReadOnly, value); }
  }
  #endregion
  #region kwest_ObywatelstwoQuest
  /// <summary>
  /// A lazy-record row for one citizenship entry. Every property goes through the private record,
  /// and every setter follows the same order: hook, normalise, validate, GetEdit, write, hook.
  /// </summary>
  public abstract class ObywatelstwoQuestRow : SubRow
  {
    /// <summary>
    /// Set directly by AssignRecord or left null. While it is null, getters call GetRecord and then
    /// read it, relying on that call leaving the field non-null.
    /// </summary>
    private ObywatelstwoQuestRecord record;
    /// <summary>
    /// Length limits are applied after TrimEnd in the setters and are also used by the record's
    /// MaxLength attributes, so changing a constant affects both places.
    /// </summary>
    public const int NazwaLength = 22;
    public const int PodstawaPrawnaZmianyLength = 64;
    public const int NumerPodatnikaLength = 50;
    public const int RodzajDokumentuLength = 20;
    public const int KrajDokumentuLength = 26;
    public const int KodKrajuDokumentuLength = 2;
  
    /// <summary>
    /// The cast throws InvalidCastException if rec is any Record other than
    /// ObywatelstwoQuestRecord. A null rec is accepted and leaves the row without a record.
    /// </summary>
    public void AssignRecord(Record rec)
    {
      record = (ObywatelstwoQuestRecord) rec;
    }
    [MaxLength(NazwaLength), Required]
    [Dictionary("Obywatelstwo")]
    public string Nazwa
    {
      get
      {
        // Same lazy pattern in every getter: fetch only when no record is held, then read the
        // field.
        if (record == null) GetRecord();
        return record.Nazwa;
      }
      set
      {
        // Hooks run before trimming and validation, so a handler can rewrite the value and the
        // rewritten value is still trimmed and checked. For example, a handler that pads to 30
        // characters would make the setter throw.
        ObywatelstwoQuestSchema.NazwaBeforeEdit?.Invoke(this, ref value);
        // Only trailing whitespace is removed, so "Name  " is stored as "Name" while leading
        // spaces remain and count toward the limit.
        if (value != null) value = value.TrimEnd();
        // Nazwa is the only setter that rejects empty input. "   " trims to "" and throws
        // RequiredException, so the record's default of "" can only be left in place, never
        // assigned.
        if (String.IsNullOrEmpty(value))
          throw new RequiredException(this, nameof(Nazwa));
        // The check runs on the trimmed length: 22 characters plus trailing spaces pass, while 23
        // non-space characters throw ValueToLongException.
        if (value.Length > NazwaLength)
          throw new ValueToLongException(this, nameof(Nazwa), NazwaLength);
        // The record is written only after all checks pass, so a rejected value leaves the stored
        // field and the AfterEdit hooks untouched.
        GetEdit(record == null, false);
        record.Nazwa = value;
        ObywatelstwoQuestSchema.NazwaAfterEdit?.Invoke(this);
      }
    }
    public Date DataZmiany
    {
      get
      {
        if (record == null) GetRecord();
        return record.DataZmiany;
      }
      set
      {
        // Non-string setters skip normalisation and length checks. Whatever the hooks leave in
        // value is stored as is.
        ObywatelstwoQuestSchema.DataZmianyBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.DataZmiany = value;
        ObywatelstwoQuestSchema.DataZmianyAfterEdit?.Invoke(this);
      }
    }
    [MaxLength(PodstawaPrawnaZmianyLength)]
    public string PodstawaPrawnaZmiany
    {
      get
      {
        if (record == null) GetRecord();
        return record.PodstawaPrawnaZmiany;
      }
      set
      {
        ObywatelstwoQuestSchema.PodstawaPrawnaZmianyBeforeEdit?.Invoke(this, ref value);
        if (value != null) value = value.TrimEnd();
        // Unlike Nazwa, an empty string passes here and is stored.
        if (value.Length > PodstawaPrawnaZmianyLength)
          throw new ValueToLongException(this, nameof(PodstawaPrawnaZmiany), PodstawaPrawnaZmianyLength);
        GetEdit(record == null, false);
        record.PodstawaPrawnaZmiany = value;
        ObywatelstwoQuestSchema.PodstawaPrawnaZmianyAfterEdit?.Invoke(this);
      }
    }
    public Soneta.Kadry.PodstZdrowCudzoziemca PodstZdrowCudzoziemca
    {
      get
      {
        if (record == null) GetRecord();
        return record.PodstZdrowCudzoziemca;
      }
      set
      {
        ObywatelstwoQuestSchema.PodstZdrowCudzoziemcaBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.PodstZdrowCudzoziemca = value;
        ObywatelstwoQuestSchema.PodstZdrowCudzoziemcaAfterEdit?.Invoke(this);
      }
    }
    public Soneta.Kadry.KodRodzajNumeruPodatnika RodzajNumeruPodatnika
    {
      get
      {
        if (record == null) GetRecord();
        return record.RodzajNumeruPodatnika;
      }
      set
      {
        ObywatelstwoQuestSchema.RodzajNumeruPodatnikaBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.RodzajNumeruPodatnika = value;
        // Verifiers are queued only when the row's State is not Detached. Changing the field on a
        // detached row stores the value without queuing either check.
        if (State != RowState.Detached)
        {
          // Changing the taxpayer number kind queues two verifiers. Both casts require the runtime
          // type to be ObywatelstwoQuest or derived from it, otherwise InvalidCastException is
          // thrown after the record was already written.
          Session.Verifiers.Add(new RodzajDokuVeryfik((ObywatelstwoQuest)this));
          Session.Verifiers.Add(new NumerDokuVeryfik((ObywatelstwoQuest)this));
        }
        ObywatelstwoQuestSchema.RodzajNumeruPodatnikaAfterEdit?.Invoke(this);
      }
    }
    [MaxLength(NumerPodatnikaLength)]
    public string NumerPodatnika
    {
      get
      {
        if (record == null) GetRecord();
        return record.NumerPodatnika;
      }
      set
      {
        ObywatelstwoQuestSchema.NumerPodatnikaBeforeEdit?.Invoke(this, ref value);
        if (value != null) value = value.TrimEnd();
        if (value.Length > NumerPodatnikaLength)
          throw new ValueToLongException(this, nameof(NumerPodatnika), NumerPodatnikaLength);
        GetEdit(record == null, false);
        record.NumerPodatnika = value;
        // Queues a RodzajDokumVeryfik after every non-detached change of NumerPodatnika, so the
        // check runs against the stored value rather than the raw input.
        if (State != RowState.Detached) Session.Verifiers.Add(new RodzajDokumVeryfik((ObywatelstwoQuest)this));
        ObywatelstwoQuestSchema.NumerPodatnikaAfterEdit?.Invoke(this);
      }
    }
    /// <summary>
    /// Browsable(false) hides the property from component-model property listings, and Obsolete
    /// makes compiled references produce a warning. The setter still works the same way as the
    /// others.
    /// </summary>
    [Browsable(false), Obsolete()]
    [MaxLength(RodzajDokumentuLength)]
    [Dictionary("RodzajDokUbezp")]
    public string RodzajDokumentu
    {
      get
      {
        if (record == null) GetRecord();
        return record.RodzajDokumentu;
      }
      set
      {
        ObywatelstwoQuestSchema.RodzajDokumentuBeforeEdit?.Invoke(this, ref value);
        if (value != null) value = value.TrimEnd();
        if (value.Length > RodzajDokumentuLength)
          throw new ValueToLongException(this, nameof(RodzajDokumentu), RodzajDokumentuLength);
        GetEdit(record == null, false);
        record.RodzajDokumentu = value;
        ObywatelstwoQuestSchema.RodzajDokumentuAfterEdit?.Invoke(this);
      }
    }
    [Description("Kraj")]
    [MaxLength(KrajDokumentuLength)]
    [Dictionary("Kraj")]
    public string KrajDokumentu
    {
      get
      {
        if (record == null) GetRecord();
        return record.KrajDokumentu;
      }
      set
      {
        ObywatelstwoQuestSchema.KrajDokumentuBeforeEdit?.Invoke(this, ref value);
        if (value != null) value = value.TrimEnd();
        if (value.Length > KrajDokumentuLength)
          throw new ValueToLongException(this, nameof(KrajDokumentu), KrajDokumentuLength);
        GetEdit(record == null, false);
        record.KrajDokumentu = value;
        ObywatelstwoQuestSchema.KrajDokumentuAfterEdit?.Invoke(this);
      }
    }
    [Description("Kod kraju")]
    [MaxLength(KodKrajuDokumentuLength)]
    [Dictionary("Kraj")]
    public string KodKrajuDokumentu
    {
      get
      {
        if (record == null) GetRecord();
        return record.KodKrajuDokumentu;
      }
      set
      {
        ObywatelstwoQuestSchema.KodKrajuDokumentuBeforeEdit?.Invoke(this, ref value);
        // The limit is 2, so "AB " trims to "AB" and is accepted, while "ABC" throws.
        if (value != null) value = value.TrimEnd();
        if (value.Length > KodKrajuDokumentuLength)
          throw new ValueToLongException(this, nameof(KodKrajuDokumentu), KodKrajuDokumentuLength);
        GetEdit(record == null, false);
        record.KodKrajuDokumentu = value;
        // Only this string setter, besides NumerPodatnika, queues a verifier, here of type
        // RodzajDokuKrajVeryfik.
        if (State != RowState.Detached) Session.Verifiers.Add(new RodzajDokuKrajVeryfik((ObywatelstwoQuest)this));
        ObywatelstwoQuestSchema.KodKrajuDokumentuAfterEdit?.Invoke(this);
      }
    }
    public bool OgraniczonyObowiazekPodatkowy
    {
      get
      {
        if (record == null) GetRecord();
        return record.OgraniczonyObowiazekPodatkowy;
      }
      set
      {
        ObywatelstwoQuestSchema.OgraniczonyObowiazekPodatkowyBeforeEdit?.Invoke(this, ref value);
        GetEdit(record == null, false);
        record.OgraniczonyObowiazekPodatkowy = value;
        ObywatelstwoQuestSchema.OgraniczonyObowiazekPodatkowyAfterEdit?.Invoke(this);
      }
    }

    /// <summary>
    /// The base runs first, then the Nazwa verifier is queued, then the schema hook runs. Because
    /// the record default for Nazwa is "", a new row fails that verifier until a non-empty name is
    /// set.
    /// </summary>
    protected override void OnAdded()
    {
      base.OnAdded();
      Session.Verifiers.Add(new NazwaRequiredVerifier(this));
      ObywatelstwoQuestSchema.OnAdded?.Invoke(this);
    }

    /// <summary>
    /// The remaining lifecycle overrides all call the base first and then invoke the matching
    /// ObywatelstwoQuestSchema hook, if one is registered.
    /// </summary>
    protected override void OnLoaded()
    {
      base.OnLoaded();
      ObywatelstwoQuestSchema.OnLoaded?.Invoke(this);
    }

    protected override void OnEditing()
    {
      base.OnEditing();
      ObywatelstwoQuestSchema.OnEditing?.Invoke(this);
    }

    protected override void OnDeleting()
    {
      base.OnDeleting();
      ObywatelstwoQuestSchema.OnDeleting?.Invoke(this);
    }

    protected override void OnDeleted()
    {
      base.OnDeleted();
      ObywatelstwoQuestSchema.OnDeleted?.Invoke(this);
    }

    protected override void OnRepacked()
    {
      base.OnRepacked();
      ObywatelstwoQuestSchema.OnRepacked?.Invoke(this);
    }

    /// <summary>
    /// Deferred required check for Nazwa, named to the base by nameof(Nazwa).
    /// </summary>
    private class NazwaRequiredVerifier : RequiredVerifier
    {
      internal NazwaRequiredVerifier(IRow row)
          : base(row, nameof(Nazwa))
      {
      }

      /// <summary>
      /// Reads through the property getter, so it fetches the record if needed. Both null and ""
      /// count as invalid.
      /// </summary>
      protected override bool IsValid()
      {
        return !String.IsNullOrEmpty(((ObywatelstwoQuestRow) Row).Nazwa);
      }
    }
  }

  /// <summary>
  /// Field storage for ObywatelstwoQuestRow. String fields default to "" so getters on a fresh
  /// record return empty strings, not null.
  /// </summary>
  public sealed class ObywatelstwoQuestRecord : Record
  {
    [Required, MaxLength(ObywatelstwoQuestRow.NazwaLength)] public string Nazwa = "";
    public Date DataZmiany;
    [MaxLength(ObywatelstwoQuestRow.PodstawaPrawnaZmianyLength)] public string PodstawaPrawnaZmiany = "";
    public Soneta.Kadry.PodstZdrowCudzoziemca PodstZdrowCudzoziemca;
    public Soneta.Kadry.KodRodzajNumeruPodatnika RodzajNumeruPodatnika;
    [MaxLength(ObywatelstwoQuestRow.NumerPodatnikaLength)] public string NumerPodatnika = "";
    [MaxLength(ObywatelstwoQuestRow.RodzajDokumentuLength)] public string RodzajDokumentu = "";
    [MaxLength(ObywatelstwoQuestRow.KrajDokumentuLength)] public string KrajDokumentu = "";
    [MaxLength(ObywatelstwoQuestRow.KodKrajuDokumentuLength)] public string KodKrajuDokumentu = "";
    public bool OgraniczonyObowiazekPodatkowy;

    /// <summary>
    /// MemberwiseClone gives a shallow copy. Every field is a string, enum, bool or Date, and
    /// strings are immutable, so editing the clone's string fields does not change the source.
    /// </summary>
    public override Record Clone()
    {
      return (ObywatelstwoQuestRecord) MemberwiseClone();
    }

    /// <summary>
    /// Prefixes every name with divider, so the output begins with divider. With "," it yields
    /// ",Nazwa,DataZmiany,…,OgraniczonyObowiazekPodatkowy", which is ten names.
    /// </summary>
    [TranslateIgnore]
    public static void PrepareNames(StringBuilder names, string divider)
    {
      names.Append(divider);
      names.Append(nameof(Nazwa));
      names.Append(divider);
      names.Append(nameof(DataZmiany));
      names.Append(divider);
      names.Append(nameof(PodstawaPrawnaZmiany));
      names.Append(divider);
      names.Append(nameof(PodstZdrowCudzoziemca));
      names.Append(divider);
      names.Append(nameof(RodzajNumeruPodatnika));
      names.Append(divider);
      names.Append(nameof(NumerPodatnika));
      names.Append(divider);
      names.Append(nameof(RodzajDokumentu));
      names.Append(divider);
      names.Append(nameof(KrajDokumentu));
      names.Append(divider);
      names.Append(nameof(KodKrajuDokumentu));
      names.Append(divider);
      names.Append(nameof(OgraniczonyObowiazekPodatkowy));
    }

    /// <summary>
    /// Reads ten values positionally in the same order that PrepareNames lists them. Reordering or
    /// inserting a field here without matching changes there misaligns every later column.
    /// </summary>
    public override void Load(RecordReader creator)
    {
      Nazwa= creator.Read_string();
      DataZmiany= creator.Read_date();
      PodstawaPrawnaZmiany= creator.Read_string();
      // Enums are read as int and cast. An integer with no matching enum member is stored without
      // error as an undefined enum value.
      PodstZdrowCudzoziemca= (Soneta.Kadry.PodstZdrowCudzoziemca) creator.Read_int();
      RodzajNumeruPodatnika= (Soneta.Kadry.KodRodzajNumeruPodatnika) creator.Read_int();
      NumerPodatnika= creator.Read_string();
      RodzajDokumentu= creator.Read_string();
      KrajDokumentu= creator.Read_string();
      KodKrajuDokumentu= creator.Read_string();
      OgraniczonyObowiazekPodatkowy= creator.Read_boolean();
    }
  }

  public static partial class ObywatelstwoQuestSchema
  {
    /// <summary>
    /// Hook registry read by ObywatelstwoQuestRow's setters and lifecycle overrides. Each setter
    /// invokes its BeforeEdit field with ?., so a null field means no hook runs.
    /// </summary>
    internal static RowDelegate<ObywatelstwoQuestRow, string> NazwaBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> NazwaAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, Date> DataZmianyBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> DataZmianyAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, string> PodstawaPrawnaZmianyBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> PodstawaPrawnaZmianyAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.PodstZdrowCudzoziemca> PodstZdrowCudzoziemcaBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> PodstZdrowCudzoziemcaAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, Soneta.Kadry.KodRodzajNumeruPodatnika> RodzajNumeruPodatnikaBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> RodzajNumeruPodatnikaAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, string> NumerPodatnikaBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> NumerPodatnikaAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, string> RodzajDokumentuBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> RodzajDokumentuAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, string> KrajDokumentuBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> KrajDokumentuAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, string> KodKrajuDokumentuBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> KodKrajuDokumentuAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow, bool> OgraniczonyObowiazekPodatkowyBeforeEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> OgraniczonyObowiazekPodatkowyAfterEdit;
    internal static RowDelegate<ObywatelstwoQuestRow> OnLoaded;
    internal static RowDelegate<ObywatelstwoQuestRow> OnAdded;
    internal static RowDelegate<ObywatelstwoQuestRow> OnEditing;
    internal static RowDelegate<ObywatelstwoQuestRow> OnDeleting;
    internal static RowDelegate<ObywatelstwoQuestRow> OnDeleted;
    internal static RowDelegate<ObywatelstwoQuestRow> OnRepacked;

    /// <summary>
    /// Registration follows the same Delegate.Combine pattern as SentTextDeklarSchema. Each Add
    /// appends to the invocation list of the matching field.
    /// </summary>
    public static void AddNazwaBeforeEdit(RowDelegate<ObywatelstwoQuestRow, string> value) { NazwaBeforeEdit = (RowDelegate<ObywatelstwoQuestRow, string>) Delegate.Combine(NazwaBeforeEdit, value); }
    public static void AddNazwaAfterEdit(RowDelegate<ObywatelstwoQuestRow> value) { NazwaAfterEdit = (RowDelegate<ObywatelstwoQuestRow>) Delegate.Combine(NazwaAfterEdit, value); }
    public static void AddDataZmianyBeforeEdit(RowDelegate<ObywatelstwoQuestRow, Date> value) { DataZmianyBeforeEdit = (RowDelegate<ObywatelstwoQuestRow, Date>) Delegate.Combine(DataZmianyBeforeEdit, value); }
    public static void AddDataZmianyAfterEdit(RowDelegate<ObywatelstwoQuestRow> value) { DataZmianyAfterEdit = (RowDelegate<ObywatelstwoQuestRow>) Delegate.Combine(DataZmianyAfterEdit, value); }
    public static void AddPodstawaPrawnaZmianyBeforeEdit(RowDelegate<ObywatelstwoQuestRow, string> value) { PodstawaPrawnaZmianyBeforeEdit = (RowDelegate<ObywatelstwoQuestRow, string>) Delegate.Combine(PodstawaPrawnaZmianyBeforeEdit, value); }
  }
  #endregion
}

#endregion
}
