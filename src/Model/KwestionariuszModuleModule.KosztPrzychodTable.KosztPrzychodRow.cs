using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Workflow;
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Soneta.Business.App;
using Soneta.Types;
using Soneta.Langs;
using Soneta.Kasa;
using Soneta.CRM;
using Soneta.Handel;
using Soneta.Core;
using Soneta.Deklaracje;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Web.Business.Controllers;
using System.Net.Mail;
using dorbenor.kwestionariusze;
using Soneta.Web.Business.Binders;
using System.Dynamic;
using dorbenor.kwestionariusze.enums;
using Soneta.Zadania;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Module
  {
    public static partial class ZaswiadczenieSchema
    {
      /// <summary>
      /// Delegate.Combine appends value to the handlers already registered, and combining with a
      /// null field yields value itself. Handlers run in registration order, and adding the same
      /// handler twice runs it twice.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZaswiadczenieRow> value) => OnCalcObjectRight = (RowAccessRightsDelegate<ZaswiadczenieRow>) Delegate.Combine(OnCalcObjectRight, value);

      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZaswiadczenieRow> value) => OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZaswiadczenieRow>) Delegate.Combine(OnCalcParentsObjectRight, value);

      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZaswiadczenieRow> value) => OnCalcReadOnly = (RowReadOnlyDelegate<ZaswiadczenieRow>) Delegate.Combine(OnCalcReadOnly, value);
    }

    public abstract class KosztPrzychodTable : GuidedTable
    {
      protected KosztPrzychodTable()
      {
      }

      /// <summary>
      /// The cast holds only if the session registered a DefinicjaRelation under this key info.
      /// Each key property below follows the same rule with its own key info.
      /// </summary>
      public KosztPrzychodTable.DefinicjaRelation WgDefinicja => (KosztPrzychodTable.DefinicjaRelation) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodDefinicja];

      public KosztPrzychodTable.PracownikRelation WgPracownik => (KosztPrzychodTable.PracownikRelation) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodPracownik];

      public KosztPrzychodTable.WFWorkflowRelation WgWFWorkflow => (KosztPrzychodTable.WFWorkflowRelation) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodWFWorkflow];

      public KosztPrzychodTable.PrzyczynaAktRelation WgPrzyczynaAkt => (KosztPrzychodTable.PrzyczynaAktRelation) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodPrzyczynaAkt];

      public KosztPrzychodTable.WgNumerKey WgNumer => (KosztPrzychodTable.WgNumerKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodWgNumer];

      public KosztPrzychodTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow => (KosztPrzychodTable.WgPracownikWfWorkflowKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodWgPracownikWfWorkflow];

      public KosztPrzychodTable.WgPracownikDefinicjaKey WgPracownikDefinicja => (KosztPrzychodTable.WgPracownikDefinicjaKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodWgPracownikDefinicja];

      public KosztPrzychodTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow => (KosztPrzychodTable.WgPracownikDefinicjaWfWorkflowKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodWgPracownikDefinicjaWfWorkflow];

      public KosztPrzychodTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu => (KosztPrzychodTable.NumerWgSymboluDokumentuKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodNumerWgSymboluDokumentu];

      public KosztPrzychodTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu => (KosztPrzychodTable.NumerWgNumeruDokumentuKey) this.Session.Keys[KwestionariuszModuleModule.keyInfoKosztPrzychodNumerWgNumeruDokumentu];

      public KwestionariuszModuleModule Module => (KwestionariuszModuleModule) base.Module;

      public IQueryable<KosztPrzychod> AsQuery() => (IQueryable<KosztPrzychod>) base.AsQuery<KosztPrzychod>();

      public KosztPrzychod this[int id] => (KosztPrzychod) base[id];

      /// <summary>
      /// This array cast succeeds only when base returns an array created as KosztPrzychod[]. A
      /// Row[] whose elements are all KosztPrzychod still throws InvalidCastException.
      /// </summary>
      public KosztPrzychod[] this[int[] ids] => (KosztPrzychod[]) base[ids];

      public KosztPrzychod this[Guid guid] => (KosztPrzychod) base[guid];

      /// <summary>
      /// Every row of this table is built here, which is why the indexer casts above hold.
      /// KosztPrzychod must keep a constructor that takes a RowCreator.
      /// </summary>
      protected override Row CreateRow(RowCreator creator) => (Row) new KosztPrzychod(creator);

      /// <summary>
      /// Column names are appended in record order. The Numer sub-record writes its own parts
      /// between Guid and Symbol, each separated by divider+"Numer". The method is sealed, so
      /// derived tables cannot change this list.
      /// </summary>
      [TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        names.Append(divider);
        names.Append("Guid");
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
        names.Append("Zwiekoszne");
        names.Append(divider);
        names.Append("AktualnyKoszt");
      }

      public class DefinicjaRelation : Key<KosztPrzychod>
      {
        internal DefinicjaRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The trailing row.ID gives rows with the same definition distinct, stably ordered
        /// entries. The indexer matches on the definition alone and returns all of them.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((KosztPrzychodRecord) rec).Definicja,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[DefKwestionariusza definicja] => new SubTable<KosztPrzychod>((SubTable) this, (object) definicja);
      }

      public class PracownikRelation : Key<KosztPrzychod>
      {
        internal PracownikRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((KosztPrzychodRecord) rec).Pracownik,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[Pracownik pracownik] => new SubTable<KosztPrzychod>((SubTable) this, (object) pracownik);
      }

      public class WFWorkflowRelation : Key<KosztPrzychod>
      {
        internal WFWorkflowRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// This key has no row.ID column and its indexer uses Find, so each workflow is treated as
        /// belonging to at most one row.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[1]
        {
          (object) ((KosztPrzychodRecord) rec).WFWorkflow
        };

        public KosztPrzychod this[WFWorkflow wfworkflow] => this.Find(new object[1]
        {
          (object) wfworkflow
        });
      }

      public class PrzyczynaAktRelation : Key<KosztPrzychod>
      {
        internal PrzyczynaAktRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((KosztPrzychodRecord) rec).PrzyczynaAkt,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[PrzyczynaAkt przyczynaakt] => new SubTable<KosztPrzychod>((SubTable) this, (object) przyczynaakt);
      }

      public class WgNumerKey : Key<KosztPrzychod>
      {
        internal WgNumerKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Numer.Pelny is trimmed before it enters the key, so an indexer argument with trailing
        /// spaces does not match.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((KosztPrzychodRecord) rec).Numer.Pelny.TrimEnd(),
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[string numer_pelny] => new SubTable<KosztPrzychod>((SubTable) this, (object) numer_pelny);
      }

      public class WgPracownikWfWorkflowKey : Key<KosztPrzychod>
      {
        internal WgPracownikWfWorkflowKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The indexers take leading prefixes of Pracownik, WFWorkflow, so a workflow cannot be
        /// searched without its employee.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[3]
        {
          (object) ((KosztPrzychodRecord) rec).Pracownik,
          (object) ((KosztPrzychodRecord) rec).WFWorkflow,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[Pracownik pracownik] => new SubTable<KosztPrzychod>((SubTable) this, (object) pracownik);

        public SubTable<KosztPrzychod> this[Pracownik pracownik, WFWorkflow wfworkflow] => new SubTable<KosztPrzychod>((SubTable) this, new object[2]
        {
          (object) pracownik,
          (object) wfworkflow
        });
      }

      public class WgPracownikDefinicjaKey : Key<KosztPrzychod>
      {
        internal WgPracownikDefinicjaKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec) => new object[3]
        {
          (object) ((KosztPrzychodRecord) rec).Pracownik,
          (object) ((KosztPrzychodRecord) rec).Definicja,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[Pracownik pracownik] => new SubTable<KosztPrzychod>((SubTable) this, (object) pracownik);

        public SubTable<KosztPrzychod> this[Pracownik pracownik, DefKwestionariusza definicja] => new SubTable<KosztPrzychod>((SubTable) this, new object[2]
        {
          (object) pracownik,
          (object) definicja
        });
      }

      public class WgPracownikDefinicjaWfWorkflowKey : Key<KosztPrzychod>
      {
        internal WgPracownikDefinicjaWfWorkflowKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec) => new object[4]
        {
          (object) ((KosztPrzychodRecord) rec).Pracownik,
          (object) ((KosztPrzychodRecord) rec).Definicja,
          (object) ((KosztPrzychodRecord) rec).WFWorkflow,
          (object) row.ID
        };

        public SubTable<KosztPrzychod> this[Pracownik pracownik] => new SubTable<KosztPrzychod>((SubTable) this, (object) pracownik);

        public SubTable<KosztPrzychod> this[Pracownik pracownik, DefKwestionariusza definicja] => new SubTable<KosztPrzychod>((SubTable) this, new object[2]
        {
          (object) pracownik,
          (object) definicja
        });

        public SubTable<KosztPrzychod> this[
          Pracownik pracownik,
          DefKwestionariusza definicja,
          WFWorkflow wfworkflow]
        {
          get => new SubTable<KosztPrzychod>((SubTable) this, new object[3]
          {
            (object) pracownik,
            (object) definicja,
            (object) wfworkflow
          });
        }
      }

      public class NumerWgSymboluDokumentuKey : Key<KosztPrzychod>
      {
        internal NumerWgSymboluDokumentuKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The key holds the trimmed symbol plus the sequence number, with no row.ID. The
        /// two-argument indexer uses Find, so the pair is treated as identifying one row, while the
        /// one-argument indexer lists every number under a symbol.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[2]
        {
          (object) ((KosztPrzychodRecord) rec).Numer.Symbol.TrimEnd(),
          (object) ((KosztPrzychodRecord) rec).Numer.Numer
        };

        public SubTable<KosztPrzychod> this[string symbol] => new SubTable<KosztPrzychod>((SubTable) this, (object) symbol);

        public KosztPrzychod this[string symbol, int numer] => this.Find(new object[2]
        {
          (object) symbol,
          (object) numer
        });
      }

      public class NumerWgNumeruDokumentuKey : Key<KosztPrzychod>
      {
        internal NumerWgNumeruDokumentuKey(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// The trimmed full number is the only column, so Find resolves at most one row per full
        /// number.
        /// </summary>
        protected override object[] GetData(Row row, Record rec) => new object[1]
        {
          (object) ((KosztPrzychodRecord) rec).Numer.Pelny.TrimEnd()
        };

        public KosztPrzychod this[string pelny] => this.Find(new object[1]
        {
          (object) pelny
        });
      }
    }

    [Caption("Koszty uzyskania przychodu")]
    public abstract partial class KosztPrzychodRow : GuidedRow, IRowInvoker
    {
      /// <summary>
      /// This field is null until AssignRecord or GetRecord sets it, and every accessor checks for
      /// that before touching a field.
      /// </summary>
      private KosztPrzychodRecord record;
      /// <summary>
      /// SymbolLength and the literal in MaxLength(10) state the same limit and have to change
      /// together. AktualnyKosztLength and MaxLength(54) pair up the same way.
      /// </summary>
      public const int SymbolLength = 10;
      public const int AktualnyKosztLength = 54;
      [Description("Informacje o numerze kwestionariusza")]
      [Category("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();

      protected override void AssignRecord(Record rec)
      {
        this.record = (KosztPrzychodRecord) rec;
        // Numer is re-pointed at the new record's Numer part on every assignment. The ?. hands it
        // null when rec is null.
        this.Numer.AssignRecord((Record) this.record?.Numer);
      }

      /// <summary>
      /// Both constructors call this, so Numer is parented under the name "Numer" before any record
      /// is read or written.
      /// </summary>
      private void initializer() => this.Numer.AssignParent(this, nameof (Numer));

      protected KosztPrzychodRow(RowCreator creator)
        : base(false)
      {
        this.initializer();
      }

      /// <summary>
      /// Pracownik and Definicja have no setters in this class, so this constructor fixes them, and
      /// no setter ever resyncs the Pracownik or Definicja keys. Definicja is not null-checked.
      /// </summary>
      protected KosztPrzychodRow(DefKwestionariusza definicja, [Required] Pracownik pracownik)
        : base(true)
      {
        // The employee check runs before initializer and GetRecord, so a missing employee fails
        // before any record is obtained.
        if (pracownik == null)
          throw new RequiredException(this, nameof (Pracownik));
        this.initializer();
        // record is still null at this point, so GetRecord has to come before the two field
        // writes.
        this.GetRecord();
        this.record.Definicja = definicja;
        this.record.Pracownik = pracownik;
      }

      protected override Row PrimaryRow => (Row) null;

      [MaxLength(10)]
      public string Symbol
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Symbol;
        }
        set
        {
          // The handler may replace value by ref, so trimming and the length check apply to what
          // it leaves.
          KosztPrzychodSchema.SymbolBeforeEdit?.Invoke(this, ref value);
          // Trailing spaces are dropped before the length check, so "AB   " becomes "AB" and
          // counts as 2 characters against the limit of 10. Eleven non-space characters throw
          // ValueToLongException. Null skips both steps and is stored as is.
          if (value != null)
            value = value.TrimEnd();
          if (value != null && value.Length > SymbolLength)
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          this.GetEdit(this.record == null, false);
          this.record.Symbol = value;
          // This line is reached only when no check above threw, so a rejected value never reaches
          // the record or this handler.
          KosztPrzychodSchema.SymbolAfterEdit?.Invoke(this);
        }
      }

      [Description("Określa date dodania")]
      [Category("Ogólne")]
      [Required]
      [Caption("Data dodania")]
      public Date Data
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Data;
        }
        set
        {
          KosztPrzychodSchema.DataBeforeEdit?.Invoke(this, ref value);
          // Date.MinValue counts as no date, and rejecting it is how the Required rule is
          // enforced. The check comes after the handler, so a handler can turn an empty date into
          // a real one.
          if (value == Date.MinValue)
            throw new RequiredException(this, "Data");
          this.GetEdit(this.record == null, false);
          this.record.Data = value;
          KosztPrzychodSchema.DataAfterEdit?.Invoke(this);
        }
      }

      [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
      [Category("Ogólne")]
      [Caption("Definicja kwestionariusza")]
      public DefKwestionariusza Definicja
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (DefKwestionariusza) this.GetRowReference(ref this.record.Definicja);
        }
      }

      [Description("Określa pracownika który zkłada kwestionariusz")]
      [Caption("Pracownik")]
      [Category("Ogólne")]
      [Required]
      public virtual Pracownik Pracownik
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (Pracownik) this.GetRowReference(ref this.record.Pracownik);
        }
      }

      [Description("Określa proces workflow który obsługuje kwestionariusz")]
      [Category("Ogólne")]
      [Required]
      [Caption("WFWorkflow")]
      public virtual WFWorkflow WFWorkflow
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (WFWorkflow) this.GetRowReference(ref this.record.WFWorkflow);
        }
        set
        {
          KosztPrzychodSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
          // GetEdit runs before the null check, so a null workflow is rejected after the row has
          // entered editing.
          this.GetEdit(this.record == null, false);
          if (value == null)
            throw new RequiredException(this, "WFWorkflow");
          // The record is written before the resync, because each key's GetData reads the new
          // value from the record.
          this.record.WFWorkflow = value;
          // Only a row that is not Detached sits in the key indexes, so the keys are refreshed
          // only then. The three keys listed are every key whose GetData reads WFWorkflow. A new
          // key over WFWorkflow has to be added here, or lookups keep finding the row under its
          // old workflow.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(KwestionariuszModuleModule.keyInfoKosztPrzychodWFWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoKosztPrzychodWgPracownikWfWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoKosztPrzychodWgPracownikDefinicjaWfWorkflow);
          }
          KosztPrzychodSchema.WFWorkflowAfterEdit?.Invoke(this);
        }
      }

      [Description("Określa aktualny status kwestionariusza")]
      [Category("Ogólne")]
      [Caption("Status")]
      public StatusKwestionariusza StatusKwestionariusza
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.StatusKwestionariusza;
        }
        set
        {
          KosztPrzychodSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.StatusKwestionariusza = value;
          KosztPrzychodSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
        }
      }

      [Description("Określa przyczynę aktualizacji danych")]
      [Caption("Przyczyna aktualizacji danych")]
      [Category("Ogólne")]
      public virtual PrzyczynaAkt PrzyczynaAkt
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return (PrzyczynaAkt) this.GetRowReference(ref this.record.PrzyczynaAkt);
        }
        set
        {
          KosztPrzychodSchema.PrzyczynaAktBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          // PrzyczynaAkt has no required check, so null is stored. Only PrzyczynaAktRelation reads
          // this field, hence the single resync.
          this.record.PrzyczynaAkt = value;
          if (this.State != RowState.Detached)
            this.ResyncSet(KwestionariuszModuleModule.keyInfoKosztPrzychodPrzyczynaAkt);
          KosztPrzychodSchema.PrzyczynaAktAfterEdit?.Invoke(this);
        }
      }

      public MemoText Komentarz
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          // The memo object is created on first read under the name "Komentarz", so this getter
          // never returns null. HistoriaKomentarzy follows the same rule.
          if (this.record.Komentarz == null)
            this.record.Komentarz = this.CreateMemoText("Komentarz");
          return this.record.Komentarz;
        }
        set
        {
          KosztPrzychodSchema.KomentarzBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.Komentarz = value;
          KosztPrzychodSchema.KomentarzAfterEdit?.Invoke(this);
        }
      }

      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          if (this.record.HistoriaKomentarzy == null)
            this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
          return this.record.HistoriaKomentarzy;
        }
        set
        {
          KosztPrzychodSchema.HistoriaKomentarzyBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.HistoriaKomentarzy = value;
          KosztPrzychodSchema.HistoriaKomentarzyAfterEdit?.Invoke(this);
        }
      }

      [Category("Ogólne")]
      [Caption("Koszty zwiększone")]
      public bool Zwiekoszne
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.Zwiekoszne;
        }
        set
        {
          KosztPrzychodSchema.ZwiekoszneBeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.Zwiekoszne = value;
          // A KosztyVerifier is queued on each assignment to a row that is not Detached. A
          // detached row gets no check from this setter.
          if (this.State != RowState.Detached)
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KosztyVerifier((KosztPrzychod) this));
          KosztPrzychodSchema.ZwiekoszneAfterEdit?.Invoke(this);
        }
      }

      [MaxLength(54)]
      [Caption("Aktualne koszty uzyskania przychodu")]
      [Category("Ogólne")]
      public string AktualnyKoszt
      {
        get
        {
          if (this.record == null)
            this.GetRecord();
          return this.record.AktualnyKoszt;
        }
        set
        {
          KosztPrzychodSchema.AktualnyKosztBeforeEdit?.Invoke(this, ref value);
          if (value != null)
            value = value.TrimEnd();
          if (value.Length > AktualnyKosztLength)
            throw new ValueToLongException(this, "AktualnyKoszt", AktualnyKosztLength);
          this.GetEdit(this.record == null, false);
          this.record.AktualnyKoszt = value;
          KosztPrzychodSchema.AktualnyKosztAfterEdit?.Invoke(this);
        }
      }

      [Browsable(false)]
      public KosztyPrzychod Table => (KosztyPrzychod) base.Table;

      [Browsable(false)]
      public KwestionariuszModuleModule Module => this.Table.Module;

      protected override TableInfo TableInfo => KwestionariuszModuleModule.KosztyPrzychodTableInfo;

      /// <summary>
      /// The method is sealed, so derived rows change rights only through the schema handlers,
      /// which run after the base calculation.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights i = this.CalcObjectRight();
        // Each handler receives i by ref, so every handler sees the rights left by the one before,
        // and the last one decides the result.
        KosztPrzychodSchema.OnCalcObjectRight?.Invoke(this, ref i);
        return i;
      }

      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights i = this.CalcParentsObjectRight();
        KosztPrzychodSchema.OnCalcParentsObjectRight?.Invoke(this, ref i);
        return i;
      }

      /// <summary>
      /// The flag starts false, so the row is read-only only when a registered handler sets it.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool i = false;
        KosztPrzychodSchema.OnCalcReadOnly?.Invoke(this, ref i);
        return i;
      }

      protected override void OnAdded()
      {
        base.OnAdded();
        // The setter checks run only when a value is assigned. These verifiers for Data and
        // WFWorkflow are queued once, when the row is added.
        this.Session.Verifiers.Add(new KosztPrzychodRow.DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new KosztPrzychodRow.WFWorkflowRequiredVerifier(this));
        KosztPrzychodSchema.OnAdded?.Invoke(this);
      }

      /// <summary>
      /// Each lifecycle hook calls the base first and the schema handlers after, so handlers see
      /// the row once the base has processed the event.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        KosztPrzychodSchema.OnLoaded?.Invoke(this);
      }

      protected override void OnEditing()
      {
        base.OnEditing();
        KosztPrzychodSchema.OnEditing?.Invoke(this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        KosztPrzychodSchema.OnDeleting?.Invoke(this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        KosztPrzychodSchema.OnDeleted?.Invoke(this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        KosztPrzychodSchema.OnRepacked?.Invoke(this);
      }

      /// <summary>
      /// The invoker is applied to the Numer sub-row only, not to this row.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker) => invoker((RowBase) this.Numer);
    }
  }
}
