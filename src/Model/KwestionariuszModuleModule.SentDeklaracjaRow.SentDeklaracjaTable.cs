/*
 * Defines the storage-facing pair for sent declarations. An abstract row exposes a
 * SentDeklaracjaRecord through typed properties, and an abstract table serves those rows by id or
 * Guid and exposes four keys. Every getter loads the record lazily on first use. Every setter runs
 * the matching SentDeklaracjaSchema BeforeEdit handlers, opens the record for editing, stores the
 * value and then runs the AfterEdit handlers. Data and Deklaracja have no setters and are assigned
 * only in the checked constructor, so they stay fixed after creation. Each key builds its data
 * from one field plus the row ID, and its indexer returns a subtable filtered by that field.
 */
using System;
using System.Linq;
using Soneta.Business;
using dorbenor.kwestionariusze.enums;
using Soneta.Deklaracje;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Model
{
  #region SentDeklaracja

  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {
    [Caption("Wyslana deklaracje do pracownikow ")]
    public abstract partial class SentDeklaracjaRow : GuidedRow
    {
      /// <summary>
      /// Backing record. It stays null until AssignRecord or GetRecord supplies it, which is why
      /// every accessor checks it before use.
      /// </summary>
      private SentDeklaracjaRecord record;

      /// <summary>
      /// Receives the record from the framework. The cast throws InvalidCastException if a record
      /// of any other type is passed in.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        this.record = (SentDeklaracjaRecord)rec;
      }

      /// <summary>
      /// Used when the table materialises rows through CreateRow. It passes false to the base,
      /// while the constructor below for new rows passes true.
      /// </summary>
      protected SentDeklaracjaRow(RowCreator creator) : base(false) { }
      /// <summary>
      /// Both checks run before GetRecord, so a Date.MinValue date or a null declaration throws
      /// RequiredException before any record is obtained. GetRecord must come before the two
      /// assignments, because record is still null at that point.
      /// </summary>
      protected SentDeklaracjaRow([Required] Date data, [Required] Deklaracja deklaracja) : base(true)
      {
        if (data == Date.MinValue) throw new RequiredException(this, "Data");
        if (deklaracja == null) throw new RequiredException(this, "Deklaracja");
        GetRecord();
        this.record.Data = data;
        this.record.Deklaracja = deklaracja;
      }
      /// <summary>
      /// Returns null, so this row reports no primary row.
      /// </summary>
      protected override Row PrimaryRow { get { return (Row)null; } }
      [Caption("Data wygenerowania")]
      [System.ComponentModel.Category("Ogólne")]
      [Required]
      public Date Data
      {
        get
        {
          // Lazy load: the first read of any property fetches the record, and later reads reuse
          // it.
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          return this.record.Data;
        }
      }

      [System.ComponentModel.Description("Deklaracja przeznaczona do wyslania")]
      [Caption("Deklaracja")]
      [System.ComponentModel.Category("Ogólne")]
      [Required]
      public Soneta.Deklaracje.Deklaracja Deklaracja
      {
        get
        {
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          // The stored reference is passed by ref, so the helper works on the field inside the
          // record itself rather than on a copy of it.
          return (Soneta.Deklaracje.Deklaracja)this.GetRowReference(ref this.record.Deklaracja);
        }
      }

      [Caption("Pracownik")]
      [System.ComponentModel.Category("Ogólne")]
      public Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
        }
        set
        {
          // A BeforeEdit handler receives value by ref and can replace it before it is stored.
          // GetEdit is told whether the record has not been loaded yet.
          SentDeklaracjaSchema.PracownikBeforeEdit?.Invoke((SentDeklaracja)this, ref value);
          base.GetEdit((SentDeklaracjaRecord)null == this.record, false);
          this.record.Pracownik = value;
          // Pracownik is the first key value of both PracownikRelation and WgPracownikaKey, so
          // both keys are resynced after a change. Detached rows skip the resync.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(keyInfoSentDeklaracjaPracownik);
            this.ResyncSet(keyInfoSentDeklaracjaWgPracownika);
          }
          SentDeklaracjaSchema.PracownikAfterEdit?.Invoke((SentDeklaracja)this);
        }
      }

      [System.ComponentModel.Description("Data pierwszego wyslania")]
      [Caption("Data pierwszego wyslania")]
      [System.ComponentModel.Category("Ogólne")]
      public DateTime DataPierwszegoWyslania
      {
        get
        {
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          return this.record.DataPierwszegoWyslania;
        }
        set
        {
          // This uses the same edit sequence as Pracownik, but no key is built from this field, so
          // no resync follows.
          SentDeklaracjaSchema.DataPierwszegoWyslaniaBeforeEdit?.Invoke((SentDeklaracja)this, ref value);
          base.GetEdit((SentDeklaracjaRecord)null == this.record, false);
          this.record.DataPierwszegoWyslania = value;
          SentDeklaracjaSchema.DataPierwszegoWyslaniaAfterEdit?.Invoke((SentDeklaracja)this);
        }
      }

      [System.ComponentModel.Description("Data ostatniego wyslania")]
      [Caption("Data ostatniego wyslania")]
      [System.ComponentModel.Category("Ogólne")]
      public DateTime DataOstatniegoWyslania
      {
        get
        {
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          return this.record.DataOstatniegoWyslania;
        }
        set
        {
          SentDeklaracjaSchema.DataOstatniegoWyslaniaBeforeEdit?.Invoke((SentDeklaracja)this, ref value);
          base.GetEdit((SentDeklaracjaRecord)null == this.record, false);
          this.record.DataOstatniegoWyslania = value;
          SentDeklaracjaSchema.DataOstatniegoWyslaniaAfterEdit?.Invoke((SentDeklaracja)this);
        }
      }

      [System.ComponentModel.Description("Status wyslania deklaracji")]
      [Caption("Status wyslania deklaracji")]
      [System.ComponentModel.Category("Ogólne")]
      public StatusWyslaniaDeklaracji StatusWyslaniaDeklaracji
      {
        get
        {
          if ((SentDeklaracjaRecord)null == this.record) this.GetRecord();
          return this.record.StatusWyslaniaDeklaracji;
        }
        set
        {
          // Status edits also trigger no resync. The enum value is stored as it stands after the
          // BeforeEdit handlers have run.
          SentDeklaracjaSchema.StatusWyslaniaDeklaracjiBeforeEdit?.Invoke((SentDeklaracja)this, ref value);
          base.GetEdit((SentDeklaracjaRecord)null == this.record, false);
          this.record.StatusWyslaniaDeklaracji = value;
          SentDeklaracjaSchema.StatusWyslaniaDeklaracjiAfterEdit?.Invoke((SentDeklaracja)this);
        }
      }
    }

    /// <summary>
    /// Typed wrapper over GuidedTable. Its keys are looked up in the session by their key infos,
    /// and its casts narrow base results to SentDeklaracja.
    /// </summary>
    public abstract class SentDeklaracjaTable : GuidedTable
    {
      protected SentDeklaracjaTable()
      {
      }

      /// <summary>
      /// Each key property reads the instance the session holds for that key info. Nothing is built
      /// here, so repeated calls return whatever the session holds.
      /// </summary>
      public SentDeklaracjaTable.DeklaracjaRelation WgDeklaracja { get { return (SentDeklaracjaTable.DeklaracjaRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoSentDeklaracjaDeklaracja]; } }
      public SentDeklaracjaTable.PracownikRelation WgPracownik { get { return (SentDeklaracjaTable.PracownikRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoSentDeklaracjaPracownik]; } }
      public SentDeklaracjaTable.WgDataKey WgData { get { return (SentDeklaracjaTable.WgDataKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoSentDeklaracjaWgData]; } }
      public SentDeklaracjaTable.WgPracownikaKey WgPracownika { get { return (SentDeklaracjaTable.WgPracownikaKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoSentDeklaracjaWgPracownika]; } }
      public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }

      public IQueryable<SentDeklaracja> AsQuery()
      {
        return base.AsQuery<SentDeklaracja>();
      }

      /// <summary>
      /// The indexers delegate to the base and cast the result. The id-array form returns a typed
      /// array.
      /// </summary>
      public new SentDeklaracja this[Int32 id] { get { return (SentDeklaracja)base[id]; } }

      public new SentDeklaracja[] this[Int32[] ids] { get { return (SentDeklaracja[])base[ids]; } }

      public new SentDeklaracja this[Guid guid] { get { return (SentDeklaracja)base[guid]; } }

      /// <summary>
      /// Every row this table creates is a SentDeklaracja built from the creator, which reaches the
      /// RowCreator constructor.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return (Row)new SentDeklaracja(creator);
      }

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
      {
        // Each name is preceded by the divider. For example, the divider "," produces
        // ",Guid,Data,Deklaracja" and so on.
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("Deklaracja");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("DataPierwszegoWyslania");
        names.Append(divider);
        names.Append("DataOstatniegoWyslania");
        names.Append(divider);
        names.Append("StatusWyslaniaDeklaracji");
        names.Append(divider);
        names.Append("SposobHaslowania");
      }

      public class DeklaracjaRelation : Key<SentDeklaracja>
      {
        internal DeklaracjaRelation(Soneta.Business.Table table) : base(table) { }

        /// <summary>
        /// Key data is [Deklaracja, ID]. The ID component distinguishes rows that share the same
        /// declaration.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]
          {
            (object)((SentDeklaracjaRecord) rec).Deklaracja,
            (object) row.ID
          };
        }

        /// <summary>
        /// Returns a subtable of the rows whose first key value equals the given declaration.
        /// </summary>
        public SubTable<SentDeklaracja> this[Soneta.Deklaracje.Deklaracja deklaracja] { get { return new SubTable<SentDeklaracja>((SubTable)this, (object)deklaracja); } }
      }

      public class PracownikRelation : Key<SentDeklaracja>
      {
        internal PracownikRelation(Soneta.Business.Table table) : base(table) { }

        /// <summary>
        /// Same data layout as WgPracownikaKey: Pracownik first, then ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]
          {
            (object)((SentDeklaracjaRecord) rec).Pracownik,
            (object) row.ID
          };
        }

        public SubTable<SentDeklaracja> this[Soneta.Kadry.Pracownik pracownik] { get { return new SubTable<SentDeklaracja>((SubTable)this, (object)pracownik); } }
      }

      public class WgDataKey : Key<SentDeklaracja>
      {
        internal WgDataKey(Soneta.Business.Table table) : base(table) { }

        /// <summary>
        /// Key data is [Data, ID]. Two rows generated on the same date still differ by their ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]
          {
            (object)((SentDeklaracjaRecord) rec).Data,
            (object) row.ID
          };
        }

        /// <summary>
        /// A Date.MinValue filter matches no row created through the checked constructor, because
        /// that constructor rejects that date.
        /// </summary>
        public SubTable<SentDeklaracja> this[Date data] { get { return new SubTable<SentDeklaracja>((SubTable)this, (object)data); } }
      }

      public class WgPracownikaKey : Key<SentDeklaracja>
      {
        internal WgPracownikaKey(Soneta.Business.Table table) : base(table) { }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2]
          {
            (object)((SentDeklaracjaRecord) rec).Pracownik,
            (object) row.ID
          };
        }

        /// <summary>
        /// Returns a subtable of the rows whose employee equals the given one. This is the same
        /// filter PracownikRelation offers.
        /// </summary>
        public SubTable<SentDeklaracja> this[Soneta.Kadry.Pracownik pracownik] { get { return new SubTable<SentDeklaracja>((SubTable)this, (object)pracownik); } }
      }
    }


    #endregion SentDeklaracja
  }
}
