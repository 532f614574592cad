/*
 * Defines the storage record, table and row layers for questionnaire definitions in the Soneta
 * business module. DefKwestionariuszaRecord holds the column values, copies itself with Clone and
 * fills itself from a RecordReader. It reads the columns in the order
 * DefKwestionariuszaTable.PrepareNames lists them. The table creates rows and exposes two lookup
 * keys, one on the trimmed Symbol and one on the linked workflow definition. DefKwestionariuszaRow
 * wraps one record: each getter calls GetRecord while no record is assigned, and each setter calls
 * GetEdit before it writes, while the Symbol and DefWfWorkflow setters also resync their key for
 * attached rows.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Types;
using Soneta.Core;
using Soneta.Workflow;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
  public partial class KwestionariuszCoreModule : Soneta.Business.Module
  {
    #region DefKwestionary

    /// <summary>Stored fields of a questionnaire definition; Numeracja and the memo fields are created on first read.</summary>
    public sealed class DefKwestionariuszaRecord : GuidedRecord
    {
      /// <summary>
      /// The WgSymbolKey key is built on this column after TrimEnd, and the Symbol row setter caps
      /// it at SymbolLength (20) characters.
      /// </summary>
      [MaxLength(20)]
      public string Symbol = "";
      [MaxLength(80)]
      public string Nazwa = "";
      public TypyWidocznosci TypyWidocznosci;
      [MaxLength(120)]
      public string NazwaNaKafluPL = "";
      [MaxLength(120)]
      public string NazwaNaKafluEN = "";
      public bool KwestionariuszeBezAkceptacji;
      public bool CzyMailPracownik;
      [MaxLength(255)]
      public string TematMailPracownik = "";
      /// <summary>
      /// Load does not read any of the MemoText fields, so they stay null until the matching row
      /// getter creates one with CreateMemoText.
      /// </summary>
      public MemoText TrescMailPracownik;
      public bool CzyMailHr;
      [MaxLength(255)]
      public string TematMailHr = "";
      public MemoText TrescMailHr;
      [MaxLength(255)]
      public string AdresEmailHr = "";
      [MaxLength(40)]
      public string Rola = "";
      public bool WyswietlanieKomentarzy;
      public bool NiewidocznyAdresZameldowania;
      public MemoText OswiadczenieDeklaracjaOpieki;
      public MemoText OswiadczenieDeklaracjaOpiekiEN;
      public TypDeklaracjiOpieki TypDeklaracjiOpieki;
      public TypUprawnieniaRodz TypUprawnieniaRodz;
      public TypZmianyDanych TypZmianyDanych;
      /// <summary>
      /// Neither Load nor any row setter assigns this field; the Numeracja getter creates an empty
      /// DefinicjaNumeracji on first read.
      /// </summary>
      public DefinicjaNumeracji Numeracja;
      public bool RequiredPDA;
      /// <summary>
      /// Reference to a row of the WFDefinitions table, read by Load through Read_Row with the same
      /// table name; the DefWfWorkflowRelation key is built on it.
      /// </summary>
      [ParentTable("WFDefinitions")]
      public IRow DefWfWorkflow;

      /// <summary>
      /// Makes a shallow copy with MemberwiseClone, then gives the copy the result of Clone() for
      /// each non-null MemoText, so copy and source do not hold the same memo object; null memo
      /// fields stay null.
      /// </summary>
      public override Record Clone()
      {
        DefKwestionariuszaRecord r = (DefKwestionariuszaRecord) this.MemberwiseClone();
        if (this.TrescMailPracownik != null)
          r.TrescMailPracownik = this.TrescMailPracownik.Clone();
        if (this.TrescMailHr != null)
          r.TrescMailHr = this.TrescMailHr.Clone();
        if (this.OswiadczenieDeklaracjaOpieki != null)
          r.OswiadczenieDeklaracjaOpieki = this.OswiadczenieDeklaracjaOpieki.Clone();
        if (this.OswiadczenieDeklaracjaOpiekiEN != null)
          r.OswiadczenieDeklaracjaOpiekiEN = this.OswiadczenieDeklaracjaOpiekiEN.Clone();
        return (Record) r;
      }

      /// <summary>
      /// The Read_ calls take no column names, so position alone decides which field receives a
      /// value. The sequence matches PrepareNames (Guid, Symbol, Nazwa … RequiredPDA,
      /// DefWfWorkflow), and a column added or moved in one place needs the same position in the
      /// other.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Symbol = creator.Read_string();
        this.Nazwa = creator.Read_string();
        // The integer is cast straight to the enum, so a stored number without a named member
        // still loads as that number; the same holds for the three enums read further down.
        this.TypyWidocznosci = (TypyWidocznosci) creator.Read_int();
        this.NazwaNaKafluPL = creator.Read_string();
        this.NazwaNaKafluEN = creator.Read_string();
        this.KwestionariuszeBezAkceptacji = creator.Read_boolean();
        this.CzyMailPracownik = creator.Read_boolean();
        this.TematMailPracownik = creator.Read_string();
        this.CzyMailHr = creator.Read_boolean();
        this.TematMailHr = creator.Read_string();
        this.AdresEmailHr = creator.Read_string();
        this.Rola = creator.Read_string();
        this.WyswietlanieKomentarzy = creator.Read_boolean();
        this.NiewidocznyAdresZameldowania = creator.Read_boolean();
        this.TypDeklaracjiOpieki = (TypDeklaracjiOpieki) creator.Read_int();
        this.TypUprawnieniaRodz = (TypUprawnieniaRodz) creator.Read_int();
        this.TypZmianyDanych = (TypZmianyDanych) creator.Read_int();
        this.RequiredPDA = creator.Read_boolean();
        this.DefWfWorkflow = creator.Read_Row("WFDefinitions");
      }
    }

    /// <summary>
    /// Table of questionnaire definitions: it creates DefKwestionariusza rows, lists the loaded
    /// column names and hands out the session's two keys for this table.
    /// </summary>
    public abstract class DefKwestionariuszaTable : GuidedTable
    {
      protected DefKwestionariuszaTable()
      {
      }

      /// <summary>
      /// Takes the session's key instance registered under keyInfoDefKwestionariuszaWgSymbol and
      /// casts it; lookups by symbol then go through its string indexer.
      /// </summary>
      public DefKwestionariuszaTable.WgSymbolKey WgSymbol => (DefKwestionariuszaTable.WgSymbolKey) this.Session.Keys[KwestionariuszCoreModule.keyInfoDefKwestionariuszaWgSymbol];

      /// <summary>
      /// Same pattern for the key on the linked workflow definition, registered under
      /// keyInfoDefKwestionariuszaDefWfWorkflow.
      /// </summary>
      public DefKwestionariuszaTable.DefWfWorkflowRelation WgDefWfWorkflow => (DefKwestionariuszaTable.DefWfWorkflowRelation) this.Session.Keys[KwestionariuszCoreModule.keyInfoDefKwestionariuszaDefWfWorkflow];

      /// <summary>
      /// Typed query over the table's rows, for filters the two keys do not cover.
      /// </summary>
      public IQueryable<DefKwestionariusza> AsQuery() => (IQueryable<DefKwestionariusza>) base.AsQuery<DefKwestionariusza>();

      public new DefKwestionariusza this[int id] => (DefKwestionariusza) base[id];

      /// <summary>
      /// Rows created by the table are parameterless DefKwestionariusza objects; the RowCreator
      /// argument is not passed on.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) => (Row) new DefKwestionariusza();

      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Each name is preceded by the divider, so the text starts with a divider and has none at
        // the end; with divider "," it begins ",Guid,Symbol,Nazwa". Memo fields and Numeracja are
        // not listed, in line with Load, which skips them.
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("Symbol");
        names.Append(divider);
        names.Append("Nazwa");
        names.Append(divider);
        names.Append("TypyWidocznosci");
        names.Append(divider);
        names.Append("NazwaNaKafluPL");
        names.Append(divider);
        names.Append("NazwaNaKafluEN");
        names.Append(divider);
        names.Append("KwestionariuszeBezAkceptacji");
        names.Append(divider);
        names.Append("CzyMailPracownik");
        names.Append(divider);
        names.Append("TematMailPracownik");
        names.Append(divider);
        names.Append("CzyMailHr");
        names.Append(divider);
        names.Append("TematMailHr");
        names.Append(divider);
        names.Append("AdresEmailHr");
        names.Append(divider);
        names.Append("Rola");
        names.Append(divider);
        names.Append("WyswietlanieKomentarzy");
        names.Append(divider);
        names.Append("NiewidocznyAdresZameldowania");
        names.Append(divider);
        names.Append("TypDeklaracjiOpieki");
        names.Append(divider);
        names.Append("TypUprawnieniaRodz");
        names.Append(divider);
        names.Append("TypZmianyDanych");
        names.Append(divider);
        names.Append("RequiredPDA");
        names.Append(divider);
        names.Append("DefWfWorkflow");
      }

      /// <summary>
      /// Key over the Symbol column whose indexer returns a single definition through Find.
      /// </summary>
      public class WgSymbolKey : Key<DefKwestionariusza>
      {
        internal WgSymbolKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key value is the symbol without trailing spaces; the ?. operator turns a null symbol
        /// into a null key value instead of throwing.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[1]
        {
          (object) ((DefKwestionariuszaRecord) rec).Symbol?.TrimEnd()
        };

        /// <summary>
        /// The argument goes to Find as given and is not trimmed here, while stored symbols are
        /// trimmed by the setter and again by GetData.
        /// </summary>
        public DefKwestionariusza this[string symbol] => this.Find(new object[1] { (object) symbol });
      }

      public class DefWfWorkflowRelation : Key<DefKwestionariusza>
      {
        internal DefWfWorkflowRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key value is the raw IRow reference held in the record, not a resolved WFDefinition.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[1]
        {
          (object) ((DefKwestionariuszaRecord) rec).DefWfWorkflow
        };

        /// <summary>
        /// Finds the definition linked to the given workflow definition; Find receives the
        /// WFDefinition object itself.
        /// </summary>
        public DefKwestionariusza this[WFDefinition defwfworkflow] => this.Find(new object[1] { (object) defwfworkflow });
      }
    }

    [Caption("Definicja kwestionariusza")]
    public abstract class DefKwestionariuszaRow : GuidedRow
    {
      /// <summary>
      /// Backing record, attached through AssignRecord; each accessor checks it for null before
      /// use.
      /// </summary>
      private DefKwestionariuszaRecord record;
      /// <summary>
      /// Length limits shared by the MaxLength attributes and the setters, which check them after
      /// trimming.
      /// </summary>
      public const int SymbolLength = 20;
      public const int NazwaLength = 80;
      public const int NazwaNaKafluPLLength = 120;
      public const int NazwaNaKafluENLength = 120;
      public const int TematMailPracownikLength = 255;
      public const int TematMailHrLength = 255;
      public const int AdresEmailHrLength = 255;
      public const int RolaLength = 40;

      /// <summary>
      /// Called by the base class to attach the record; a record of any other type fails the cast.
      /// </summary>
      protected override void AssignRecord(Record rec) => this.record = (DefKwestionariuszaRecord) rec;

      /// <summary>A new, detached definition; its record is created on first access.</summary>
      protected DefKwestionariuszaRow()
        : base(true)
      {
      }

      [Caption("Symbol")]
      [MaxLength(DefKwestionariuszaRow.SymbolLength)]
      public string Symbol
      {
        get
        {
          // The record is loaded on first access; every getter in this class starts with this
          // check.
          if (this.record == null)
            this.GetRecord();
          return this.record.Symbol;
        }
        set
        {
          // Trailing whitespace is dropped before the length check, so "ABC   " is stored as "ABC"
          // and only the trimmed length counts against the limit of 20.
          if (value != null)
            value = value.TrimEnd();
          // null counts as length 0 and passes. A value still longer than 20 characters after
          // trimming throws before GetEdit, so the record keeps its old symbol.
          if ((value ?? "").Length > SymbolLength)
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          // Enters edit mode before the write. The first argument tells GetEdit whether no record
          // is loaded yet, because the setters, unlike the getters, do not call GetRecord
          // themselves.
          this.GetEdit(this.record == null, false);
          this.record.Symbol = value;
          // Only a row that is not Detached resyncs the WgSymbol key after the change; a detached
          // row skips this step.
          if (this.State != RowState.Detached)
            this.ResyncSet(KwestionariuszCoreModule.keyInfoDefKwestionariuszaWgSymbol);
        }
      }

      [Caption("Nazwa")]
      [MaxLength(DefKwestionariuszaRow.NazwaLength)]
      public string Nazwa
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Nazwa;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > NazwaLength)
            throw new ValueToLongException(this, "Nazwa", NazwaLength);
          // Nazwa has no key, so unlike Symbol the write is not followed by ResyncSet.
          this.GetEdit(this.record == null, false);
          this.record.Nazwa = value;
        }
      }

      [Caption("Widoczność")]
      public TypyWidocznosci TypyWidocznosci
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TypyWidocznosci;
        }
        set
        {
          // Enum and bool setters do no checks; any value, including an unnamed enum number, is
          // stored as given.
          this.GetEdit(this.record == null, false);
          this.record.TypyWidocznosci = value;
        }
      }

      [Caption("Nazwa na kaflu (PL)")]
      [MaxLength(DefKwestionariuszaRow.NazwaNaKafluPLLength)]
      public string NazwaNaKafluPL
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaNaKafluPL;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > NazwaNaKafluPLLength)
            throw new ValueToLongException(this, "NazwaNaKafluPL", NazwaNaKafluPLLength);
          this.GetEdit(this.record == null, false);
          this.record.NazwaNaKafluPL = value;
        }
      }

      [Caption("Nazwa na kaflu (EN)")]
      [MaxLength(DefKwestionariuszaRow.NazwaNaKafluENLength)]
      public string NazwaNaKafluEN
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NazwaNaKafluEN;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > NazwaNaKafluENLength)
            throw new ValueToLongException(this, "NazwaNaKafluEN", NazwaNaKafluENLength);
          this.GetEdit(this.record == null, false);
          this.record.NazwaNaKafluEN = value;
        }
      }

      [Caption("Kwestionariusze bez akceptacji")]
      public bool KwestionariuszeBezAkceptacji
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.KwestionariuszeBezAkceptacji;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.KwestionariuszeBezAkceptacji = value;
        }
      }

      [Caption("Mail do pracownika")]
      public bool CzyMailPracownik
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.CzyMailPracownik;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.CzyMailPracownik = value;
        }
      }

      [Caption("Temat maila do pracownika")]
      [MaxLength(DefKwestionariuszaRow.TematMailPracownikLength)]
      public string TematMailPracownik
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TematMailPracownik;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > TematMailPracownikLength)
            throw new ValueToLongException(this, "TematMailPracownik", TematMailPracownikLength);
          this.GetEdit(this.record == null, false);
          this.record.TematMailPracownik = value;
        }
      }

      [Caption("Treść maila do pracownika")]
      public MemoText TrescMailPracownik
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // The memo is created on first read with CreateMemoText and the column name, then kept
          // in the record, so later reads return the same object.
          if (this.record.TrescMailPracownik == null)
            this.record.TrescMailPracownik = this.CreateMemoText("TrescMailPracownik");
          return this.record.TrescMailPracownik;
        }
        set
        {
          // The given MemoText is stored as is; if null is assigned, the next read creates a fresh
          // memo.
          this.GetEdit(this.record == null, false);
          this.record.TrescMailPracownik = value;
        }
      }

      [Caption("Mail do HR")]
      public bool CzyMailHr
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.CzyMailHr;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.CzyMailHr = value;
        }
      }

      [Caption("Temat maila do HR")]
      [MaxLength(DefKwestionariuszaRow.TematMailHrLength)]
      public string TematMailHr
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TematMailHr;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > TematMailHrLength)
            throw new ValueToLongException(this, "TematMailHr", TematMailHrLength);
          this.GetEdit(this.record == null, false);
          this.record.TematMailHr = value;
        }
      }

      [Caption("Treść maila do HR")]
      public MemoText TrescMailHr
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // Same lazy creation as TrescMailPracownik, under the column name TrescMailHr.
          if (this.record.TrescMailHr == null)
            this.record.TrescMailHr = this.CreateMemoText("TrescMailHr");
          return this.record.TrescMailHr;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.TrescMailHr = value;
        }
      }

      [Caption("Adres e-mail HR")]
      [MaxLength(DefKwestionariuszaRow.AdresEmailHrLength)]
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
          // Same trim-then-check rule as Symbol, with a limit of 255 characters.
          if ((value ?? "").Length > AdresEmailHrLength)
            throw new ValueToLongException(this, "AdresEmailHr", AdresEmailHrLength);
          this.GetEdit(this.record == null, false);
          this.record.AdresEmailHr = value;
        }
      }

      [Caption("Rola")]
      [MaxLength(DefKwestionariuszaRow.RolaLength)]
      public string Rola
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Rola;
        }
        set
        {
          if (value != null)
            value = value.TrimEnd();
          if ((value ?? "").Length > RolaLength)
            throw new ValueToLongException(this, "Rola", RolaLength);
          this.GetEdit(this.record == null, false);
          this.record.Rola = value;
        }
      }

      [Caption("Wyświetlanie komentarzy")]
      public bool WyswietlanieKomentarzy
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.WyswietlanieKomentarzy;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.WyswietlanieKomentarzy = value;
        }
      }

      [Caption("Niewidoczny adres zameldowania")]
      public bool NiewidocznyAdresZameldowania
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.NiewidocznyAdresZameldowania;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.NiewidocznyAdresZameldowania = value;
        }
      }

      [Caption("Oświadczenie deklaracji opieki")]
      public MemoText OswiadczenieDeklaracjaOpieki
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // Lazy creation under the column name OswiadczenieDeklaracjaOpieki; the EN variant below
          // uses its own column name.
          if (this.record.OswiadczenieDeklaracjaOpieki == null)
            this.record.OswiadczenieDeklaracjaOpieki = this.CreateMemoText("OswiadczenieDeklaracjaOpieki");
          return this.record.OswiadczenieDeklaracjaOpieki;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.OswiadczenieDeklaracjaOpieki = value;
        }
      }

      [Caption("Oświadczenie deklaracji opieki (EN)")]
      public MemoText OswiadczenieDeklaracjaOpiekiEN
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          if (this.record.OswiadczenieDeklaracjaOpiekiEN == null)
            this.record.OswiadczenieDeklaracjaOpiekiEN = this.CreateMemoText("OswiadczenieDeklaracjaOpiekiEN");
          return this.record.OswiadczenieDeklaracjaOpiekiEN;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.OswiadczenieDeklaracjaOpiekiEN = value;
        }
      }

      [Caption("Typ deklaracji opieki")]
      public TypDeklaracjiOpieki TypDeklaracjiOpieki
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TypDeklaracjiOpieki;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.TypDeklaracjiOpieki = value;
        }
      }

      [Caption("Typ uprawnień rodzicielskich")]
      public TypUprawnieniaRodz TypUprawnieniaRodz
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TypUprawnieniaRodz;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.TypUprawnieniaRodz = value;
        }
      }

      [Caption("Typ zmiany danych")]
      public TypZmianyDanych TypZmianyDanych
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.TypZmianyDanych;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.TypZmianyDanych = value;
        }
      }

      /// <summary>
      /// Read-only property: there is no setter, and the getter fills a missing value with a new
      /// DefinicjaNumeracji without calling GetEdit.
      /// </summary>
      [Caption("Numeracja")]
      public DefinicjaNumeracji Numeracja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          if (this.record.Numeracja == null)
            this.record.Numeracja = new DefinicjaNumeracji();
          return this.record.Numeracja;
        }
      }

      [Caption("Wymagane dane PDA")]
      public bool RequiredPDA
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.RequiredPDA;
        }
        set
        {
          this.GetEdit(this.record == null, false);
          this.record.RequiredPDA = value;
        }
      }

      [Caption("Definicja procesu")]
      public WFDefinition DefWfWorkflow
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // GetRowReference receives the record field by reference and returns the referenced row,
          // which is cast to WFDefinition.
          return (WFDefinition) this.GetRowReference(ref this.record.DefWfWorkflow);
        }
        set
        {
          this.GetEdit(this.record == null, false);
          // The WFDefinition is stored as an IRow, and assigning null stores a null reference.
          this.record.DefWfWorkflow = value;
          // Attached rows resync the workflow key, as the Symbol setter does for WgSymbol.
          if (this.State != RowState.Detached)
            this.ResyncSet(KwestionariuszCoreModule.keyInfoDefKwestionariuszaDefWfWorkflow);
        }
      }

      /// <summary>
      /// Hidden from property browsing; exposes the owning table cast to DefKwestionary.
      /// </summary>
      [Browsable(false)]
      public new DefKwestionary Table => (DefKwestionary) base.Table;

      protected override Row PrimaryRow => null;

      /// <summary>
      /// Binds the row to the module's DefKwestionaryTableInfo.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo => KwestionariuszCoreModule.DefKwestionaryTableInfo;
    }

    #endregion DefKwestionary
  }
}
