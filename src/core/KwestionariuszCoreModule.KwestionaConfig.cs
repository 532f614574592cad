/*
 * Stores the questionnaire module settings: one WielkoscLiter enum value, two flags, a link text
 * and two references to rows of the SzablonyEmail table. KwestionaConfigRecord holds the values
 * and reads them in the order KwestionaConfigTable.PrepareNames names them. KwestionaConfigTable
 * creates the KwestionaConfig rows. KwestionaConfigRow exposes each value, loading the record on
 * read and calling GetEdit before each write. The table defines no keys, so rows are reached by ID
 * or through AsQuery.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Types;
using Soneta.CRM;
using Soneta.Business.Db;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
  public partial class KwestionariuszCoreModule : Soneta.Business.Module
  {
    #region KwestConfig

    /// <summary>Module configuration; only the first row of the table is used.</summary>
    public sealed class KwestionaConfigRecord : GuidedRecord
    {
      public WielkoscLiter WielkoscLiter;
      public bool WylaczStarePowiadomienia;
      public bool ZaswiadZatPrzyRazWRoku;
      [MaxLength(255)]
      public string LinkArtykolZgodaWysylkiDekl = "";
      [ParentTable("SzablonyEmail")]
      public IRow SzablonSentDeklaracjaPIT;
      [ParentTable("SzablonyEmail")]
      public IRow SzablonSentDeklaracjaIMIR;

      /// <summary>
      /// MemberwiseClone is all this record needs: it has no MemoText fields, and the two template
      /// fields are references, so the copy points at the same template rows.
      /// </summary>
      public override Record Clone()
      {
        KwestionaConfigRecord r = (KwestionaConfigRecord) this.MemberwiseClone();
        return (Record) r;
      }

      /// <summary>
      /// Reads Guid, the enum as an int, both flags, the link, then the PIT and IMIR template
      /// references, the same sequence PrepareNames lists; the reader calls are positional.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.WielkoscLiter = (WielkoscLiter) creator.Read_int();
        this.WylaczStarePowiadomienia = creator.Read_boolean();
        this.ZaswiadZatPrzyRazWRoku = creator.Read_boolean();
        this.LinkArtykolZgodaWysylkiDekl = creator.Read_string();
        this.SzablonSentDeklaracjaPIT = creator.Read_Row("SzablonyEmail");
        this.SzablonSentDeklaracjaIMIR = creator.Read_Row("SzablonyEmail");
      }
    }

    public abstract class KwestionaConfigTable : GuidedTable
    {
      protected KwestionaConfigTable()
      {
      }

      /// <summary>
      /// With no key properties on this table, AsQuery and the ID indexer are the ways to reach
      /// rows.
      /// </summary>
      public IQueryable<KwestionaConfig> AsQuery() => (IQueryable<KwestionaConfig>) base.AsQuery<KwestionaConfig>();

      public new KwestionaConfig this[int id] => (KwestionaConfig) base[id];

      protected override Row CreateRow(RowCreator creator) => (Row) new KwestionaConfig();

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Divider-first layout as in the other tables: with divider "," the text starts
        // ",Guid,WielkoscLiter".
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("WielkoscLiter");
        names.Append(divider);
        names.Append("WylaczStarePowiadomienia");
        names.Append(divider);
        names.Append("ZaswiadZatPrzyRazWRoku");
        names.Append(divider);
        names.Append("LinkArtykolZgodaWysylkiDekl");
        names.Append(divider);
        names.Append("SzablonSentDeklaracjaPIT");
        names.Append(divider);
        names.Append("SzablonSentDeklaracjaIMIR");
      }
    }

    [Caption("Konfiguracja kwestionariuszy")]
    public abstract class KwestionaConfigRow : GuidedRow
    {
      /// <summary>
      /// Backing record; each getter calls GetRecord while it is null.
      /// </summary>
      private KwestionaConfigRecord record;
      public const int LinkArtykolZgodaWysylkiDeklLength = 255;

      protected override void AssignRecord(Record rec) => this.record = (KwestionaConfigRecord) rec;

      protected KwestionaConfigRow()
        : base(true)
      {
      }

      [Caption("Wielkość liter")]
      public WielkoscLiter WielkoscLiter
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.WielkoscLiter;
        }
        set
        {
          // Setters enter edit mode through GetEdit before writing; enum and bool values are
          // stored without checks.
          this.GetEdit(this.record == null, false);
          this.record.WielkoscLiter = value;
        }
      }

      [Caption("Wyłącz stare powiadomienia")]
      public bool WylaczStarePowiadomienia
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.WylaczStarePowiadomienia;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.WylaczStarePowiadomienia = value;
        }
      }

      [Caption("Zaświadczenie o zatrudnieniu (przywilej) raz w roku")]
      public bool ZaswiadZatPrzyRazWRoku
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.ZaswiadZatPrzyRazWRoku;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.ZaswiadZatPrzyRazWRoku = value;
        }
      }

      [Caption("Link do artykułu o zgodzie na wysyłkę deklaracji")]
      [MaxLength(KwestionaConfigRow.LinkArtykolZgodaWysylkiDeklLength)]
      public string LinkArtykolZgodaWysylkiDekl
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.LinkArtykolZgodaWysylkiDekl;
        }
        set
        {
          // Trailing whitespace is removed first, so a link of 256 characters passes only if
          // trimming brings it down to 255.
          if (value != null)
            value = value.TrimEnd();
          // A value still too long throws ValueToLongException before GetEdit, and the stored link
          // is not changed.
          if ((value ?? "").Length > LinkArtykolZgodaWysylkiDeklLength)
            throw new ValueToLongException(this, "LinkArtykolZgodaWysylkiDekl", LinkArtykolZgodaWysylkiDeklLength);
          this.GetEdit(this.record == null, false);
          this.record.LinkArtykolZgodaWysylkiDekl = value;
        }
      }

      [Caption("Szablon e-mail wysyłki PIT-11")]
      public SzablonEmail SzablonSentDeklaracjaPIT
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // Resolves the stored SzablonyEmail reference through GetRowReference and casts the
          // result to SzablonEmail.
          return (SzablonEmail) this.GetRowReference(ref this.record.SzablonSentDeklaracjaPIT);
        }
        set
        {
          this.GetEdit(this.record == null, false);
          // No ResyncSet follows this write, since the table has no keys to update.
          this.record.SzablonSentDeklaracjaPIT = value;
        }
      }

      [Caption("Szablon e-mail wysyłki ZUS IMIR")]
      public SzablonEmail SzablonSentDeklaracjaIMIR
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (SzablonEmail) this.GetRowReference(ref this.record.SzablonSentDeklaracjaIMIR);
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.SzablonSentDeklaracjaIMIR = value;
        }
      }

      /// <summary>
      /// Hidden from property browsing; exposes the owning table cast to KwestConfig.
      /// </summary>
      [Browsable(false)]
      public new KwestConfig Table => (KwestConfig) base.Table;

      protected override Row PrimaryRow => null;

      /// <summary>
      /// Binds the row to the module's KwestConfigTableInfo.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo => KwestionariuszCoreModule.KwestConfigTableInfo;
    }

    #endregion KwestConfig
  }
}
