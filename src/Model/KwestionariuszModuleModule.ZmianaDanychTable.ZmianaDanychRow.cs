/*
 * Defines how ZmianaDanych rows are stored, indexed and edited on top of the Soneta.Business
 * table/row/record model. ZmianaDanychTable exposes typed lookups through nested Key classes. Each
 * key's GetData pulls the indexed values out of a ZmianaDanychRecord, and its indexers return
 * either a SubTable view filtered by the leading values or, through Find, a single row.
 * ZmianaDanychRow wraps a ZmianaDanychRecord kept in a private field. Getters load that record on
 * demand; setters run a ZmianaDanychSchema BeforeEdit hook, normalise and validate, call GetEdit,
 * write the record and then run the AfterEdit hook. When a setter changes an indexed reference on
 * a row that is not Detached, it calls ResyncSet on the affected keys.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Verifier;

namespace dorbenor.kwestionariusze.Model
{

  public partial class KwestionariuszModuleModule : Module
  {
    /// <summary>
    /// Abstract table of ZmianaDanych rows; CreateRow picks the concrete row type per record, so
    /// all rows handed out are typed as ZmianaDanych.
    /// </summary>
    public abstract class ZmianaDanychTable : GuidedTable
    {
      protected ZmianaDanychTable()
        : base()
      {
      }

      /// <summary>
      /// Each Wg…/Numer… property fetches its key object from Session.Keys by its key-info field
      /// and casts it to the matching nested class, so lookups share the session's key instances
      /// instead of building new ones.
      /// </summary>
      public ZmianaDanychTable.DefinicjaRelation WgDefinicja
      {
        get
        {
          return (ZmianaDanychTable.DefinicjaRelation)Session.Keys[keyInfoZmianaDanychDefinicja];
        }
      }

      public ZmianaDanychTable.PracownikRelation WgPracownik
      {
        get
        {
          return (ZmianaDanychTable.PracownikRelation)Session.Keys[keyInfoZmianaDanychPracownik];
        }
      }

      public ZmianaDanychTable.WFWorkflowRelation WgWFWorkflow
      {
        get
        {
          return (ZmianaDanychTable.WFWorkflowRelation)Session.Keys[keyInfoZmianaDanychWFWorkflow];
        }
      }

      public ZmianaDanychTable.PrzyczynaAktRelation WgPrzyczynaAkt
      {
        get
        {
          return (ZmianaDanychTable.PrzyczynaAktRelation)Session.Keys[keyInfoZmianaDanychPrzyczynaAkt];
        }
      }

      public ZmianaDanychTable.USRelation WgUS
      {
        get
        {
          return (ZmianaDanychTable.USRelation)Session.Keys[keyInfoZmianaDanychUS];
        }
      }

      /// <summary>
      /// Indexes rows by the full document number with trailing spaces trimmed, with the row ID
      /// appended so equal numbers still sort deterministically.
      /// </summary>
      public ZmianaDanychTable.WgNumerKey WgNumer
      {
        get
        {
          return (ZmianaDanychTable.WgNumerKey)Session.Keys[keyInfoZmianaDanychWgNumer];
        }
      }

      public ZmianaDanychTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
      {
        get
        {
          return (ZmianaDanychTable.WgPracownikWfWorkflowKey)Session.Keys[keyInfoZmianaDanychWgPracownikWfWorkflow];
        }
      }

      public ZmianaDanychTable.WgPracownikDefinicjaKey WgPracownikDefinicja
      {
        get
        {
          return (ZmianaDanychTable.WgPracownikDefinicjaKey)Session.Keys[keyInfoZmianaDanychWgPracownikDefinicja];
        }
      }

      public ZmianaDanychTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
      {
        get
        {
          return (ZmianaDanychTable.WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoZmianaDanychWgPracownikDefinicjaWfWorkflow];
        }
      }

      /// <summary>
      /// Indexes by the document number's symbol plus its numeric part; a symbol alone gives a
      /// SubTable, a symbol and number give one row.
      /// </summary>
      public ZmianaDanychTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
      {
        get
        {
          return (ZmianaDanychTable.NumerWgSymboluDokumentuKey)Session.Keys[keyInfoZmianaDanychNumerWgSymboluDokumentu];
        }
      }

      /// <summary>
      /// Indexes by the trimmed full document number alone; with no row ID in the key data, the
      /// indexer resolves a number to one row through Find.
      /// </summary>
      public ZmianaDanychTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
      {
        get
        {
          return (ZmianaDanychTable.NumerWgNumeruDokumentuKey)Session.Keys[keyInfoZmianaDanychNumerWgNumeruDokumentu];
        }
      }

      /// <summary>
      /// Hides the base Module with the strongly typed KwestionariuszModuleModule, which is the
      /// only cast the getter performs.
      /// </summary>
      public new KwestionariuszModuleModule Module
      {
        get
        {
          return (KwestionariuszModuleModule)base.Module;
        }
      }

      /// <summary>
      /// Queryable view of this table typed as ZmianaDanych, delegating to the generic base
      /// AsQuery.
      /// </summary>
      public IQueryable<ZmianaDanych> AsQuery()
      {
        return base.AsQuery<ZmianaDanych>();
      }

      /// <summary>
      /// The three indexers below only narrow the base lookups to ZmianaDanych; lookup and
      /// not-found behaviour come entirely from the base table.
      /// </summary>
      public new ZmianaDanych this[int id]
      {
        get
        {
          return (ZmianaDanych)base[id];
        }
      }

      /// <summary>
      /// The cast applies to the whole array returned by the base indexer, so it relies on the base
      /// returning a ZmianaDanych[] instance.
      /// </summary>
      public new ZmianaDanych[] this[int[] ids]
      {
        get
        {
          return (ZmianaDanych[])base[ids];
        }
      }

      public new ZmianaDanych this[Guid guid]
      {
        get
        {
          return (ZmianaDanych)base[guid];
        }
      }

      /// <summary>
      /// Passes the record's TypZmianyDanych, cast to int, to the base CreateRow as the
      /// discriminator, so the enum value decides which row class is instantiated for a loaded
      /// record.
      /// </summary>
      protected override Row CreateRow(RowCreator creator)
      {
        return base.CreateRow((int)((ZmianaDanychRecord)creator.Record).TypZmianyDanych, creator);
      }

      /// <summary>
      /// Writes the column names, each preceded by divider; with divider "," the output starts
      /// ",Guid,TypZmianyDanych". Composite fields delegate to their own record type with an
      /// extended prefix, so Numer's columns come out as ",Numer" followed by that record's own
      /// names.
      /// </summary>
      [Soneta.Langs.TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
        names.Append(divider);
        names.Append("TypZmianyDanych");
        // The prefix "Numer" matches the name that initializer gives the Numer sub-row, so the
        // column names and the sub-row path line up.
        CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
        names.Append(divider);
        names.Append("Symbol");
        names.Append(divider);
        names.Append("Data");
        names.Append(divider);
        names.Append("Definicja");
        names.Append(divider);
        names.Append("Pracownik");
        names.Append(divider);
        names.Append("WFWorkflow");
        names.Append(divider);
        names.Append("StatusKwestionariusza");
        names.Append(divider);
        names.Append("PrzyczynaAkt");
        names.Append(divider);
        names.Append("Imie");
        names.Append(divider);
        names.Append("DrugieImie");
        names.Append(divider);
        names.Append("Nazwisko");
        names.Append(divider);
        names.Append("ImieMatki");
        names.Append(divider);
        names.Append("ImieOjca");
        // As with Numer, the "Obywatelstwo" prefix matches the parent name assigned in
        // initializer.
        ObywatelstwoQuestRecord.PrepareNames(names, divider + "Obywatelstwo");
        names.Append(divider);
        names.Append("Urodzony");
        names.Append(divider);
        names.Append("MiejsceUrodzenia");
        names.Append(divider);
        names.Append("PESEL");
        names.Append(divider);
        names.Append("InnyTypDok");
        names.Append(divider);
        names.Append("NumerInnyDok");
        names.Append(divider);
        names.Append("ZamiNaPITa");
        names.Append(divider);
        names.Append("PowiadomOsobe");
        names.Append(divider);
        names.Append("PowiadomAdres");
        names.Append(divider);
        names.Append("PowiadomTel");
        names.Append(divider);
        names.Append("NazwiskoRod");
        names.Append(divider);
        names.Append("Plec");
        names.Append(divider);
        names.Append("StNiepl");
        names.Append(divider);
        names.Append("OkresStNieplFrom");
        names.Append(divider);
        names.Append("OkresStNieplTo");
        names.Append(divider);
        names.Append("EmertRenta");
        names.Append(divider);
        names.Append("NFZ");
        names.Append(divider);
        names.Append("US");
        names.Append(divider);
        names.Append("IdentPodatkowy");
        names.Append(divider);
        names.Append("EuVAT");
        names.Append(divider);
        names.Append("NiePosiadaPESEL");
      }

      /// <summary>
      /// Non-unique relation from a DefKwestionariusza to its rows; GetData emits the definition
      /// followed by row.ID so rows sharing a definition stay distinct and ordered by ID.
      /// </summary>
      public class DefinicjaRelation : Key<ZmianaDanych>
      {
        internal DefinicjaRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2] { ((ZmianaDanychRecord)rec).Definicja, row.ID };
        }

        /// <summary>
        /// Returns a lazily filtered SubTable of every row whose Definicja equals the argument; a
        /// definition with no rows simply gives an empty view.
        /// </summary>
        public SubTable<ZmianaDanych> this[DefKwestionariusza definicja]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)definicja);
          }
        }
      }

      public class PracownikRelation : Key<ZmianaDanych>
      {
        internal PracownikRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2] { ((ZmianaDanychRecord)rec).Pracownik, row.ID };
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik);
          }
        }
      }

      /// <summary>
      /// Relation keyed by WFWorkflow alone, without row.ID, so each workflow maps to at most one
      /// row here.
      /// </summary>
      public class WFWorkflowRelation : Key<ZmianaDanych>
      {
        internal WFWorkflowRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[1] { ((ZmianaDanychRecord)rec).WFWorkflow };
        }

        /// <summary>
        /// Find returns the single row linked to the workflow; when no row matches, the result is
        /// whatever the base Find gives.
        /// </summary>
        public ZmianaDanych this[Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return this.Find(wfworkflow);
          }
        }
      }

      /// <summary>
      /// Same pattern as DefinicjaRelation, filtering on the PrzyczynaAkt reference with row.ID as
      /// the tiebreaker.
      /// </summary>
      public class PrzyczynaAktRelation : Key<ZmianaDanych>
      {
        internal PrzyczynaAktRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2] { ((ZmianaDanychRecord)rec).PrzyczynaAkt, row.ID };
        }

        public SubTable<ZmianaDanych> this[PrzyczynaAkt przyczynaakt]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)przyczynaakt);
          }
        }
      }

      /// <summary>
      /// Same pattern again, keyed on the US reference typed as IPodmiotUI.
      /// </summary>
      public class USRelation : Key<ZmianaDanych>
      {
        internal USRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[2] { ((ZmianaDanychRecord)rec).US, row.ID };
        }

        public SubTable<ZmianaDanych> this[IPodmiotUI us]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)us);
          }
        }
      }

      public class WgNumerKey : Key<ZmianaDanych>
      {
        internal WgNumerKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // TrimEnd makes numbers that differ only in trailing spaces index identically; the
          // lookup string passed to the indexer should be trimmed the same way to match.
          return new object[2] { ((ZmianaDanychRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
        }

        public SubTable<ZmianaDanych> this[string numer_pelny]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)numer_pelny);
          }
        }
      }

      /// <summary>
      /// Composite key of Pracownik, WFWorkflow and row.ID. The indexers accept a prefix of that
      /// order, so a lookup can filter by employee alone or by employee and workflow, never by
      /// workflow alone.
      /// </summary>
      public class WgPracownikWfWorkflowKey : Key<ZmianaDanych>
      {
        internal WgPracownikWfWorkflowKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[3] { ((ZmianaDanychRecord)rec).Pracownik, ((ZmianaDanychRecord)rec).WFWorkflow, row.ID };
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik);
          }
        }

        /// <summary>
        /// Both values must match; for example, employee P with workflow W yields only P's rows
        /// attached to W.
        /// </summary>
        public SubTable<ZmianaDanych> this[Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik, (object)wfworkflow);
          }
        }
      }

      /// <summary>
      /// Composite Pracownik, Definicja, row.ID key; as with the workflow key, only leading
      /// prefixes of this order can be used to filter.
      /// </summary>
      public class WgPracownikDefinicjaKey : Key<ZmianaDanych>
      {
        internal WgPracownikDefinicjaKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[3] { ((ZmianaDanychRecord)rec).Pracownik, ((ZmianaDanychRecord)rec).Definicja, row.ID };
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik);
          }
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik, (object)definicja);
          }
        }
      }

      /// <summary>
      /// Three-level key Pracownik, Definicja, WFWorkflow plus row.ID, giving SubTables at one, two
      /// or three levels of filtering.
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Key<ZmianaDanych>
      {
        internal WgPracownikDefinicjaWfWorkflowKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          return new object[4] { ((ZmianaDanychRecord)rec).Pracownik, ((ZmianaDanychRecord)rec).Definicja, ((ZmianaDanychRecord)rec).WFWorkflow, row.ID };
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik);
          }
        }

        public SubTable<ZmianaDanych> this[Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik, (object)definicja);
          }
        }

        /// <summary>
        /// Filtering on all three values narrows to rows for one employee, definition and workflow;
        /// the row ID is never part of the lookup.
        /// </summary>
        public SubTable<ZmianaDanych> this[Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)pracownik, (object)definicja, (object)wfworkflow);
          }
        }
      }

      public class NumerWgSymboluDokumentuKey : Key<ZmianaDanych>
      {
        internal NumerWgSymboluDokumentuKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // The key data is the trimmed symbol and the integer number with no row ID, so a
          // symbol/number pair is expected to identify one row.
          return new object[2] { ((ZmianaDanychRecord)rec).Numer.Symbol.TrimEnd(), ((ZmianaDanychRecord)rec).Numer.Numer };
        }

        public SubTable<ZmianaDanych> this[string symbol]
        {
          get
          {
            return new SubTable<ZmianaDanych>(this, (object)symbol);
          }
        }

        /// <summary>
        /// Uses Find with both values, returning one row instead of a SubTable; the symbol argument
        /// must already be trimmed to match the stored key.
        /// </summary>
        public ZmianaDanych this[string symbol, int numer]
        {
          get
          {
            return this.Find(symbol, numer);
          }
        }
      }

      public class NumerWgNumeruDokumentuKey : Key<ZmianaDanych>
      {
        internal NumerWgNumeruDokumentuKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Single-value key on the trimmed full number, with the same trimming rule as
          // WgNumerKey.
          return new object[1] { ((ZmianaDanychRecord)rec).Numer.Pelny.TrimEnd() };
        }

        public ZmianaDanych this[string pelny]
        {
          get
          {
            return this.Find(pelny);
          }
        }
      }
    }

    [Caption("ZmianaDanych")]
    public abstract partial class ZmianaDanychRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// Informacje o numerze
      /// </summary>
      [Description("Informacje o numerze kwestionariusza")]
      [Category("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();

      /// <summary>
      /// Sub-row holding the citizenship fields; like Numer, it is created once with the row and
      /// re-pointed at a new record in AssignRecord.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Obywatelstwo")]
      public ObywatelstwoQuest Obywatelstwo { get; } = new ObywatelstwoQuest();

      /// <summary>
      /// Backing record for every property of this row. It may be null until GetRecord runs, which
      /// is why every getter checks it first.
      /// </summary>
      private ZmianaDanychRecord @record;

      /// <summary>
      /// Stores the record and hands its Numer and Obywatelstwo parts to the matching sub-rows; the
      /// null-conditional operators pass null through when rec is null.
      /// </summary>
      protected override void AssignRecord(Record rec)
      {
        @record = (ZmianaDanychRecord)rec;
        ((CoreModule.NumerDokumentuRow)Numer).AssignRecord(@record?.Numer);
        Obywatelstwo.AssignRecord(@record?.Obywatelstwo);
      }

      /// <summary>
      /// Attaches both sub-rows to this row under the names used in PrepareNames; both constructors
      /// call it before any record work.
      /// </summary>
      private void initializer()
      {
        ((SubRow)Numer).AssignParent(this, "Numer");
        Obywatelstwo.AssignParent(this, "Obywatelstwo");
      }

      /// <summary>
      /// Constructor used by the table's CreateRow path for existing records; base(false) differs
      /// from the base(true) used for rows created in code.
      /// </summary>
      protected ZmianaDanychRow(RowCreator creator)
        : base(false)
      {
        initializer();
      }

      /// <summary>
      /// Creates a new row of the given type for an employee; Definicja is optional and may be
      /// null.
      /// </summary>
      protected ZmianaDanychRow([Required] TypZmianyDanych typzmianydanych, DefKwestionariusza definicja, [Required] Pracownik pracownik)
        : base(true)
      {
        // Rejects the enum's default value, so a zero TypZmianyDanych counts as missing and throws
        // RequiredException.
        if (typzmianydanych == default(TypZmianyDanych)) throw new RequiredException(this, "TypZmianyDanych");
        if (pracownik == null) throw new RequiredException(this, "Pracownik");
        // Validation runs before initializer and GetRecord, so invalid arguments throw before any
        // record is obtained.
        initializer();
        GetRecord();
        // These fields are written straight into the record, bypassing property setters, so no
        // BeforeEdit/AfterEdit hooks run and no keys are resynced here.
        @record.TypZmianyDanych = typzmianydanych;
        @record.Definicja = definicja;
        @record.Pracownik = pracownik;
      }

      /// <summary>
      /// Returns null, meaning this row declares no primary (parent) row.
      /// </summary>
      protected override Row PrimaryRow
      {
        get
        {
          return (Row)null;
        }
      }

      /// <summary>
      /// Read-only after construction; its value also selects the row class in CreateRow.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Typ kwestionariusza zmiana danych")]
      [Required]
      public TypZmianyDanych TypZmianyDanych
      {
        get
        {
          // Lazy load used by every getter: GetRecord fills @record through AssignRecord before
          // the field is read.
          if (@record == null) GetRecord();
          return @record.TypZmianyDanych;
        }
      }

      /// <summary>
      /// Maximum symbol length; kept equal to the MaxLength attribute below.
      /// </summary>
      public const int SymbolLength = 10;
      [MaxLength(10)]
      public string Symbol
      {
        get
        {
          if (@record == null) GetRecord();
          return @record.Symbol;
        }
        set
        {
          // The hook receives value by ref and may replace it before trimming and the length check
          // run.
          ZmianaDanychSchema.SymbolBeforeEdit?.Invoke(this, ref value);
          // Trailing spaces are trimmed before the length check, so "ABC   " is stored as "ABC"
          // and counts as 3 characters. Null is stored as is.
          if (value != null) value = value.TrimEnd();
          // Checked before GetEdit so an over-long value throws without opening an edit; an
          // 11-character symbol fails against the limit of 10.
          if (value != null && value.Length > SymbolLength)
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          GetEdit(@record == null, false);
          @record.Symbol = value;
          ZmianaDanychSchema.SymbolAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Określa date dodania
      /// </summary>
      [Description("Określa date dodania")]
      [Category("Ogólne")]
      [Caption("Data dodania")]
      [Required]
      public Date Data
      {
        get
        {
          if (@record == null) GetRecord();
          return @record.Data;
        }
        // Date.MinValue is treated as empty and rejected; the check runs after the hook, so a hook
        // that sets MinValue also throws.
        set
        {
          ZmianaDanychSchema.DataBeforeEdit?.Invoke(this, ref value);
          if (value == Date.MinValue) throw new RequiredException(this, "Data");
          GetEdit(@record == null, false);
          @record.Data = value;
          // For rows attached to a table, a DataVeryfik verifier for this row is queued in the
          // session, so date rules are checked by the verifier rather than in the setter.
          if (State != RowState.Detached)
            Session.Verifiers.Add(new DataVeryfik((ZmianaDanych)this));
          ZmianaDanychSchema.DataAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Definicja kwestionariusza powiązana z kwestionariuszem
      /// </summary>
      [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
      [Category("Ogólne")]
      [Caption("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja
      {
        // Read-only reference resolved through GetRowReference from the record field; it is set
        // only by the creating constructor.
        get
        {
          if (@record == null) GetRecord();
          return (DefKwestionariusza)GetRowReference(ref @record.Definicja);
        }
      }

      /// <summary>
      /// Określa pracownika który zkłada kwestionariusz
      /// </summary>
      [Description("Określa pracownika który zkłada kwestionariusz")]
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Required]
      public virtual Pracownik Pracownik
      {
        get
        {
          if (@record == null) GetRecord();
          return (Pracownik)GetRowReference(ref @record.Pracownik);
        }
      }

      /// <summary>
      /// Określa proces workflow który obsługuje kwestionariusz
      /// </summary>
      [Description("Określa proces workflow który obsługuje kwestionariusz")]
      [Category("Ogólne")]
      [Caption("WFWorkflow")]
      [Required]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow
      {
        get
        {
          if (@record == null) GetRecord();
          return (Soneta.Workflow.WFWorkflow)GetRowReference(ref @record.WFWorkflow);
        }
        // Changing the workflow changes three key values: the direct relation and both composite
        // keys that include WFWorkflow.
        set
        {
          ZmianaDanychSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
          GetEdit(@record == null, false);
          // Null is rejected only after GetEdit has been called, unlike Imie, where validation
          // precedes GetEdit.
          if (value == null) throw new RequiredException(this, "WFWorkflow");
          @record.WFWorkflow = value;
          if (State != RowState.Detached)
          {
            // Each ResyncSet refreshes one key whose GetData reads WFWorkflow. It is skipped while
            // Detached, when the row is not yet indexed.
            ResyncSet(keyInfoZmianaDanychWFWorkflow);
            ResyncSet(keyInfoZmianaDanychWgPracownikWfWorkflow);
            ResyncSet(keyInfoZmianaDanychWgPracownikDefinicjaWfWorkflow);
          }
          ZmianaDanychSchema.WFWorkflowAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Określa aktualny status kwestionariusza
      /// </summary>
      [Description("Określa aktualny status kwestionariusza")]
      [Category("Ogólne")]
      [Caption("Status")]
      public StatusKwestionariusza StatusKwestionariusza
      {
        get
        {
          if (@record == null) GetRecord();
          return @record.StatusKwestionariusza;
        }
        // Status is a plain value with no validation and no key resync, since no key in this table
        // reads it.
        set
        {
          ZmianaDanychSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
          GetEdit(@record == null, false);
          @record.StatusKwestionariusza = value;
          ZmianaDanychSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Określa przyczynę aktualizacji danych
      /// </summary>
      [Description("Określa przyczynę aktualizacji danych")]
      [Category("Ogólne")]
      [Caption("Przyczyna aktualizacji danych")]
      [Required]
      public virtual PrzyczynaAkt PrzyczynaAkt
      {
        get
        {
          if (@record == null) GetRecord();
          return (PrzyczynaAkt)GetRowReference(ref @record.PrzyczynaAkt);
        }
        // Required reference; after the write, only the PrzyczynaAkt relation is resynced because
        // no other key includes it.
        set
        {
          ZmianaDanychSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
          GetEdit(@record == null, false);
          if (value == null) throw new RequiredException(this, "PrzyczynaAkt");
          @record.PrzyczynaAkt = value;
          if (State != RowState.Detached)
            ResyncSet(keyInfoZmianaDanychPrzyczynaAkt);
          ZmianaDanychSchema.PrzyczynaAktAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Memo field created on first read, so the getter never returns null even when the record
      /// holds none.
      /// </summary>
      public MemoText Komentarz
      {
        get
        {
          if (@record == null) GetRecord();
          // CreateMemoText is given the property name; the created object is kept in the record so
          // later reads return the same instance.
          if (@record.Komentarz == null) @record.Komentarz = CreateMemoText("Komentarz");
          return @record.Komentarz;
        }
        set
        {
          ZmianaDanychSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
          GetEdit(@record == null, false);
          @record.Komentarz = (MemoText)value;
          ZmianaDanychSchema.KomentarzAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Second memo field with the same lazy creation pattern as Komentarz, though it is captioned
      /// "Komentarz".
      /// </summary>
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy
      {
        get
        {
          if (@record == null) GetRecord();
          if (@record.HistoriaKomentarzy == null) @record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return @record.HistoriaKomentarzy;
        }
        set
        {
          ZmianaDanychSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
          GetEdit(@record == null, false);
          @record.HistoriaKomentarzy = (MemoText)value;
          ZmianaDanychSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Maximum length of Imie after trimming; kept equal to the MaxLength attribute below.
      /// </summary>
      public const int ImieLength = 30;
      /// <summary>
      /// Wartość Imiona pracownika
      /// </summary>
      [Category("Ogólne")]
      [Caption("Imię (imiona)")]
      [MaxLength(30)]
      [Required]
      public string Imie
      {
        get
        {
          if (@record == null) GetRecord();
          return @record.Imie;
        }
        set
        {
          ZmianaDanychSchema.ImieBeforeEdit?.Invoke(this, ref value);
          // Trimming comes first, so a value of only spaces becomes empty and is rejected by the
          // required check on the next line.
          if (value != null) value = value.TrimEnd();
          // Both null and empty after trimming throw RequiredException, because the property is
          // marked Required.
          if (String.IsNullOrEmpty(value))
            throw new RequiredException(this, "Imie");
          // By this point value is non-empty, so the length check cannot hit null; a 31-character
          // name throws ValueToLongException.
          if (value.Length > ImieLength)
            throw new ValueToLongException(this, "Imie", ImieLength);
          GetEdit(@record == null, false);
          @record.Imie = value;
          ZmianaDanychSchema.ImieAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Optional second first name; unlike Imie, an empty value is not rejected.
      /// </summary>
      public const int DrugieImieLength = 30;
      [Category("Ogólne")]
      [Caption("")]
      [MaxLength(30)]
      public string DrugieImie
      {
        get
        {
          if (@record == null) GetRecord();
          return @record.DrugieImie;
        }
        set
        {
          ZmianaDanychSchema.DrugieImieBeforeEdit?.Invoke(this, ref value);
          // Trailing spaces are trimmed before the length comparison against DrugieImieLength.
          if (value != null) value = value.TrimEnd();
          if (value.Length > DrugieImieLength)
            throw new ValueToLongException(this, "DrugieImie", DrugieImieLength);
          GetEdit(@record == null, false);
          @record.DrugieImie = value;
          ZmianaDanychSchema.DrugieImieAfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Maximum character counts for further text columns named in PrepareNames, kept as constants
      /// so callers can check lengths before assigning.
      /// </summary>
      public const int NazwiskoLength = 81;

      public const int ImieMatkiLength = 30;

      public const int ImieOjcaLength = 30;

      public const int MiejsceUrodzeniaLength = 26;

      public const int PESELLength = 11;

      public const int NumerInnyDokLength = 50;

      public const int PowiadomOsobeLength = 42;

      public const int PowiadomAdresLength = 50;

      public const int PowiadomTelLength = 30;

      public const int NazwiskoRodLength = 81;

      public const int NFZLength = 7;

      public const int EuVATLength = 16;
    }

  }

}
