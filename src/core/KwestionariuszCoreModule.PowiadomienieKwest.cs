/*
 * Stores notification settings of questionnaire definitions. Each row belongs to one
 * DefKwestionariusza and holds a workflow step, a recipient kind, a block flag, a subject, a body,
 * an HR address and a PDF flag. The record reads its columns in the order PrepareNames lists them,
 * and the DefinicjaRelation key groups rows by definition with the row ID as second key part, so a
 * definition's notifications are reached as a SubTable. A new row takes its definition in the
 * constructor and keeps it, as Definicja has no setter; rows created by the table use the
 * RowCreator constructor instead.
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
    #region PowiadomKwest

    /// <summary>Notification setting of a definition for one workflow step and one recipient.</summary>
    public sealed class PowiadomienieKwestRecord : GuidedRecord
    {
      /// <summary>
      /// Required parent reference into DefKwestionary; only the row constructor and Load assign
      /// it.
      /// </summary>
      [Required]
      [ParentTable("DefKwestionary")]
      public IRow Definicja;
      public KrokiKwestWorkflow Krok;
      public OperatorKwestWorkflow Operator;
      public bool Zablokowana;
      [MaxLength(255)]
      public string Temat = "";
      public MemoText Tresc;
      [MaxLength(255)]
      public string AdresEmailHr = "";
      public bool CzyZalacznikPdf;

      /// <summary>
      /// Shallow copy, plus a separate Clone of Tresc when it is set; Definicja keeps the same
      /// reference in both records.
      /// </summary>
      public override Record Clone()
      {
        PowiadomienieKwestRecord r = (PowiadomienieKwestRecord) this.MemberwiseClone();
        if (this.Tresc != null)
          r.Tresc = this.Tresc.Clone();
        return (Record) r;
      }

      /// <summary>
      /// Tresc is not read here and stays null until its getter creates it; the other columns
      /// follow the order of PrepareNames.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Krok = (KrokiKwestWorkflow) creator.Read_int();
        this.Operator = (OperatorKwestWorkflow) creator.Read_int();
        this.Zablokowana = creator.Read_boolean();
        this.Temat = creator.Read_string();
        this.AdresEmailHr = creator.Read_string();
        this.CzyZalacznikPdf = creator.Read_boolean();
      }
    }

    public abstract class PowiadomienieKwestTable : GuidedTable
    {
      protected PowiadomienieKwestTable()
      {
      }

      /// <summary>
      /// Key instance grouping notifications by definition, taken from the session's keys.
      /// </summary>
      public PowiadomienieKwestTable.DefinicjaRelation WgDefinicja => (PowiadomienieKwestTable.DefinicjaRelation) this.Session.Keys[KwestionariuszCoreModule.keyInfoPowiadomienieKwestDefinicja];

      public IQueryable<dorbenor.kwestionariusze.Model.PowiadomienieKwest> AsQuery() => (IQueryable<dorbenor.kwestionariusze.Model.PowiadomienieKwest>) base.AsQuery<dorbenor.kwestionariusze.Model.PowiadomienieKwest>();

      public new dorbenor.kwestionariusze.Model.PowiadomienieKwest this[int id] => (dorbenor.kwestionariusze.Model.PowiadomienieKwest) base[id];

      /// <summary>
      /// Unlike DefKwestionariusza, this row type is built with the RowCreator argument, which
      /// selects the constructor that sets no values.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) => (Row) new dorbenor.kwestionariusze.Model.PowiadomienieKwest(creator);

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Divider-first layout: with divider "," the text starts ",Guid,Definicja,Krok"; Tresc is
        // not listed.
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Definicja");
        names.Append(divider);
        names.Append("Krok");
        names.Append(divider);
        names.Append("Operator");
        names.Append(divider);
        names.Append("Zablokowana");
        names.Append(divider);
        names.Append("Temat");
        names.Append(divider);
        names.Append("AdresEmailHr");
        names.Append(divider);
        names.Append("CzyZalacznikPdf");
      }

      public class DefinicjaRelation : Key<dorbenor.kwestionariusze.Model.PowiadomienieKwest>
      {
        internal DefinicjaRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key value is (Definicja, ID): rows of one definition share the first part and the
        /// row ID tells them apart, e.g. definition D with rows 5 and 9 gives (D, 5) and (D, 9).
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((PowiadomienieKwestRecord) rec).Definicja,
          (object) row.ID
        };

        /// <summary>
        /// Returns a SubTable of this key restricted to the given definition, the way to list the
        /// notifications of one definition.
        /// </summary>
        public SubTable<dorbenor.kwestionariusze.Model.PowiadomienieKwest> this[DefKwestionariusza definicja] => new SubTable<dorbenor.kwestionariusze.Model.PowiadomienieKwest>((SubTable) this, (object) definicja);
      }
    }

    [Caption("Powiadomienie kwestionariusza")]
    public abstract class PowiadomienieKwestRow : GuidedRow
    {
      private PowiadomienieKwestRecord record;
      public const int TematLength = 255;
      public const int AdresEmailHrLength = 255;

      protected override void AssignRecord(Record rec) => this.record = (PowiadomienieKwestRecord) rec;

      /// <summary>
      /// Used when the table creates a row; it passes false to the base constructor, where the
      /// other constructor passes true, and assigns nothing.
      /// </summary>
      protected PowiadomienieKwestRow(RowCreator creator)
        : base(false)
      {
      }

      /// <summary>
      /// For a new notification: a null definition throws RequiredException before any record is
      /// touched. Otherwise GetRecord supplies the record and the definition is written straight
      /// into it, since the property has no setter.
      /// </summary>
      protected PowiadomienieKwestRow([Required] DefKwestionariusza definicja)
        : base(true)
      {
        if (definicja == null)
          throw new RequiredException(this, "Definicja");
        this.GetRecord();
        this.record.Definicja = definicja;
      }

      [Caption("Definicja kwestionariusza")]
      [Required]
      public DefKwestionariusza Definicja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // Read-only after construction; GetRowReference resolves the stored IRow, which is cast
          // to DefKwestionariusza.
          return (DefKwestionariusza) this.GetRowReference(ref this.record.Definicja);
        }
      }

      [Caption("Krok")]
      public KrokiKwestWorkflow Krok
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Krok;
        }
        set
        {
          // Step and recipient are enums stored without checks; no key depends on them, so there
          // is no ResyncSet.
          this.GetEdit(this.record == null, false);
          this.record.Krok = value;
        }
      }

      [Caption("Odbiorca")]
      public OperatorKwestWorkflow Operator
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Operator;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.Operator = value;
        }
      }

      [Caption("Zablokowana")]
      public bool Zablokowana
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Zablokowana;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.Zablokowana = value;
        }
      }

      [Caption("Temat")]
      [MaxLength(PowiadomienieKwestRow.TematLength)]
      public string Temat
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Temat;
        }
        set
        {
          // The subject is trimmed at the end before the 255-character check; the AdresEmailHr
          // setter below follows the same rule.
          if (value != null)
            value = value.TrimEnd();
          // An over-long subject throws before GetEdit, leaving the stored subject unchanged; null
          // counts as length 0.
          if ((value ?? "").Length > TematLength)
            throw new ValueToLongException(this, "Temat", TematLength);
          this.GetEdit(this.record == null, false);
          this.record.Temat = value;
        }
      }

      [Caption("Treść")]
      public MemoText Tresc
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // The body memo is created on first read under the column name Tresc and reused after
          // that.
          if (this.record.Tresc == null)
            this.record.Tresc = this.CreateMemoText("Tresc");
          return this.record.Tresc;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          // The given MemoText is stored as is; a null assigned here is replaced by a new memo on
          // the next read.
          this.record.Tresc = value;
        }
      }

      [Caption("Adres e-mail HR")]
      [MaxLength(PowiadomienieKwestRow.AdresEmailHrLength)]
      public string AdresEmailHr
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.AdresEmailHr;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > AdresEmailHrLength)
            throw new ValueToLongException(this, "AdresEmailHr", AdresEmailHrLength);
          this.GetEdit(this.record == null, false);
          this.record.AdresEmailHr = value;
        }
      }

      [Caption("Załącznik PDF")]
      public bool CzyZalacznikPdf
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.CzyZalacznikPdf;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.CzyZalacznikPdf = value;
        }
      }

      /// <summary>
      /// Hidden from property browsing; exposes the owning table cast to PowiadomKwest.
      /// </summary>
      [Browsable(false)]
      public new PowiadomKwest Table => (PowiadomKwest) base.Table;

      protected override Row PrimaryRow => null;

      /// <summary>
      /// Binds the row to the module's PowiadomKwestTableInfo.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo => KwestionariuszCoreModule.PowiadomKwestTableInfo;
    }

    #endregion PowiadomKwest
  }
}
