/*
 * Defines the abstract table and row for the record captioned as an employee-parent statement in a
 * Soneta business module. The table exposes lookup keys, each fetched from the session's key set
 * and cast to a nested Key class whose GetData picks the record fields that make up the key.
 * Indexers on those keys return either a SubTable of matching rows or a single row through Find.
 * CreateRow reads the stored TypUprawnieniaRodz to build a row, and the row's getters load its
 * private typed record lazily with GetRecord. Setters run the schema's BeforeEdit hook, validate,
 * call GetEdit, write the record and then run the AfterEdit hook.
 */
using System;
using System.ComponentModel;
using System.Text;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Workflow;
using System.Linq;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;

namespace dorbenor.kwestionariusze.Model;

public partial class KwestionariuszModuleModule
{
    public abstract class UprawnieniaRodzTable : GuidedTable
    {
        protected UprawnieniaRodzTable()
        {
        }
        /// <summary>
        /// This property and the key properties below look the key up in Session.Keys on every
        /// access and cast it, so an object of another type there raises InvalidCastException.
        /// </summary>
        public DefinicjaRelation WgDefinicja
        {
            get { return (DefinicjaRelation)Session.Keys[keyInfoUprawnieniaRodzDefinicja]; }
        }
        public PracownikRelation WgPracownik
        {
            get { return (PracownikRelation)Session.Keys[keyInfoUprawnieniaRodzPracownik]; }
        }
        public WFWorkflowRelation WgWFWorkflow
        {
            get { return (WFWorkflowRelation)Session.Keys[keyInfoUprawnieniaRodzWFWorkflow]; }
        }
        public PrzyczynaAktRelation WgPrzyczynaAkt
        {
            get { return (PrzyczynaAktRelation)Session.Keys[keyInfoUprawnieniaRodzPrzyczynaAkt]; }
        }
        public WgNumerKey WgNumer
        {
            get { return (WgNumerKey)Session.Keys[keyInfoUprawnieniaRodzWgNumer]; }
        }
        public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
        {
            get { return (WgPracownikWfWorkflowKey)Session.Keys[keyInfoUprawnieniaRodzWgPracownikWfWorkflow]; }
        }
        public WgPracownikDefinicjaKey WgPracownikDefinicja
        {
            get { return (WgPracownikDefinicjaKey)Session.Keys[keyInfoUprawnieniaRodzWgPracownikDefinicja]; }
        }
        public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
        {
            get { return (WgPracownikDefinicjaWfWorkflowKey)Session.Keys[keyInfoUprawnieniaRodzWgPracownikDefinicjaWfWorkflow]; }
        }
        public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
        {
            get { return (NumerWgSymboluDokumentuKey)Session.Keys[keyInfoUprawnieniaRodzNumerWgSymboluDokumentu]; }
        }
        public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
        {
            get { return (NumerWgNumeruDokumentuKey)Session.Keys[keyInfoUprawnieniaRodzNumerWgNumeruDokumentu]; }
        }

        /// <summary>
        /// Hides the base Module with the typed module and casts base.Module on every call.
        /// </summary>
        public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }

        public IQueryable<UprawnieniaRodz> AsQuery()
        {
            return base.AsQuery<UprawnieniaRodz>();
        }
        /// <summary>
        /// These indexers hide the base ones only to cast the result. The array form casts the
        /// whole array, so base[ids] must return an UprawnieniaRodz[] at runtime.
        /// </summary>
        public new UprawnieniaRodz this[int id] { get { return (UprawnieniaRodz)base[id]; } }
        public new UprawnieniaRodz[] this[int[] ids] { get { return (UprawnieniaRodz[])base[ids]; } }
        public new UprawnieniaRodz this[Guid guid] { get { return (UprawnieniaRodz)base[guid]; } }

        /// <summary>
        /// The row built depends on the record: the stored TypUprawnieniaRodz enum is converted to
        /// int and passed with the creator to the two-argument CreateRow.
        /// </summary>
        protected override Soneta.Business.Row CreateRow(RowCreator creator)
        {
            return CreateRow((int)((UprawnieniaRodzRecord)creator.Record).TypUprawnieniaRodz, creator);
        }

