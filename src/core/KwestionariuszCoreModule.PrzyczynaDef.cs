/*
 * Links update reasons to questionnaire definitions: each row names one required reason and,
 * optionally, a definition. The record stores both as row references read by table name. The table
 * exposes two keys that group rows by reason (WgPrzyczynaAkt) or by definition (WgDefinicja). The
 * row loads its record on first use. A new row gets its reason in the constructor and has no
 * setter for it. Changing the definition re-sorts the row in the definition key, but only once the
 * row is attached.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
  public partial class KwestionariuszCoreModule : Soneta.Business.Module
  {
    #region PrzyczynyDef

    /// <summary>A reason allowed for a definition: the reason (its parent) and the definition.</summary>
    public sealed class PrzyczynaDefRecord : GuidedRecord
    {
      /// <summary>
      /// The reason is required: the row constructor that creates a new row throws when it is
      /// missing. The definition may stay null.
      /// </summary>
      [Required]
      [ParentTable("PrzyczynyAkt")]
      public IRow PrzyczynaAkt;
      [ParentTable("DefKwestionary")]
      public IRow Definicja;

      public override Record Clone()
      {
        PrzyczynaDefRecord r = (PrzyczynaDefRecord) this.MemberwiseClone();
        return (Record) r;
      }

      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        // These table names must match the ones the module registers its TableInfo objects under,
        // or the references cannot be resolved.
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        this.Definicja = creator.Read_Row("DefKwestionary");
      }
    }

    public abstract class PrzyczynaDefTable : GuidedTable
    {
      protected PrzyczynaDefTable()
      {
      }

      /// <summary>
      /// The session holds one key object per KeyInfo. The cast holds because that KeyInfo builds a
      /// PrzyczynaAktRelation.
      /// </summary>
      public PrzyczynaDefTable.PrzyczynaAktRelation WgPrzyczynaAkt => (PrzyczynaDefTable.PrzyczynaAktRelation) this.Session.Keys[KwestionariuszCoreModule.keyInfoPrzyczynaDefPrzyczynaAkt];

      public PrzyczynaDefTable.DefinicjaRelation WgDefinicja => (PrzyczynaDefTable.DefinicjaRelation) this.Session.Keys[KwestionariuszCoreModule.keyInfoPrzyczynaDefDefinicja];

      public IQueryable<PrzyczynaDef> AsQuery() => (IQueryable<PrzyczynaDef>) base.AsQuery<PrzyczynaDef>();

      public new PrzyczynaDef this[int id] => (PrzyczynaDef) base[id];

      /// <summary>
      /// The creator overload builds rows for loading, unlike the public path for new rows, which
      /// needs a reason.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) => (Row) new PrzyczynaDef(creator);

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("PrzyczynaAkt");
        names.Append(divider);
        names.Append("Definicja");
      }

      public class PrzyczynaAktRelation : Key<PrzyczynaDef>
      {
        internal PrzyczynaAktRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key data is the reason followed by the row ID, so rows of one reason are ordered by
        /// ID. This matches the KeyFields PrzyczynaAkt, ID.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((PrzyczynaDefRecord) rec).PrzyczynaAkt,
          (object) row.ID
        };

        /// <summary>
        /// Returns only the rows whose reason is the given one.
        /// </summary>
        public SubTable<PrzyczynaDef> this[PrzyczynaAkt przyczynaakt] => new SubTable<PrzyczynaDef>((SubTable) this, (object) przyczynaakt);
      }

      public class DefinicjaRelation : Key<PrzyczynaDef>
      {
        internal DefinicjaRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((PrzyczynaDefRecord) rec).Definicja,
          (object) row.ID
        };

        public SubTable<PrzyczynaDef> this[DefKwestionariusza definicja] => new SubTable<PrzyczynaDef>((SubTable) this, (object) definicja);
      }
    }

    [Caption("Przyczyna aktualizacji definicji")]
    public abstract class PrzyczynaDefRow : GuidedRow
    {
      private PrzyczynaDefRecord record;

      protected override void AssignRecord(Record rec) => this.record = (PrzyczynaDefRecord) rec;

      /// <summary>
      /// Used for loaded rows; base(false) marks the row as not new, and the creator itself is not
      /// used here.
      /// </summary>
      protected PrzyczynaDefRow(RowCreator creator)
        : base(false)
      {
      }

      /// <summary>
      /// Builds a new row. A null reason is rejected before the record is touched. GetRecord makes
      /// the record exist before the reason is stored in it.
      /// </summary>
      protected PrzyczynaDefRow([Required] PrzyczynaAkt przyczynaakt)
        : base(true)
      {
        if (przyczynaakt == null)
          throw new RequiredException(this, "PrzyczynaAkt");
        this.GetRecord();
        this.record.PrzyczynaAkt = przyczynaakt;
      }

      [Caption("Przyczyna aktualizacji")]
      [Required]
      public PrzyczynaAkt PrzyczynaAkt
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (PrzyczynaAkt) this.GetRowReference(ref this.record.PrzyczynaAkt);
        }
      }

      [Caption("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (DefKwestionariusza) this.GetRowReference(ref this.record.Definicja);
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.Definicja = value;
          // A detached row is not in the key yet, so only attached rows need their position in the
          // definition key refreshed.
          if (this.State != RowState.Detached)
            this.ResyncSet(KwestionariuszCoreModule.keyInfoPrzyczynaDefDefinicja);
        }
      }

      [Browsable(false)]
      public new PrzyczynyDef Table => (PrzyczynyDef) base.Table;

      protected override Row PrimaryRow => null;

      protected override Soneta.Business.App.TableInfo TableInfo => KwestionariuszCoreModule.PrzyczynyDefTableInfo;
    }

    #endregion PrzyczynyDef
  }
}
