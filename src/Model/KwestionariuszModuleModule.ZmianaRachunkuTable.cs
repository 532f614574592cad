/*
 * Table class for ZmianaRachunku rows: it creates the rows, exposes typed indexers and a LINQ
 * query, and publishes the column names and the lookup keys defined over the row's record. Each
 * key property fetches its instance from Session.Keys using a key-info object held by the module,
 * so lookups in one session go through the same key objects. Every nested key class turns a row's
 * record into an object array in GetData, and the key indexes rows by those values. Its indexers
 * answer either with a SubTable of all rows that share the leading values or, where the values are
 * meant to pick out one row, with Find.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Types;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Zadania;
using Soneta.Reports.Properties;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Deklaracje.DostepDoDanych;
using Soneta.Deklaracje.UI;
using Soneta.Deklaracje.Kadry;
using Soneta.Deklaracje.Kadry.Workflow;
using Soneta.Deklaracje.RoundTrip;
using Soneta.Langs;
using Soneta.Messages;
using eDekoCore = dorbenor.kwestionariusze.core.Model;
using Soneta.HRM.Core.Narzedzia;
using Soneta.Deklaracje.KodyPocztowe;
using Soneta.Kasa;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Module
    {
        public abstract class ZmianaRachunkuTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// Protected and empty; the table is abstract, so it is only ever constructed as part
            /// of a derived table.
            /// </summary>
            protected ZmianaRachunkuTable()
            {
            }

            /// <summary>
            /// Relation by Definicja. This and the key properties below allocate nothing
            /// themselves: each returns whatever Session.Keys holds for the matching module key
            /// info, cast to the nested key type.
            /// </summary>
            public DefinicjaRelation WgDefinicja
            {
                get
                {
                    return (DefinicjaRelation)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuDefinicja];
                }
            }

            public PracownikRelation WgPracownik
            {
                get
                {
                    return (PracownikRelation)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuPracownik];
                }
            }

            public WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return (WFWorkflowRelation)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuWFWorkflow];
                }
            }

            public PrzyczynaAktRelation WgPrzyczynaAkt
            {
                get
                {
                    return (PrzyczynaAktRelation)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuPrzyczynaAkt];
                }
            }

            public WgNumerKey WgNumer
            {
                get
                {
                    return (WgNumerKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuWgNumer];
                }
            }

            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                get
                {
                    return (WgPracownikWfWorkflowKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuWgPracownikWfWorkflow];
                }
            }

            public WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get
                {
                    return (WgPracownikDefinicjaKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuWgPracownikDefinicja];
                }
            }

            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
            {
                get
                {
                    return (WgPracownikDefinicjaWfWorkflowKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuWgPracownikDefinicjaWfWorkflow];
                }
            }

            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get
                {
                    return (KwestionariuszModuleModule.ZmianaRachunkuTable.NumerWgSymboluDokumentuKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuNumerWgSymboluDokumentu];
                }
            }

            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get
                {
                    return (KwestionariuszModuleModule.ZmianaRachunkuTable.NumerWgNumeruDokumentuKey)this.Session.Keys[KwestionariuszModuleModule.keyInfoZmianaRachunkuNumerWgNumeruDokumentu];
                }
            }

            /// <summary>
            /// Hides the base Module property with the concrete module type, so callers get
            /// KwestionariuszModuleModule without casting.
            /// </summary>
            public KwestionariuszModuleModule Module
            {
                get
                {
                    return (KwestionariuszModuleModule)base.Module;
                }
            }
            /// <summary>
            /// Typed LINQ entry point that forwards to the base table's generic AsQuery with
            /// ZmianaRachunku as the element type.
            /// </summary>
            public IQueryable<ZmianaRachunku> AsQuery()
            {
                return this.AsQuery<ZmianaRachunku>();
            }
            /// <summary>
            /// The typed indexers use new to hide the base ones and cast the result. The casts hold
            /// because CreateRow builds the rows of this table as ZmianaRachunku.
            /// </summary>
            public new ZmianaRachunku this[int id]
            {
                get
                {
                    return (ZmianaRachunku)base[id];
                }
            }
            public new ZmianaRachunku[] this[int[] ids]
            {
                get
                {
                    return (ZmianaRachunku[])base[ids];
                }
            }
            public new ZmianaRachunku this[Guid guid]
            {
                get
                {
                    return ((ZmianaRachunku)(base[guid]));
                }
            }
            /// <summary>
            /// Row factory used by the base table. Returning ZmianaRachunku here is what makes the
            /// typed indexers and AsQuery valid.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(RowCreator creator)
            {
                return new ZmianaRachunku(creator);
            }
            /// <summary>
            /// Builds the column name list by appending the divider and then the name for each
            /// column. For example, with divider "," the text starts ",Guid". Numer is expanded by
            /// NumerDokumentuRecord.PrepareNames with divider + "Numer", so its sub-columns carry
            /// that prefix. The method is sealed, so derived tables cannot change this list.
            /// </summary>
            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(StringBuilder names, string divider)
            {
                // The divider is written before each name, not after, so the result has a leading
                // divider and no trailing one.
                names.Append(divider);
                names.Append("Guid");
                // Numer takes a single position in this sequence but contributes the numbering
                // record's own columns.
                Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, (divider + "Numer"));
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
                names.Append("TypZatrudnienia");
                names.Append(divider);
                names.Append("DataStart");
                names.Append(divider);
                names.Append("PierwszyRach");
                names.Append(divider);
                names.Append("DrugiRach");
                names.Append(divider);
                names.Append("RozliczenieDrugi");
            }
            /// <summary>
            /// Non-unique relation to DefKwestionariusza. row.ID is appended to the key values so
            /// that many rows with the same definition still get distinct key entries.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<ZmianaRachunku>
            {
                internal DefinicjaRelation(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Definicja,
                            row.ID};
                }
                /// <summary>
                /// Returns a SubTable of the rows whose Definicja equals the argument.
                /// </summary>
                public SubTable<ZmianaRachunku> this[DefKwestionariusza definicja]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, definicja);
                    }
                }
            }

            public class PracownikRelation : Soneta.Business.Key<ZmianaRachunku>
            {
                internal PracownikRelation(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Pracownik,
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, pracownik);
                    }
                }
            }

            /// <summary>
            /// Unlike the other relations, GetData returns only WFWorkflow without row.ID. The key
            /// therefore treats a workflow as identifying one row, and the indexer uses Find
            /// instead of building a SubTable.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<ZmianaRachunku>
            {
                internal WFWorkflowRelation(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).WFWorkflow};
                }
                public ZmianaRachunku this[WFWorkflow wfworkflow]
                {
                    get
                    {
                        return this.Find(new object[] {
                                    wfworkflow});
                    }
                }
            }

            /// <summary>
            /// Same shape as the Definicja relation, keyed by the PrzyczynaAkt type from the
            /// eDekoCore alias namespace, with row.ID keeping equal values apart.
            /// </summary>
            public class PrzyczynaAktRelation : Soneta.Business.Key<ZmianaRachunku>
            {
                internal PrzyczynaAktRelation(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).PrzyczynaAkt,
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[eDekoCore.PrzyczynaAkt przyczynaakt]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, przyczynaakt);
                    }
                }
            }

            public class WgNumerKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal WgNumerKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    // The full number has its trailing spaces removed, so a padded value such as
                    // "ZR/5   " is indexed as "ZR/5", and numer_pelny is compared against that
                    // trimmed form. row.ID keeps rows with equal numbers apart.
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Numer.Pelny.TrimEnd(),
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[string numer_pelny]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, numer_pelny);
                    }
                }
            }

            /// <summary>
            /// Employee-then-workflow key. Passing only pracownik matches on the leading key value
            /// and gives every row of that employee whatever its workflow, while the two-argument
            /// indexer narrows by workflow as well.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal WgPracownikWfWorkflowKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Pracownik,
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, pracownik);
                    }
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this,
                                    pracownik, wfworkflow);
                    }
                }
            }

            /// <summary>
            /// Employee-then-definition key built the same way. The one-argument indexer lists
            /// every row of an employee, and the two-argument one only those under the given
            /// definition.
            /// </summary>
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal WgPracownikDefinicjaKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Pracownik,
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Definicja,
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, pracownik);
                    }
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this,
                                    pracownik, definicja);
                    }
                }
            }

            /// <summary>
            /// Three-part prefix key, where each indexer matches one more leading value. For
            /// example, [p] gives all rows of p, [p, d] those of p under definition d, and [p, d,
            /// w] those that are also in workflow w.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Pracownik,
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Definicja,
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, pracownik);
                    }
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this,
                                    pracownik, definicja);
                    }
                }
                public SubTable<ZmianaRachunku> this[Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this,
                                    pracownik, definicja, wfworkflow);
                    }
                }
            }

            /// <summary>
            /// Key over the trimmed symbol plus the sequence number, with no row.ID, so a symbol
            /// and number pair is meant to pick out one row. The two-argument indexer returns that
            /// row through Find, and the one-argument indexer lists all numbers under a symbol.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    // Symbol is trimmed like Pelny in WgNumerKey, but Numer.Numer is the integer
                    // number and is used as is.
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Numer.Symbol.TrimEnd(),
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Numer.Numer};
                }
                public SubTable<ZmianaRachunku> this[string symbol]
                {
                    get
                    {
                        return new SubTable<ZmianaRachunku>(this, symbol);
                    }
                }
                public ZmianaRachunku this[string symbol, int numer]
                {
                    get
                    {
                        return this.Find(new object[] {
                                    symbol,
                                    numer});
                    }
                }
            }

            /// <summary>
            /// Single-value key on the trimmed full number, looked up with Find to reach one
            /// document by its full number text. By contrast, WgNumerKey indexes the same value
            /// together with row.ID and yields SubTables.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<ZmianaRachunku>
            {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table)
                {
                }
                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] {
                            ((KwestionariuszModuleModule.ZmianaRachunkuRecord)(rec)).Numer.Pelny.TrimEnd()};
                }
                public ZmianaRachunku this[string pelny]
                {
                    get
                    {
                        return this.Find(new object[] {
                                    pelny});
                    }
                }
            }
        }
    }
}
