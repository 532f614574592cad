/*
 * Keeps a dictionary of update reasons, each holding a guid plus a Polish and an English name of
 * up to 80 characters. The record holds the stored values, the table creates PrzyczynaAkt rows and
 * lists the column names, and the row loads its record on first use and checks edits before
 * writing them. Load reads the fields in the same order PrepareNames lists the columns: Guid,
 * Nazwa, NazwaEN.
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
    #region PrzyczynyAkt

    /// <summary>Stored fields of an update reason.</summary>
    public sealed class PrzyczynaAktRecord : GuidedRecord
    {
      [MaxLength(80)]
      public string Nazwa = "";
      [MaxLength(80)]
      public string NazwaEN = "";

      public override Record Clone()
      {
        // A shallow copy is enough because the fields are a Guid and two immutable strings, so the
        // clone never shares mutable state with the original.
        PrzyczynaAktRecord r = (PrzyczynaAktRecord) this.MemberwiseClone();
        return (Record) r;
      }

      public override void Load(RecordReader creator)
      {
        // The reads follow the stored column order, so swapping two of them would put each name
        // into the other field.
        this.Guid = creator.Read_guid();
        this.Nazwa = creator.Read_string();
        this.NazwaEN = creator.Read_string();
      }
    }

    public abstract class PrzyczynaAktTable : GuidedTable
    {
      protected PrzyczynaAktTable()
      {
      }

      public IQueryable<PrzyczynaAkt> AsQuery() => (IQueryable<PrzyczynaAkt>) base.AsQuery<PrzyczynaAkt>();

      public new PrzyczynaAkt this[int id] => (PrzyczynaAkt) base[id];

      /// <summary>
      /// Every row this table builds is a PrzyczynaAkt, which is what lets the indexer above cast
      /// its result.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) => (Row) new PrzyczynaAkt();

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Nazwa");
        names.Append(divider);
        names.Append("NazwaEN");
      }
    }

    [Caption("Przyczyna aktualizacji")]
    public abstract class PrzyczynaAktRow : GuidedRow
    {
      private PrzyczynaAktRecord record;
      public const int NazwaLength = 80;
      public const int NazwaENLength = 80;

      protected override void AssignRecord(Record rec) => this.record = (PrzyczynaAktRecord) rec;

      protected PrzyczynaAktRow()
        : base(true)
      {
      }

      [Caption("Nazwa")]
      [MaxLength(PrzyczynaAktRow.NazwaLength)]
      public string Nazwa
      {
        get
        {
          // The record is fetched only on first access and then kept in the field.
          if (this.record == null)
            this.GetRecord();
          return this.record.Nazwa;
        }
        set
        {
          // Trailing spaces are dropped before the length check: an 82-character value ending in
          // two spaces is stored as 80 characters and passes. A null value counts as length 0 and
          // is stored as null.
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > NazwaLength)
            throw new ValueToLongException(this, "Nazwa", NazwaLength);
          // GetEdit must come before the assignment, and it is told whether the record still has
          // to be loaded.
          this.GetEdit(this.record == null, false);
          this.record.Nazwa = value;
        }
      }

      [Caption("Nazwa (EN)")]
      [MaxLength(PrzyczynaAktRow.NazwaENLength)]
      public string NazwaEN
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaEN;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > NazwaENLength)
            throw new ValueToLongException(this, "NazwaEN", NazwaENLength);
          this.GetEdit(this.record == null, false);
          this.record.NazwaEN = value;
        }
      }

      [Browsable(false)]
      public new PrzyczynyAkt Table => (PrzyczynyAkt) base.Table;

      protected override Row PrimaryRow => null;

      protected override Soneta.Business.App.TableInfo TableInfo => KwestionariuszCoreModule.PrzyczynyAktTableInfo;
    }

    #endregion PrzyczynyAkt
  }
}
