/*
 * Defines the typed table and row layer for records that hold an employee's consent and private
 * email address, each tied to a questionnaire definition, an employee and a workflow. The table
 * class gives typed lookups by ID, array of IDs and Guid, plus key classes that each turn a stored
 * record into an index tuple, so callers can get subsets by employee, definition, workflow, reason
 * or document number. The row class wraps one record: getters load the record on demand, and
 * setters run in a fixed order of schema BeforeEdit hook, validation, GetEdit, field write, key
 * resync or verifier registration, then AfterEdit hook. New rows come either from CreateRow, with
 * the record assigned later through AssignRecord, or from the public constructor, which requires
 * an employee. OnAdded registers verifiers so that Data and WFWorkflow are checked even when no
 * setter was ever called.
 */
using System;
using System.ComponentModel;
using System.Text;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.CRM;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Zadania;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Verifier;
using Date = Soneta.Types.Date;

namespace dorbenor.kwestionariusze.Model;

public partial class KwestionariuszModuleModule : Soneta.Business.Module
{
    #region ZgodaWysylkiDeklTable

    public abstract partial class ZgodaWysylkiDeklTable : Soneta.Business.GuidedTable
    {
        /// <summary>
        /// Each of these three key properties reads the key object from the session's key
        /// collection under the module's key info and casts it, so the entry must have been
        /// registered with the matching key class.
        /// </summary>
        public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
        {
            get { return (WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoZgodaWysylkiDeklWgPracownikDefinicjaWfWorkflow]; }
        }

        public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
        {
            get { return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoZgodaWysylkiDeklNumerWgSymboluDokumentu]; }
        }

