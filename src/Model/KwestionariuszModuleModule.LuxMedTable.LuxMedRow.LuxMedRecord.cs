/*
 * Stores and indexes LuxMed questionnaire rows in a Soneta business module, with a table class
 * that defines the columns and lookup keys, a row class with typed properties, a record class with
 * the raw field values, and a static hook schema. Data enters through LuxMedRecord.Load and
 * reaches callers through LuxMedRow properties, which fetch the record with GetRecord on first
 * use. Each property setter runs its BeforeEdit hook, then validates, calls GetEdit, writes the
 * record, resyncs the keys that use the field, and runs its AfterEdit hook. The key classes build
 * index tuples from a record in GetData and expose indexers that return either a SubTable of
 * matching rows or a single row found with Find. The static delegates in LuxMedSchema are shared
 * by every LuxMed row in the process.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using System.Linq.Expressions;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Handel;
using Soneta.Zadania;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {
        public abstract partial class LuxMedTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Lists the stored column names, each preceded by divider. The order is the same as
            /// the reads in LuxMedRecord.Load, so a new column must be added at the same position
            /// in both. Komentarz and HistoriaKomentarzy are absent here and are not read in Load
            /// either.
            /// </summary>
            [Soneta.Langs.TranslateIgnoreAttribute()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Guid");
                // The nested document number writes its own columns and receives divider followed
                // by Numer as its divider, so its names carry that prefix.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + @"Numer");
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
            }
            /// <summary>
            /// Relation key on (Definicja, row ID). The trailing ID keeps entries distinct when
            /// many rows share one definition. The indexer passes only the definition, so it
            /// returns every row for that definition.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<LuxMed>
            {
                internal DefinicjaRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // The record is cast to LuxMedRecord, so GetData only accepts records of this
                    // table.
                    return new object[]{((KwestionariuszModuleModule.LuxMedRecord)rec).Definicja, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[DefKwestionariusza definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, definicja);
                    }
                }
            }
            /// <summary>
            /// Relation key on (Pracownik, row ID). The indexer returns every questionnaire row of
            /// one employee as a SubTable view.
            /// </summary>
            public class PracownikRelation : Soneta.Business.Key<LuxMed>
            {
                internal PracownikRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]{((KwestionariuszModuleModule.LuxMedRecord)rec).Pracownik, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, pracownik);
                    }
                }
            }
            /// <summary>
            /// This key holds only the workflow and no row ID. The indexer uses Find and so yields
            /// a single LuxMed for a workflow rather than a sub-table.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<LuxMed>
            {
                internal WFWorkflowRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]{((KwestionariuszModuleModule.LuxMedRecord)rec).WFWorkflow};
                }

                public LuxMed this[Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        return this.Find(new object[]{wfworkflow});
                    }
                }
            }
            /// <summary>
            /// Relation key on (PrzyczynaAkt, row ID). It is the only key that the PrzyczynaAkt
            /// setter resyncs.
            /// </summary>
            public class PrzyczynaAktRelation : Soneta.Business.Key<LuxMed>
            {
                internal PrzyczynaAktRelation(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[]{((KwestionariuszModuleModule.LuxMedRecord)rec).PrzyczynaAkt, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, przyczynaakt);
                    }
                }
            }
            /// <summary>
            /// Key on the full document number with trailing spaces removed, followed by the row ID
            /// so that equal numbers do not collide.
            /// </summary>
            public class WgNumerKey : Soneta.Business.Key<LuxMed>
            {
                internal WgNumerKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // TrimEnd makes "LM/1  " and "LM/1" index the same. The indexer argument is
                    // not trimmed, so callers must pass an already trimmed number to get matches.
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Numer.Pelny.TrimEnd(), row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[string numer_pelny]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, numer_pelny);
                    }
                }
            }
            /// <summary>
            /// Composite key (Pracownik, WFWorkflow, row ID). Each indexer supplies a leading part
            /// of the tuple, either the employee alone or the employee plus the workflow.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<LuxMed>
            {
                internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Pracownik, ((KwestionariuszModuleModule.LuxMedRecord)rec).WFWorkflow, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        // The two-part lookup packs both values into one array so they are matched
                        // as the first two key columns.
                        return new Soneta.Business.SubTable<LuxMed>(this, new object[]{pracownik, wfworkflow});
                    }
                }
            }
            /// <summary>
            /// Composite key (Pracownik, Definicja, row ID), used to list an employee's
            /// questionnaires, optionally narrowed to one definition.
            /// </summary>
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<LuxMed>
            {
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Pracownik, ((KwestionariuszModuleModule.LuxMedRecord)rec).Definicja, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, new object[]{pracownik, definicja});
                    }
                }
            }
            /// <summary>
            /// Three-column composite key with row ID. The three indexers let a lookup stop after
            /// one, two or three leading columns.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<LuxMed>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Pracownik, ((KwestionariuszModuleModule.LuxMedRecord)rec).Definicja, ((KwestionariuszModuleModule.LuxMedRecord)rec).WFWorkflow, row.ID};
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, pracownik);
                    }
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, new object[]{pracownik, definicja});
                    }
                }

                public Soneta.Business.SubTable<LuxMed> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow]
                {
                    get
                    {
                        // The full three-value lookup can still return several rows, because the
                        // row ID stays in the key as the last column.
                        return new Soneta.Business.SubTable<LuxMed>(this, new object[]{pracownik, definicja, wfworkflow});
                    }
                }
            }
            /// <summary>
            /// Key on (trimmed Numer.Symbol, Numer.Numer) with no row ID. The one-argument indexer
            /// gives all rows for a symbol, and the two-argument indexer finds one row, for example
            /// symbol "LM" and number 7 look up the tuple ("LM", 7).
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<LuxMed>
            {
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Only the symbol is trimmed. The sequence number is an int and is used as it
                    // is.
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Numer.Symbol.TrimEnd(), ((KwestionariuszModuleModule.LuxMedRecord)rec).Numer.Numer};
                }

                public Soneta.Business.SubTable<LuxMed> this[string symbol]
                {
                    get
                    {
                        return new Soneta.Business.SubTable<LuxMed>(this, symbol);
                    }
                }

                public LuxMed this[string symbol, int numer]
                {
                    get
                    {
                        // Find takes the untrimmed symbol argument, so a caller passing "LM "
                        // would not match the trimmed "LM" stored in the key.
                        return this.Find(new object[]{symbol, numer});
                    }
                }
            }
            /// <summary>
            /// Key on the trimmed full number alone. Its indexer returns one row through Find,
            /// unlike WgNumerKey, which yields a sub-table.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<LuxMed>
            {
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : base(table)
                {
                }

                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] {((KwestionariuszModuleModule.LuxMedRecord)rec).Numer.Pelny.TrimEnd()};
                }

                public LuxMed this[string pelny]
                {
                    get
                    {
                        return this.Find(new object[]{pelny});
                    }
                }
            }
        }


        /// <summary>
        /// Row type for the questionnaire. Properties read from the private record, and setters go
        /// through validation, GetEdit and the LuxMedSchema hooks.
        /// </summary>
        [Soneta.Types.CaptionAttribute("Opieka medyczna LUX MED")]
        public abstract class LuxMedRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// A sub-row that mirrors the record's Numer part. AssignRecord rebinds it each time a
            /// record is assigned, and initializer sets this row as its parent.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Informacje o numerze kwestionariusza")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
            /// <summary>
            /// Null until GetRecord or AssignRecord supplies it. Every property getter checks it
            /// and fetches the record on demand.
            /// </summary>
            private KwestionariuszModuleModule.LuxMedRecord record;
            /// <summary>
            /// Symbol length limit, used by the Symbol setter check.
            /// </summary>
            public const int SymbolLength = 10;
            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                // A failed cast throws here, so only LuxMedRecord instances can back this row.
                this.record = (KwestionariuszModuleModule.LuxMedRecord)rec;
                // The null-conditional passes null to Numer when rec is null, so the sub-row is
                // cleared together with this row.
                this.Numer.AssignRecord(record?.Numer);
            }
            /// <summary>
            /// Shared by both constructors, so Numer always has its parent before any record is
            /// assigned.
            /// </summary>
            private void initializer()
            {
                this.Numer.AssignParent(this, "Numer");
            }

            /// <summary>
            /// Constructor used with a RowCreator. It passes false to the base and leaves the
            /// record to be assigned later.
            /// </summary>
            protected LuxMedRow(Soneta.Business.RowCreator creator) : base(false)
            {
                this.initializer();
            }

            /// <summary>
            /// Constructor for a row under a definition. It passes true to the base, fetches a
            /// record at once and stores the definition. Definicja has no public setter, so this
            /// constructor is the only place the definition is set.
            /// </summary>
            protected LuxMedRow(DefKwestionariusza definicja) : base(true)
            {
                this.initializer();
                // GetRecord must run before the next line, because record is null until then and
                // the assignment would fail.
                this.GetRecord();
                this.record.Definicja = definicja;
            }

            /// <summary>
            /// Returns null, so this row names no primary row of its own.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow
            {
                get
                {
                    return null;
                }
            }

            /// <summary>
            /// Trimmed symbol of at most SymbolLength characters. An empty string stands for none.
            /// </summary>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return record.Symbol;
                }

                set
                {
                    // The hook gets the value by ref and sees it before trimming, so it may
                    // replace or reformat it before the checks below.
                    KwestionariuszModuleModule.LuxMedSchema.SymbolBeforeEdit?.Invoke((LuxMed)this, ref value);
                    // Null becomes "" and trailing spaces are dropped, so "ABCDEFGHIJ   " (13
                    // characters) trims to 10 and passes, while "ABCDEFGHIJK" (11) throws.
                    if (value != null){value = value.TrimEnd();
                    }
                    else
                    {
                        value = "";
                    }
                    // The limit SymbolLength (10) matches the MaxLength attributes on both
                    // the row and the record. Change all of them together.
                    if (value.Length > SymbolLength)
                    {
                        throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                    }
                    // GetEdit comes after the length check, so a too-long value throws before the
                    // row is put into edit.
                    this.GetEdit(this.record == null, false);
                    this.record.Symbol = value;
                    KwestionariuszModuleModule.LuxMedSchema.SymbolAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Date the questionnaire was added. Date.MinValue counts as not set and is rejected by
            /// both the setter and DataRequiredVerifier.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa date dodania")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data dodania")]
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return record.Data;
                }

                set
                {
                    // The hook runs before the MinValue check, so a hook can turn an empty date
                    // into a valid one or the other way round.
                    KwestionariuszModuleModule.LuxMedSchema.DataBeforeEdit?.Invoke((LuxMed)this, ref value);
                    if (value == Soneta.Types.Date.MinValue)
                    {
                        throw new Soneta.Business.RequiredException(this,"Data");
                    }
                    this.GetEdit(this.record == null, false);
                    this.record.Data = value;
                    KwestionariuszModuleModule.LuxMedSchema.DataAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Read-only reference to the questionnaire definition, stored as an IRow in the record
            /// and turned into a typed row by GetRowReference.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Definicja kwestionariusza powiązana z kwestionariuszem")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
            public DefKwestionariusza Definicja
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return (DefKwestionariusza)this.GetRowReference(ref record.Definicja);
                }
            }
            /// <summary>
            /// Employee who fills in the questionnaire. It is required, and every key whose tuple
            /// starts with Pracownik depends on it.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa pracownika który zkłada kwestionariusz")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Pracownik")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref record.Pracownik);
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.PracownikBeforeEdit?.Invoke((LuxMed)this, ref value);
                    // Unlike Symbol and Data, this setter calls GetEdit before the null check, so
                    // a null value throws with the row already in edit.
                    this.GetEdit(this.record == null, false);
                    if (value == null)
                    {
                        throw new Soneta.Business.RequiredException(this,"Pracownik");
                    }
                    this.record.Pracownik = value;
                    // Keys are resynced only for attached rows. A detached row is not in the
                    // table's indexes yet, so only the record field changes.
                    if(this.State != Soneta.Business.RowState.Detached)
                    {
                        // These four keys are exactly the ones whose GetData reads Pracownik. Any
                        // new key using this field must be added here too, or lookups by employee
                        // would return stale results.
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedPracownik);
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWgPracownikWfWorkflow);
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWgPracownikDefinicja);
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWgPracownikDefinicjaWfWorkflow);
                    }
                    KwestionariuszModuleModule.LuxMedSchema.PracownikAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Workflow that handles the questionnaire. It is required, and its change must refresh
            /// the three keys whose tuples contain WFWorkflow.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa proces workflow który obsługuje kwestionariusz")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("WFWorkflow")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref record.WFWorkflow);
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.WFWorkflowBeforeEdit?.Invoke((LuxMed)this, ref value);
                    this.GetEdit(this.record == null, false);
                    if (value == null)
                    {
                        throw new Soneta.Business.RequiredException(this,"WFWorkflow");
                    }
                    this.record.WFWorkflow = value;
                    if(this.State != Soneta.Business.RowState.Detached)
                    {
                        // WFWorkflowRelation, WgPracownikWfWorkflowKey and
                        // WgPracownikDefinicjaWfWorkflowKey read WFWorkflow, so each is resynced
                        // after the record changes.
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWFWorkflow);
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWgPracownikWfWorkflow);
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedWgPracownikDefinicjaWfWorkflow);
                    }
                    KwestionariuszModuleModule.LuxMedSchema.WFWorkflowAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Current questionnaire status. No key uses it, so the setter does no resync, and
            /// there is no required check.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa aktualny status kwestionariusza")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Status")]
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return record.StatusKwestionariusza;
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.StatusKwestionariuszaBeforeEdit?.Invoke((LuxMed)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.StatusKwestionariusza = value;
                    KwestionariuszModuleModule.LuxMedSchema.StatusKwestionariuszaAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Reason for the data update. It is required and indexed only by PrzyczynaAktRelation.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Określa przyczynę aktualizacji danych")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
            [Soneta.Business.RequiredAttribute()]
            public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)this.GetRowReference(ref record.PrzyczynaAkt);
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.PrzyczynaAktBeforeEdit?.Invoke((LuxMed)this, ref value);
                    this.GetEdit(this.record == null, false);
                    if (value == null)
                    {
                        throw new Soneta.Business.RequiredException(this,"PrzyczynaAkt");
                    }
                    this.record.PrzyczynaAkt = value;
                    if(this.State != Soneta.Business.RowState.Detached)
                    {
                        this.ResyncSet(KwestionariuszModuleModule.keyInfoLuxMedPrzyczynaAkt);
                    }
                    KwestionariuszModuleModule.LuxMedSchema.PrzyczynaAktAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Memo text that is created on first read under the name Komentarz when the record
            /// holds none. Load does not read it, so a freshly loaded row starts with null here.
            /// </summary>
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    // Lazy creation means reading this property on a row whose memo is null
                    // changes the record by storing a new MemoText.
                    if (this.record.Komentarz == null)
                    {
                        this.record.Komentarz = this.CreateMemoText(@"Komentarz");
                    }
                    return record.Komentarz;
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.KomentarzBeforeEdit?.Invoke((LuxMed)this, ref value);
                    // The setter accepts null without a check. The next read then creates a new
                    // empty memo.
                    this.GetEdit(this.record == null, false);
                    this.record.Komentarz = value;
                    KwestionariuszModuleModule.LuxMedSchema.KomentarzAfterEdit?.Invoke((LuxMed)this);
                }
            }
            /// <summary>
            /// Second memo text with the same lazy creation as Komentarz, stored under the name
            /// HistoriaKomentarzy.
            /// </summary>
            [Soneta.Types.CaptionAttribute("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if (this.record == null)
                    {
                        this.GetRecord();
                    }
                    if (this.record.HistoriaKomentarzy == null)
                    {
                        this.record.HistoriaKomentarzy = this.CreateMemoText(@"HistoriaKomentarzy");
                    }
                    return record.HistoriaKomentarzy;
                }

                set
                {
                    KwestionariuszModuleModule.LuxMedSchema.HistoriaKomentarzyBeforeEdit?.Invoke((LuxMed)this, ref value);
                    this.GetEdit(this.record == null, false);
                    this.record.HistoriaKomentarzy = value;
                    KwestionariuszModuleModule.LuxMedSchema.HistoriaKomentarzyAfterEdit?.Invoke((LuxMed)this);
                }
            }

            /// <summary>
            /// Typed view of the owning table. The cast throws if the row sits in a table of
            /// another type.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public LuxMeds Table
            {
                get
                {
                    return (LuxMeds)base.Table;
                }
            }

            /// <summary>
            /// Reaches the module through Table, so it needs the row to be in a table.
            /// </summary>
            [System.ComponentModel.BrowsableAttribute(false)]
            public KwestionariuszModuleModule Module
            {
                get
                {
                    return this.Table.Module;
                }
            }
            /// <summary>
            /// Points the row at the module's static LuxMeds table description.
            /// </summary>
            protected override Soneta.Business.App.TableInfo TableInfo
            {
                get
                {
                    return KwestionariuszModuleModule.LuxMedsTableInfo;
                }
            }
            /// <summary>
            /// Computes the default rights, then lets OnCalcObjectRight change them through ref.
            /// With no hook set, the default rights are returned unchanged.
            /// </summary>
            sealed public override Soneta.Business.AccessRights GetObjectRight()
            {
                Soneta.Business.AccessRights r = this.CalcObjectRight();
                KwestionariuszModuleModule.LuxMedSchema.OnCalcObjectRight?.Invoke((LuxMed)this, ref r); return r;
            }

            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights that come from parent rows.
            /// </summary>
            sealed protected override Soneta.Business.AccessRights GetParentsObjectRight()
            {
                Soneta.Business.AccessRights r = this.CalcParentsObjectRight();
                KwestionariuszModuleModule.LuxMedSchema.OnCalcParentsObjectRight?.Invoke((LuxMed)this, ref r); return r;
            }
            /// <summary>
            /// The row is editable by default. Only an OnCalcReadOnly hook can set result to true,
            /// and the base calculation is not consulted.
            /// </summary>
            protected override bool CalcReadOnly()
            {
                bool result = false;
                KwestionariuszModuleModule.LuxMedSchema.OnCalcReadOnly?.Invoke((LuxMed)this, ref result); return result;
            }

            /// <summary>
            /// A new row starts with required fields unset, and the setters only check values they
            /// are given. The four verifiers queued here check Data, Pracownik, WFWorkflow and
            /// PrzyczynaAkt, the fields marked Required, through IsValid.
            /// </summary>
            protected override void OnAdded()
            {
                base.OnAdded();
                this.Session.Verifiers.Add(new LuxMedRow.DataRequiredVerifier(this));
                this.Session.Verifiers.Add(new LuxMedRow.PracownikRequiredVerifier(this));
                this.Session.Verifiers.Add(new LuxMedRow.WFWorkflowRequiredVerifier(this));
                this.Session.Verifiers.Add(new LuxMedRow.PrzyczynaAktRequiredVerifier(this));
                // The hook runs after the verifiers are registered, so a hook that fills required
                // fields still faces the same checks.
                KwestionariuszModuleModule.LuxMedSchema.OnAdded?.Invoke((LuxMed)this);
            }
            /// <summary>
            /// Each lifecycle override calls the base first and then the matching LuxMedSchema
            /// hook, so hooks see the state after the base handling.
            /// </summary>
            protected override void OnLoaded()
            {
                base.OnLoaded();
                KwestionariuszModuleModule.LuxMedSchema.OnLoaded?.Invoke((LuxMed)this);
            }
            protected override void OnEditing()
            {
                base.OnEditing();
                KwestionariuszModuleModule.LuxMedSchema.OnEditing?.Invoke((LuxMed)this);
            }
            protected override void OnDeleting()
            {
                base.OnDeleting();
                KwestionariuszModuleModule.LuxMedSchema.OnDeleting?.Invoke((LuxMed)this);
            }
            protected override void OnDeleted()
            {
                base.OnDeleted();
                KwestionariuszModuleModule.LuxMedSchema.OnDeleted?.Invoke((LuxMed)this);
            }
            protected override void OnRepacked()
            {
                base.OnRepacked();
                KwestionariuszModuleModule.LuxMedSchema.OnRepacked?.Invoke((LuxMed)this);
            }

            /// <summary>
            /// Hands the Numer sub-row to the callback, so row-wide operations reach the nested
            /// number as well as this row.
            /// </summary>
            void Soneta.Business.IRowInvoker.Invoke(System.Action<Soneta.Business.RowBase> invoker)
            {
                invoker(this.Numer);
            }
            // Required verifiers
            private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data")
                {
                }

                protected override bool IsValid()
                {
                    // MinValue stands for a missing date, the same test the Data setter uses.
                    return (((LuxMedRow)this.Row).Data != Soneta.Types.Date.MinValue);
                }
            }
            private class PracownikRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal PracownikRequiredVerifier(Soneta.Business.IRow row) : base(row, "Pracownik")
                {
                }

                protected override bool IsValid()
                {
                    // The getter resolves the stored reference, so an unset reference makes this
                    // false.
                    return (((LuxMedRow)this.Row).Pracownik != null);
                }
            }
            private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow")
                {
                }

                protected override bool IsValid()
                {
                    // Same required-reference check, applied to the workflow.
                    return (((LuxMedRow)this.Row).WFWorkflow != null);
                }
            }
            private class PrzyczynaAktRequiredVerifier : Soneta.Business.RequiredVerifier
            {
                internal PrzyczynaAktRequiredVerifier(Soneta.Business.IRow row) : base(row, "PrzyczynaAkt")
                {
                }

                protected override bool IsValid()
                {
                    // Same required-reference check, applied to the update reason.
                    return (((LuxMedRow)this.Row).PrzyczynaAkt != null);
                }
            }
        }

        /// <summary>
        /// Raw field values of one row. References to other rows are kept as IRow and typed only by
        /// the row's getters.
        /// </summary>
        public sealed class LuxMedRecord : Soneta.Business.GuidedRecord
        {
            /// <summary>
            /// Created with the record so that Numer.Load and the row's Numer binding never see
            /// null.
            /// </summary>
            public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol = "";
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data;
            [Soneta.Business.ParentTableAttribute("DefKwestionariusza")]
            public Soneta.Business.IRow Definicja;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("Pracownik")]
            public Soneta.Business.IRow Pracownik;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("WFWorkflow")]
            public Soneta.Business.IRow WFWorkflow;
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
            [Soneta.Business.RequiredAttribute()]
            [Soneta.Business.ParentTableAttribute("PrzyczynaAkt")]
            public Soneta.Business.IRow PrzyczynaAkt;
            /// <summary>
            /// The memo fields are not read in Load and stay null until the row's getters create
            /// them.
            /// </summary>
            public Soneta.Business.MemoText Komentarz;
            public Soneta.Business.MemoText HistoriaKomentarzy;
            /// <summary>
            /// MemberwiseClone copies every field, including IRow references, which the copy then
            /// shares. Numer and the memos are cloned again so that editing the copy does not
            /// change the original. Null memos stay null and are created lazily later.
            /// </summary>
            public override Soneta.Business.Record Clone()
            {
                KwestionariuszModuleModule.LuxMedRecord result = (KwestionariuszModuleModule.LuxMedRecord)this.MemberwiseClone();
                result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                if (this.Komentarz != null)
                {
                    result.Komentarz = this.Komentarz.Clone();
                }
                if (this.HistoriaKomentarzy != null)
                {
                    result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                }
                return result;
            }
            /// <summary>
            /// Reads the columns in the same order as PrepareNames lists them: Guid, Numer, Symbol,
            /// Data, Definicja, Pracownik, WFWorkflow, status, PrzyczynaAkt. Reordering either side
            /// makes values land in the wrong fields.
            /// </summary>
            public override void Load(Soneta.Business.RecordReader creator)
            {
                this.Guid = creator.Read_guid();
                this.Numer.Load(creator);
                this.Symbol = creator.Read_string();
                this.Data = creator.Read_date();
                // The names passed to Read_Row differ from the ParentTable attribute values on the
                // fields, so each pair must be kept as it stands.
                this.Definicja = creator.Read_Row("DefKwestionary");
                this.Pracownik = creator.Read_Row("Pracownicy");
                this.WFWorkflow = creator.Read_Row("WFWorkflows");
                // The stored int is cast straight to the enum, so a value with no named member is
                // kept as that number rather than rejected.
                this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
                this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
            }
        }


        public static partial class LuxMedSchema
        {
            /// <summary>
            /// BeforeEdit hooks take the new value by ref, so they can change what the setter
            /// validates and stores. AfterEdit hooks only receive the row.
            /// </summary>
            internal static Soneta.Business.RowDelegate<LuxMedRow, string> SymbolBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> SymbolAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, Soneta.Types.Date> DataBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> DataAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> PracownikAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> WFWorkflowAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> StatusKwestionariuszaAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> PrzyczynaAktAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> KomentarzAfterEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            internal static Soneta.Business.RowDelegate<LuxMedRow> HistoriaKomentarzyAfterEdit;
            /// <summary>
            /// Lifecycle hooks, each called after the matching base method in LuxMedRow.
            /// </summary>
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnLoaded;
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnAdded;
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnEditing;
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnDeleting;
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnDeleted;
            internal static Soneta.Business.RowDelegate<LuxMedRow> OnRepacked;
            /// <summary>
            /// These hooks receive the computed rights or read-only flag by ref and may override
            /// them.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<LuxMedRow> OnCalcObjectRight;
            internal static Soneta.Business.RowAccessRightsDelegate<LuxMedRow> OnCalcParentsObjectRight;
            internal static Soneta.Business.RowReadOnlyDelegate<LuxMedRow> OnCalcReadOnly;
            /// <summary>
            /// The only public way to attach a hook here. Delegate.Combine adds the handler after
            /// any already present, and combining onto null yields the handler alone. Adding the
            /// same handler twice makes it run twice. Because the value is passed by ref, each
            /// handler in the chain sees the value as left by the one before it, for example a
            /// trimming handler followed by an uppercasing one turns " lm " into "LM" before the
            /// setter's checks.
            /// </summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<LuxMedRow, string> value)
            {
                SymbolBeforeEdit = (Soneta.Business.RowDelegate<LuxMedRow, string>)System.Delegate.Combine(SymbolBeforeEdit, value);
            }
        }
    }
}