        /// <summary>
        /// Writes each column name after the divider. With divider "," the output starts
        /// ",Guid,TypUprawnieniaRodz", then NumerDokumentuRecord adds the Numer sub-columns with
        /// the prefix ",Numer", and the plain columns follow up to DataDoObowiazywaniaSwiadczenia.
        /// </summary>
        [TranslateIgnoreAttribute]
        protected sealed override void PrepareNames(StringBuilder names, string divider)
        {
            names.Append(divider);
            names.Append("Guid");
            names.Append(divider);
            names.Append("TypUprawnieniaRodz");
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
            names.Append("DataUrDziecka");
            names.Append(divider);
            names.Append("ZgodaPowyzej8h");
            names.Append(divider);
            names.Append("ZgodaSysPrzerw");
            names.Append(divider);
            names.Append("ZgodaNadgodziny");
            names.Append(divider);
            names.Append("ZgodaPoraNocna");
            names.Append(divider);
            names.Append("ZgodaDelegacja");
            names.Append(divider);
            names.Append("DataDoObowiazywaniaSwiadczenia");
        }
        /// <summary>
        /// Keys on Definicja and appends row.ID as the last column, so rows that share a definition
        /// stay distinct. The indexer returns a SubTable of every row for one definition.
        /// </summary>
        public class DefinicjaRelation : Key<UprawnieniaRodz>
        {
            internal DefinicjaRelation(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Definicja, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[DefKwestionariusza definicja] { get { return new SubTable<UprawnieniaRodz>(this, definicja); } }
        }
        /// <summary>
        /// Same layout as DefinicjaRelation, but keyed on the worker.
        /// </summary>
        public class PracownikRelation : Key<UprawnieniaRodz>
        {
            internal PracownikRelation(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Pracownik, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik] { get { return new SubTable<UprawnieniaRodz>(this, pracownik); } }
        }
        /// <summary>
        /// Unlike the other relations, GetData has no row.ID, so the key is the workflow alone and
        /// the indexer fetches one row with Find instead of returning a SubTable.
        /// </summary>
        public class WFWorkflowRelation : Key<UprawnieniaRodz>
        {
            internal WFWorkflowRelation(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).WFWorkflow};
            }
            public UprawnieniaRodz this[WFWorkflow wfworkflow] { get { return base.Find(wfworkflow); } }
        }
        /// <summary>
        /// Same layout as DefinicjaRelation, keyed on PrzyczynaAkt with row.ID as a tiebreak.
        /// </summary>
        public class PrzyczynaAktRelation : Key<UprawnieniaRodz>
        {
            internal PrzyczynaAktRelation(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).PrzyczynaAkt, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[PrzyczynaAkt przyczynaakt] { get { return new SubTable<UprawnieniaRodz>(this, przyczynaakt); } }
        }
        /// <summary>
        /// Numer.Pelny has its trailing spaces cut before it enters the key, so "A/1  " and "A/1"
        /// index alike. row.ID keeps equal numbers apart, so the indexer gives a SubTable.
        /// </summary>
        public class WgNumerKey : Key<UprawnieniaRodz>
        {
            internal WgNumerKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
            }
            public SubTable<UprawnieniaRodz> this[string numer_pelny] { get { return new SubTable<UprawnieniaRodz>(this, numer_pelny); } }
        }
        /// <summary>
        /// The one-argument indexer passes only the leading column and gives every row of one
        /// worker across workflows. The two-argument indexer narrows that to one workflow.
        /// </summary>
        public class WgPracownikWfWorkflowKey : Key<UprawnieniaRodz>
        {
            internal WgPracownikWfWorkflowKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Pracownik, ((UprawnieniaRodzRecord)rec).WFWorkflow, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik] { get { return new SubTable<UprawnieniaRodz>(this, pracownik); } }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik, WFWorkflow wfworkflow] { get { return new SubTable<UprawnieniaRodz>(this, pracownik, wfworkflow); } }
        }
        /// <summary>
        /// Worker first, then definition, then row.ID. Passing the worker alone gives all of that
        /// worker's rows.
        /// </summary>
        public class WgPracownikDefinicjaKey : Key<UprawnieniaRodz>
        {
            internal WgPracownikDefinicjaKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Pracownik, ((UprawnieniaRodzRecord)rec).Definicja, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik] { get { return new SubTable<UprawnieniaRodz>(this, pracownik); } }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik, DefKwestionariusza definicja] { get { return new SubTable<UprawnieniaRodz>(this, pracownik, definicja); } }
        }
        /// <summary>
        /// Three leading columns allow lookups by worker, by worker and definition, or by all
        /// three. row.ID is the final column.
        /// </summary>
        public class WgPracownikDefinicjaWfWorkflowKey : Key<UprawnieniaRodz>
        {
            internal WgPracownikDefinicjaWfWorkflowKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Pracownik, ((UprawnieniaRodzRecord)rec).Definicja, ((UprawnieniaRodzRecord)rec).WFWorkflow, row.ID};
            }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik] { get { return new SubTable<UprawnieniaRodz>(this, pracownik); } }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik, DefKwestionariusza definicja] { get { return new SubTable<UprawnieniaRodz>(this, pracownik, definicja); } }
            public SubTable<UprawnieniaRodz> this[Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow] { get { return new SubTable<UprawnieniaRodz>(this, pracownik, definicja, wfworkflow); } }
        }
        /// <summary>
        /// The key is the trimmed symbol followed by the number, without row.ID. this[symbol] lists
        /// every row under one symbol, and this[symbol, numer] fetches one row with Find.
        /// </summary>
        public class NumerWgSymboluDokumentuKey : Key<UprawnieniaRodz>
        {
            internal NumerWgSymboluDokumentuKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Numer.Symbol.TrimEnd(), ((UprawnieniaRodzRecord)rec).Numer.Numer};
            }
            public SubTable<UprawnieniaRodz> this[string symbol] { get { return new SubTable<UprawnieniaRodz>(this, symbol); } }
            public UprawnieniaRodz this[string symbol, int numer] { get { return base.Find(symbol, numer); } }
        }
        /// <summary>
        /// Uses the same trimmed Pelny as WgNumerKey but without row.ID, so the indexer uses Find
        /// to return one row rather than a SubTable.
        /// </summary>
        public class NumerWgNumeruDokumentuKey : Key<UprawnieniaRodz>
        {
            internal NumerWgNumeruDokumentuKey(Table table)
                : base(table)
            {
            }
            protected override object[] GetData(Soneta.Business.Row row, Record rec)
            {
                return new object[] {((UprawnieniaRodzRecord)rec).Numer.Pelny.TrimEnd()};
            }
            public UprawnieniaRodz this[string pelny] { get { return base.Find(pelny); } }
        }
    }
    [Caption("Oświadczenie pracownika będącego rodzicem")]
    public abstract partial class UprawnieniaRodzRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// Maximum Symbol length, checked in the Symbol setter after trailing spaces are cut.
        /// </summary>
        public const int SymbolLength = 10;
        private UprawnieniaRodzRecord record;
        /// <summary>
        /// Numer gets the Numer part of the new record. When rec is null, the null-conditional
        /// passes null on to Numer.AssignRecord.
        /// </summary>
        protected override void AssignRecord(Soneta.Business.Record rec)
        {
            record = (UprawnieniaRodzRecord)rec;
            Numer.AssignRecord(record?.Numer);
        }

        /// <summary>
        /// Both constructors call this, so Numer is attached to its owning row under the name
        /// "Numer" before either one finishes.
        /// </summary>
        private void initializer()
        {
            Numer.AssignParent(this, "Numer");
        }
        [Description("Informacje o numerze kwestionariusza"), Category("Ogólne")]
        public NumerDokumentu Numer { get; } = new NumerDokumentu();

        /// <summary>
        /// Used to build a row from a creator. Only Numer is wired here, and no record fields are
        /// written.
        /// </summary>
        protected UprawnieniaRodzRow(RowCreator creator) : base(false)
        {
            initializer();
        }
        /// <summary>
        /// Creates a new row. The zero value of the type enum and a null worker are rejected, while
        /// definicja may be null.
        /// </summary>
        protected UprawnieniaRodzRow([Required]TypUprawnieniaRodz typuprawnieniarodz, DefKwestionariusza definicja, [Required]Pracownik pracownik) : base(true)
        {
            #region Validation
            if (typuprawnieniarodz == (TypUprawnieniaRodz)0)
            {
                throw new RequiredException(this, "TypUprawnieniaRodz");
            }
            if (pracownik == null)
            {
                throw new RequiredException(this, "Pracownik");
            }
            #endregion
            // Validation runs before GetRecord, so a rejected call never obtains a record. The
            // three fields are then written straight to the record without invoking any schema
            // edit hooks.
            initializer();
            GetRecord();
            record.TypUprawnieniaRodz = typuprawnieniarodz;
            record.Definicja = definicja;
            record.Pracownik = pracownik;
        }
        /// <summary>
        /// Returns null, so this row reports no primary row.
        /// </summary>
        protected override Soneta.Business.Row PrimaryRow
        {
            get { return null; }
        }
        /// <summary>
        /// Read-only here. The value comes from the record, which GetRecord loads on first access
        /// while record is still null.
        /// </summary>
        [Required, Category("Ogólne"), Caption("Typ kwestionariusza uprawnienia rodzica")]
        public TypUprawnieniaRodz TypUprawnieniaRodz { get { if (record == null) GetRecord(); return record.TypUprawnieniaRodz; } }
        [MaxLength(SymbolLength)]
        public string Symbol
        {
            get
            {
                if (record == null)
                    GetRecord();
                return record.Symbol;
            }
            set
            {
                // The hook receives value by ref and may replace it, and trimming and the length
                // check then apply to the replaced value. For example, "AB" followed by 10 spaces
                // trims to "AB" and passes, while 11 non-space characters throw
                // ValueToLongException.
                UprawnieniaRodzSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                if (value != null) value = value.TrimEnd();
                if (value != null && value.Length > SymbolLength)
                    throw new ValueToLongException(this, "Symbol", SymbolLength); ;
                // GetEdit runs only after every check passes, so a rejected value never reaches it
                // and the record is left untouched. Its argument is true when no record has been
                // loaded yet.
                GetEdit((record == null));
                record.Symbol = value;
                // AfterEdit fires only after the new value is stored.
                UprawnieniaRodzSchema.SymbolAfterEdit?.Invoke(this);
            }
        }
        [Required, Description("Określa date dodania"), Category("Ogólne"), Caption("Data dodania")]
        public Date Data
        {
            get
            {
                if (record == null)
                    GetRecord();
                return record.Data;
            }
            set
            {
                // The hook may change the date by ref. Date.MinValue counts as missing and throws
                // RequiredException, whether it was passed in or produced by the hook.
                UprawnieniaRodzSchema.DataBeforeEdit?.Invoke(this, ref value);
                #region Validation
                if (value == Date.MinValue)
                {
                    throw new RequiredException(this, "Data");
                }
                #endregion
                GetEdit((record == null));
                record.Data = value;
                UprawnieniaRodzSchema.DataAfterEdit?.Invoke(this);
            }
        }
        /// <summary>
        /// Resolved through GetRowReference with the record field passed by ref. The creating
        /// constructor accepts null for it.
        /// </summary>
        [Description("Definicja kwestionariusza powiązana z kwestionariuszem"), Category("Ogólne"), Caption("Definicja kwestionariusza")]
        public DefKwestionariusza Definicja { get { if (record == null) GetRecord(); return (DefKwestionariusza)GetRowReference(ref record.Definicja); } }
        /// <summary>
        /// Virtual, so a derived row type can supply the worker differently. The base getter
        /// resolves the record field the same way Definicja does.
        /// </summary>
        [Required, Description("Określa pracownika który zkłada kwestionariusz"), Category("Ogólne"), Caption("Pracownik")]
        public virtual Pracownik Pracownik { get { if (record == null) GetRecord(); return (Pracownik)GetRowReference(ref record.Pracownik); } }
    }
}