        public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
        {
            get { return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoZgodaWysylkiDeklNumerWgNumeruDokumentu]; }
        }

        public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }

        /// <summary>
        /// Typed LINQ entry point over the same rows the indexers below return.
        /// </summary>
        public System.Linq.IQueryable<ZgodaWysylkiDekl> AsQuery()
        {
            return base.AsQuery<ZgodaWysylkiDekl>();
        }
        /// <summary>
        /// These indexers only cast the base lookups to ZgodaWysylkiDekl; the lookup itself is done
        /// by the base table.
        /// </summary>
        public new ZgodaWysylkiDekl this[int id]
        {
            get { return (ZgodaWysylkiDekl)base[id]; }
        }
        public new ZgodaWysylkiDekl[] this[int[] ids]
        {
            get { return (ZgodaWysylkiDekl[])base[ids]; }
        }
        public new ZgodaWysylkiDekl this[Guid guid]
        {
            get { return (ZgodaWysylkiDekl)base[guid]; }
        }
        /// <summary>
        /// Rows built here use the RowCreator constructor, which sets no fields; their data arrives
        /// later through AssignRecord.
        /// </summary>
        protected override Row CreateRow(RowCreator creator)
        {
            return new ZgodaWysylkiDekl(creator);
        }
        [Soneta.Langs.TranslateIgnore]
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
            names.Append("Zgoda");
            names.Append(divider);
            names.Append("PrywatnyEmail");
        }
        /// <summary>
        /// Index tuple is (Definicja, row ID); the trailing ID keeps tuples distinct when many rows
        /// share one definition, and the indexer returns the subset for a single definition.
        /// </summary>
        public class DefinicjaRelation : Key<ZgodaWysylkiDekl>
        {
            internal DefinicjaRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Definicja, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[DefKwestionariusza definicja]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, definicja); }
            }
        }
        /// <summary>
        /// Same pattern as DefinicjaRelation, keyed by employee, giving every row of one employee.
        /// </summary>
        public class PracownikRelation : Key<ZgodaWysylkiDekl>
        {
            internal PracownikRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Pracownik, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik); }
            }
        }
        /// <summary>
        /// The tuple holds only the workflow, with no row ID, and the indexer uses Find to return
        /// one row, so this key treats a workflow as pointing to a single consent row.
        /// </summary>
        public class WFWorkflowRelation : Key<ZgodaWysylkiDekl>
        {
            internal WFWorkflowRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).WFWorkflow };
            }
            public new ZgodaWysylkiDekl this[Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get { return (ZgodaWysylkiDekl)Find(wfworkflow); }
            }
        }
        /// <summary>
        /// Subset of rows sharing one update reason; the reason may be null, since its setter
        /// allows it.
        /// </summary>
        public class PrzyczynaAktRelation : Key<ZgodaWysylkiDekl>
        {
            internal PrzyczynaAktRelation(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).PrzyczynaAkt, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, przyczynaakt); }
            }
        }
        /// <summary>
        /// Trailing spaces are trimmed from the full number before indexing, so "ZG/1  " and "ZG/1"
        /// fall in the same subset; the row ID keeps entries distinct.
        /// </summary>
        public class WgNumerKey : Key<ZgodaWysylkiDekl>
        {
            internal WgNumerKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[string numer_pelny]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, numer_pelny); }
            }
        }
        /// <summary>
        /// Two indexers give prefix lookups over (Pracownik, WFWorkflow, ID): by employee alone, or
        /// by employee and workflow.
        /// </summary>
        public class WgPracownikWfWorkflowKey : Key<ZgodaWysylkiDekl>
        {
            internal WgPracownikWfWorkflowKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Pracownik, ((ZgodaWysylkiDeklRecord)rec).WFWorkflow, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik); }
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik, wfworkflow); }
            }
        }
        /// <summary>
        /// Same prefix scheme over (Pracownik, Definicja, ID), for example all rows of one employee
        /// for one questionnaire definition.
        /// </summary>
        public class WgPracownikDefinicjaKey : Key<ZgodaWysylkiDekl>
        {
            internal WgPracownikDefinicjaKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Pracownik, ((ZgodaWysylkiDeklRecord)rec).Definicja, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik); }
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik, dorbenor.kwestionariusze.Model.DefKwestionariusza definicja]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik, definicja); }
            }
        }
        /// <summary>
        /// Three-level prefix key; each indexer fixes one more leading element of the (Pracownik,
        /// Definicja, WFWorkflow, ID) tuple.
        /// </summary>
        public class WgPracownikDefinicjaWfWorkflowKey : Key<ZgodaWysylkiDekl>
        {
            internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Pracownik, ((ZgodaWysylkiDeklRecord)rec).Definicja, ((ZgodaWysylkiDeklRecord)rec).WFWorkflow, row.ID };
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik); }
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik, dorbenor.kwestionariusze.Model.DefKwestionariusza definicja]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik, definicja); }
            }
            public SubTable<ZgodaWysylkiDekl> this[Soneta.Kadry.Pracownik pracownik, dorbenor.kwestionariusze.Model.DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, pracownik, definicja, wfworkflow); }
            }
        }
        /// <summary>
        /// The tuple is (trimmed symbol, number) with no row ID; the one-argument indexer returns
        /// every row of a symbol, while the two-argument one uses Find for a single row, e.g.
        /// symbol "ZG" and number 7.
        /// </summary>
        public class NumerWgSymboluDokumentuKey : Key<ZgodaWysylkiDekl>
        {
            internal NumerWgSymboluDokumentuKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Numer.Symbol.TrimEnd(), ((ZgodaWysylkiDeklRecord)rec).Numer.Numer };
            }
            public SubTable<ZgodaWysylkiDekl> this[string symbol]
            {
                get { return new SubTable<ZgodaWysylkiDekl>(this, symbol); }
            }
            public new ZgodaWysylkiDekl this[string symbol, int numer]
            {
                get { return (ZgodaWysylkiDekl)Find(symbol, numer); }
            }
        }
        /// <summary>
        /// The only tuple element is the trimmed full number, and the indexer returns one row
        /// through Find, so the full number is used as a single-row lookup.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Key<ZgodaWysylkiDekl>
        {
            internal NumerWgNumeruDokumentuKey(Table table) : base(table) { }
            protected override object[] GetData(Row row, Record rec)
            {
                return new object[] { ((ZgodaWysylkiDeklRecord)rec).Numer.Pelny.TrimEnd() };
            }
            public new ZgodaWysylkiDekl this[string pelny]
            {
                get { return (ZgodaWysylkiDekl)Find(pelny); }
            }
        }
    }
    #endregion ZgodaWysylkiDeklTable
    #region ZgodaWysylkiDeklRow
    /// <summary>
    /// Abstract base of ZgodaWysylkiDekl; the casts to ZgodaWysylkiDekl in every hook call rely on
    /// each concrete row being that type.
    /// </summary>
    [Caption("Zgoda wysylki delaracji na adres prywatny")]
    public abstract class ZgodaWysylkiDeklRow : GuidedRow, IRowInvoker
    {
        #region Numer
        /// <summary>
        /// The number sub-row is created once with the row and never replaced; AssignRecord points
        /// it at the record's Numer part and initializer attaches it to this row.
        /// </summary>
        [Category("Ogólne")]
        [Description("Informacje o numerze kwestionariusza")]
        public NumerDokumentu Numer { get; } = new NumerDokumentu();
        #endregion
        /// <summary>
        /// Null until AssignRecord or GetRecord runs, which is why every getter checks it first.
        /// </summary>
        private ZgodaWysylkiDeklRecord record;
        /// <summary>
        /// Used both by the MaxLength attribute and by the Symbol setter's own length check.
        /// </summary>
        public const int SymbolLength = 10;

        /// <summary>
        /// The null-conditional passes null to the number sub-row when the record is null, instead
        /// of throwing.
        /// </summary>
        protected override void AssignRecord(Record rec)
        {
            this.record = (ZgodaWysylkiDeklRecord)rec;
            ((CoreModule.NumerDokumentuRow)this.Numer).AssignRecord(((ZgodaWysylkiDeklRecord)rec)?.Numer);
        }
        /// <summary>
        /// Both constructors call this, so the Numer sub-row always has this row as its parent
        /// under the name "Numer".
        /// </summary>
        private void initializer()
        {
            ((SubRow)this.Numer).AssignParent(this, "Numer");
        }
        /// <summary>
        /// Loading path used by CreateRow; it sets no fields.
        /// </summary>
        protected ZgodaWysylkiDeklRow(RowCreator creator) : base(false)
        {
            initializer();
        }
        /// <summary>
        /// Definicja and Pracownik have no setters in this class, so this is the only place here
        /// that fills them, and it writes the record directly without schema hooks or key resync. A
        /// null employee throws before any setup, while a null definition is accepted.
        /// </summary>
        protected ZgodaWysylkiDeklRow(dorbenor.kwestionariusze.Model.DefKwestionariusza definicja, [Required] Soneta.Kadry.Pracownik pracownik) : base(true)
        {
            if (pracownik == null) throw new Soneta.Business.RequiredException(this, "Pracownik");
            initializer();
            GetRecord();
            this.record.Definicja = definicja;
            this.record.Pracownik = pracownik;
        }
        /// <summary>
        /// Returns null, so no primary row is reported for this row.
        /// </summary>
        protected override Row PrimaryRow
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Length is checked after the BeforeEdit hook and after trimming, so "AB   " is stored as
        /// "AB", and an 11-character value throws before GetEdit, which leaves the record
        /// untouched. Null passes through.
        /// </summary>
        [MaxLength(SymbolLength)]
        public string Symbol
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return this.record.Symbol;
            }
            set
            {
                ZgodaWysylkiDeklSchema.SymbolBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                if (value != null) value = value.TrimEnd();
                if (value != null && value.Length > SymbolLength)
                    throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                GetEdit(record == null, false);
                this.record.Symbol = value;
                ZgodaWysylkiDeklSchema.SymbolAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }
        /// <summary>
        /// Date.MinValue counts as empty and is rejected before editing starts; rows that never set
        /// Data are caught later by DataRequiredVerifier.
        /// </summary>
        [Description("Określa date dodania")]
        [Required]
        [Category("Ogólne")]
        [Caption("Data dodania")]
        public Date Data
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return this.record.Data;
            }
            set
            {
                ZgodaWysylkiDeklSchema.DataBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                if (value == Date.MinValue)
                    throw new Soneta.Business.RequiredException(this, "Data");
                GetEdit(record == null, false);
                this.record.Data = value;
                ZgodaWysylkiDeklSchema.DataAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }
        /// <summary>
        /// Read-only here; the stored reference is resolved through GetRowReference on the record
        /// field.
        /// </summary>
        [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
        [Category("Ogólne")]
        [Caption("Definicja kwestionariusza")]
        public dorbenor.kwestionariusze.Model.DefKwestionariusza Definicja
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return (dorbenor.kwestionariusze.Model.DefKwestionariusza)this.GetRowReference(ref this.record.Definicja);
            }
        }
        /// <summary>
        /// Set only by the constructor, which rejects null.
        /// </summary>
        [Description("Określa pracownika który zkłada kwestionariusz")]
        [Required]
        [Category("Ogólne")]
        [Caption("Pracownik")]
        public virtual Soneta.Kadry.Pracownik Pracownik
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.record.Pracownik);
            }
        }
        /// <summary>
        /// After storing, an attached row resyncs the three keys whose tuples include WFWorkflow:
        /// WFWorkflowRelation, WgPracownikWfWorkflowKey and WgPracownikDefinicjaWfWorkflowKey.
        /// Detached rows skip the resync.
        /// </summary>
        [Description("Określa proces workflow który obsługuje kwestionariusz")]
        [Required]
        [Category("Ogólne")]
        [Caption("WFWorkflow")]
        public virtual Soneta.Workflow.WFWorkflow WFWorkflow
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
            }
            set
            {
                ZgodaWysylkiDeklSchema.WFWorkflowBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                if (value == null)
                    throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                this.record.WFWorkflow = value;
                if (base.State != RowState.Detached)
                {
                    ResyncSet(KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWFWorkflow);
                    ResyncSet(KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWgPracownikWfWorkflow);
                    ResyncSet(KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWgPracownikDefinicjaWfWorkflow);
                }
                ZgodaWysylkiDeklSchema.WFWorkflowAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }
        /// <summary>
        /// Plain value with no validation and no key resync, since no key shown here indexes the
        /// status.
        /// </summary>
        [Description("Określa aktualny status kwestionariusza")]
        [Category("Ogólne")]
        [Caption("Status")]
        public StatusKwestionariusza StatusKwestionariusza
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return this.record.StatusKwestionariusza;
            }
            set
            {
                ZgodaWysylkiDeklSchema.StatusKwestionariuszaBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                this.record.StatusKwestionariusza = value;
                ZgodaWysylkiDeklSchema.StatusKwestionariuszaAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }
        /// <summary>
        /// Null is accepted; only PrzyczynaAktRelation contains this field, so it is the one key
        /// resynced, and only for attached rows.
        /// </summary>
        [Description("Określa przyczynę aktualizacji danych")]
        [Category("Ogólne")]
        [Caption("Przyczyna aktualizacji danych")]
        public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)this.GetRowReference(ref this.record.PrzyczynaAkt);
            }
            set
            {
                ZgodaWysylkiDeklSchema.PrzyczynaAktBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                this.record.PrzyczynaAkt = value;
                if (base.State != RowState.Detached)
                    ResyncSet(KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklPrzyczynaAkt);
                ZgodaWysylkiDeklSchema.PrzyczynaAktAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }

        /// <summary>
        /// The first read creates a MemoText named "Komentarz" and stores it in the record, so even
        /// a read can fill this field.
        /// </summary>
        public MemoText Komentarz
        {
            get
            {
                if (this.record == null) this.GetRecord();
                if (this.record.Komentarz == null)
                    this.record.Komentarz = this.CreateMemoText("Komentarz");
                return this.record.Komentarz;
            }
            set
            {
                ZgodaWysylkiDeklSchema.KomentarzBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                this.record.Komentarz = value;
                ZgodaWysylkiDeklSchema.KomentarzAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }

        /// <summary>
        /// Same lazy creation as Komentarz, under the name "HistoriaKomentarzy".
        /// </summary>
        [Caption("Komentarz")]
        public MemoText HistoriaKomentarzy
        {
            get
            {
                if (this.record == null) this.GetRecord();
                if (this.record.HistoriaKomentarzy == null)
                    this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                return this.record.HistoriaKomentarzy;
            }
            set
            {
                ZgodaWysylkiDeklSchema.HistoriaKomentarzyBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                this.record.HistoriaKomentarzy = value;
                ZgodaWysylkiDeklSchema.HistoriaKomentarzyAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }
        /// <summary>
        /// For an attached row, each assignment adds a new verifier instance to the session's
        /// verifier list; detached rows add none.
        /// </summary>
        [Category("Ogólne")]
        [Caption("Wyrażam zgodne wysyłki deklaracji")]
        public bool Zgoda
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return this.record.Zgoda;
            }
            set
            {
                ZgodaWysylkiDeklSchema.ZgodaBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                GetEdit(record == null, false);
                this.record.Zgoda = value;
                if (base.State != RowState.Detached)
                    base.Session.Verifiers.Add(new KomentarzOdrzucZmianaEtatUmowaVerifier((ZgodaWysylkiDekl)this));
                ZgodaWysylkiDeklSchema.ZgodaAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }

        /// <summary>
        /// Same trim-then-check order as Symbol, with a limit of 255: trailing spaces do not count,
        /// and the same verifier as Zgoda is registered for attached rows.
        /// </summary>
        [Category("Ogólne")]
        [Caption("Prywatny email pracownika")]
        [MaxLength(PrywatnyEmailLength)]
        public string PrywatnyEmail
        {
            get
            {
                if (this.record == null) this.GetRecord();
                return this.record.PrywatnyEmail;
            }
            set
            {
                ZgodaWysylkiDeklSchema.PrywatnyEmailBeforeEdit?.Invoke(((ZgodaWysylkiDekl)this), ref value);
                if (value != null) value = value.TrimEnd();
                if (value != null && value.Length > PrywatnyEmailLength)
                    throw new Soneta.Business.ValueToLongException(this, "PrywatnyEmail", PrywatnyEmailLength);
                GetEdit(record == null, false);
                this.record.PrywatnyEmail = value;
                if (base.State != RowState.Detached)
                    base.Session.Verifiers.Add(new KomentarzOdrzucZmianaEtatUmowaVerifier((ZgodaWysylkiDekl)this));
                ZgodaWysylkiDeklSchema.PrywatnyEmailAfterEdit?.Invoke(((ZgodaWysylkiDekl)this));
            }
        }

        /// <summary>
        /// Typed view of the owning table; Module below goes through it.
        /// </summary>
        [Browsable(false)]
        public new ZgodyWysylkiDekl Table { get { return (ZgodyWysylkiDekl)base.Table; } }
        [Browsable(false)]
        public new KwestionariuszModuleModule Module { get { return this.Table.Module; } }
        protected override Soneta.Business.App.TableInfo TableInfo { get { return KwestionariuszModuleModule.ZgodyWysylkiDeklTableInfo; } }

        public const int PrywatnyEmailLength = 255;

        /// <summary>
        /// The computed rights can be changed by the schema hook through the ref argument; the
        /// method is sealed, so the hook is the only way to change the result past this class.
        /// </summary>
        public sealed override AccessRights GetObjectRight()
        {
            AccessRights i = this.CalcObjectRight();
            ZgodaWysylkiDeklSchema.OnCalcObjectRight?.Invoke(((ZgodaWysylkiDekl)this), ref i);
            return i;
        }

        protected sealed override AccessRights GetParentsObjectRight()
        {
            AccessRights i = this.CalcParentsObjectRight();
            ZgodaWysylkiDeklSchema.OnCalcParentsObjectRight?.Invoke(((ZgodaWysylkiDekl)this), ref i);
            return i;
        }

        /// <summary>
        /// Starts from false, so a row is read-only only if the OnCalcReadOnly hook sets it.
        /// </summary>
        protected override bool CalcReadOnly()
        {
            bool i = false;
            ZgodaWysylkiDeklSchema.OnCalcReadOnly?.Invoke(((ZgodaWysylkiDekl)this), ref i);
            return i;
        }

        /// <summary>
        /// Registers both required verifiers for every added row, because neither constructor sets
        /// Data or WFWorkflow; the base call runs first and the schema hook last.
        /// </summary>
        protected override void OnAdded()
        {
            base.OnAdded();
            base.Session.Verifiers.Add(new DataRequiredVerifier(this));
            base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
            ZgodaWysylkiDeklSchema.OnAdded?.Invoke(((ZgodaWysylkiDekl)this));
        }

        /// <summary>
        /// Like the other lifecycle overrides below, this runs the base behaviour first and then
        /// the matching schema hook, if any.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
            ZgodaWysylkiDeklSchema.OnLoaded?.Invoke(((ZgodaWysylkiDekl)this));
        }

        protected override void OnEditing()
        {
            base.OnEditing();
            ZgodaWysylkiDeklSchema.OnEditing?.Invoke(((ZgodaWysylkiDekl)this));
        }
        protected override void OnDeleting()
        {
            base.OnDeleting();
            ZgodaWysylkiDeklSchema.OnDeleting?.Invoke(((ZgodaWysylkiDekl)this));
        }
        protected override void OnDeleted()
        {
            base.OnDeleted();
            ZgodaWysylkiDeklSchema.OnDeleted?.Invoke(((ZgodaWysylkiDekl)this));
        }
        protected override void OnRepacked()
        {
            base.OnRepacked();
            ZgodaWysylkiDeklSchema.OnRepacked?.Invoke(((ZgodaWysylkiDekl)this));
        }
        /// <summary>
        /// Hands only the Numer sub-row to the invoker.
        /// </summary>
        void IRowInvoker.Invoke(Action<RowBase> invoker)
        {
            invoker(Numer);
        }

        #region Verifiers
        /// <summary>
        /// Invalid while Data still holds Date.MinValue; the check reads through the property, so
        /// the getter loads the record if needed.
        /// </summary>
        private class DataRequiredVerifier : RequiredVerifier
        {
            internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data") { }
            protected override bool IsValid()
            {
                return ((ZgodaWysylkiDeklRow)Row).Data != Date.MinValue;
            }
        }
        /// <summary>
        /// Invalid while no workflow is assigned; this covers rows where the WFWorkflow setter,
        /// which rejects null, was never called.
        /// </summary>
        private class WFWorkflowRequiredVerifier : RequiredVerifier
        {
            internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow") { }
            protected override bool IsValid()
            {
                return ((ZgodaWysylkiDeklRow)Row).WFWorkflow != null;
            }
        }
        #endregion Verifiers
    }
    #endregion ZgodaWysylkiDeklRow
}
