/*
 * Provides typed, indexed access to OswiadczenieZlec rows, plus the abstract base row that holds
 * each row's record. Each Wg property fetches a key object from Session.Keys by its key-info field
 * and casts it to one of the nested Key subclasses. That subclass's GetData builds the tuple that
 * orders and identifies rows, and its indexers return either a filtered SubTable or a single row
 * from Find. The `new` indexers and AsQuery wrap the untyped base members with casts, CreateRow
 * supplies the concrete row type, and PrepareNames emits the column names. The row class stores
 * its record and passes the nested Numer and Obywatelstwo parts on to the matching sub-objects.
 */
using System;
using System.Linq;
using System.Text;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Business.App;
using System.Data.SqlTypes;
using Soneta.Core;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Tools;
using Soneta.Deklaracje;
using Soneta.Administracja;
using Soneta.Zadania;
using Soneta.Workflow;
using Soneta.Razem;
using Soneta.Work;
using dorbenor.kwestionariusze.core;
using Soneta.KadryPlace.OdbiorcyKwestionariuszy;
using Soneta.Kadry.OdbiorcyKwestionariuszy;
using dorbenor.kwestionariusze.core.Model;


namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule
    {
        /// <summary>
        /// Keys are not constructed here: every Wg property takes its key from the session's Keys
        /// collection. Rows are produced only through CreateRow below.
        /// </summary>
        public abstract class OswiadczenieZlecTable : GuidedTable
        {
            /// <summary>
            /// The constructor is protected and empty, so only a derived table class can be
            /// instantiated.
            /// </summary>
            protected OswiadczenieZlecTable() { }
            public DefinicjaRelation WgDefinicja
            {
                // The cast assumes the entry under keyInfoOswiadczenieZlecDefinicja is a
                // DefinicjaRelation; any other key type there makes this getter throw
                // InvalidCastException.
                get { return (DefinicjaRelation)base.Session.Keys[keyInfoOswiadczenieZlecDefinicja]; }
            }

            /// <summary>
            /// Orders rows by Definicja, then by row ID; the trailing ID keeps each tuple unique,
            /// so rows sharing a definition still have a fixed order.
            /// </summary>
            public class DefinicjaRelation : Key<OswiadczenieZlec>
            {
                internal DefinicjaRelation(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Example: two rows with the same Definicja and IDs 7 and 3 produce (def, 3)
                    // and (def, 7), so ID 3 comes first.
                    return new object[] { ((OswiadczenieZlecRecord)rec).Definicja, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[DefKwestionariusza definicja]
                {
                    get
                    {
                        // Giving only the definition fixes the first component of the key, so the
                        // SubTable covers every row with that Definicja, ordered by ID.
                        return new SubTable<OswiadczenieZlec>(this, definicja);
                    }
                }
            }

            public PracownikRelation WgPracownik
            {
                get { return (PracownikRelation)base.Session.Keys[keyInfoOswiadczenieZlecPracownik]; }
            }

            /// <summary>
            /// Same shape as DefinicjaRelation but keyed on Pracownik, so one employee's rows can
            /// be listed in ID order.
            /// </summary>
            public class PracownikRelation : Key<OswiadczenieZlec>
            {
                internal PracownikRelation(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).Pracownik, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik);
                    }
                }
            }

            public WFWorkflowRelation WgWFWorkflow
            {
                get { return (WFWorkflowRelation)base.Session.Keys[keyInfoOswiadczenieZlecWFWorkflow]; }
            }

            /// <summary>
            /// Unlike the other relations, the tuple holds only the workflow with no row ID, and
            /// the indexer returns one row through Find rather than a SubTable, so this key treats
            /// a workflow as identifying a single row.
            /// </summary>
            public class WFWorkflowRelation : Key<OswiadczenieZlec>
            {
                internal WFWorkflowRelation(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).WFWorkflow };
                }

                public OswiadczenieZlec this[WFWorkflow wfworkflow]
                {
                    get
                    {
                        // Find matches the complete key tuple, which here is the workflow alone.
                        return Find(wfworkflow);
                    }
                }
            }

            public PrzyczynaAktRelation WgPrzyczynaAkt
            {
                get { return (PrzyczynaAktRelation)base.Session.Keys[keyInfoOswiadczenieZlecPrzyczynaAkt]; }
            }

            /// <summary>
            /// Groups rows by PrzyczynaAkt, with row ID as the tie-breaker, in the same way as the
            /// Definicja and Pracownik relations.
            /// </summary>
            public class PrzyczynaAktRelation : Key<OswiadczenieZlec>
            {
                internal PrzyczynaAktRelation(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).PrzyczynaAkt, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, przyczynaakt);
                    }
                }
            }

            public USRelation WgUS
            {
                get { return (USRelation)base.Session.Keys[keyInfoOswiadczenieZlecUS]; }
            }

            /// <summary>
            /// Keyed on the US value, and the indexer accepts any IPodmiotUI rather than one
            /// concrete class.
            /// </summary>
            public class USRelation : Key<OswiadczenieZlec>
            {
                internal USRelation(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).US, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[IPodmiotUI us]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, us);
                    }
                }
            }
            /// <summary>
            /// Hides the base AsQuery so that LINQ queries over this table are typed to
            /// OswiadczenieZlec without a cast at each call site.
            /// </summary>
            new public IQueryable<OswiadczenieZlec> AsQuery()
            {
                return base.AsQuery<OswiadczenieZlec>();
            }
            new public OswiadczenieZlec this[int id]
            {
                get
                {
                    // The cast relies on CreateRow producing OswiadczenieZlec for every row of
                    // this table.
                    return (OswiadczenieZlec)base[id];
                }
            }

            new public OswiadczenieZlec[] this[int[] ids]
            {
                get
                {
                    // An array cast succeeds only if the runtime array returned by base is
                    // OswiadczenieZlec[] or a derived array type; a Row[] holding the same rows
                    // would throw InvalidCastException.
                    return (OswiadczenieZlec[])base[ids];
                }
            }

            new public OswiadczenieZlec this[Guid guid]
            {
                get
                {
                    return (OswiadczenieZlec)base[guid];
                }
            }

            public WgNumerKey WgNumer
            {
                get { return (WgNumerKey)base.Session.Keys[keyInfoOswiadczenieZlecWgNumer]; }
            }

            /// <summary>
            /// Orders by the full document number with trailing spaces removed, then by row ID, so
            /// duplicate numbers are allowed and the indexer returns a SubTable rather than one
            /// row.
            /// </summary>
            public class WgNumerKey : Key<OswiadczenieZlec>
            {
                internal WgNumerKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // The stored key value is the trimmed Pelny, so a number padded with trailing
                    // spaces and the same number without padding fall into one group.
                    return new object[] { ((OswiadczenieZlecRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }

                public SubTable<OswiadczenieZlec> this[string numer_pelny]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, numer_pelny);
                    }
                }
            }

            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                get { return (WgPracownikWfWorkflowKey)base.Session.Keys[keyInfoOswiadczenieZlecWgPracownikWfWorkflow]; }
            }

            /// <summary>
            /// Two-level key: a single-argument lookup returns all of an employee's rows ordered by
            /// workflow then ID, and the two-argument lookup narrows to one employee and workflow.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Key<OswiadczenieZlec>
            {
                internal WgPracownikWfWorkflowKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).Pracownik, ((OswiadczenieZlecRecord)rec).WFWorkflow, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik);
                    }
                }

                /// <summary>
                /// Both leading components are fixed, so only the row ID still orders the result.
                /// </summary>
                public SubTable<OswiadczenieZlec> this[Pracownik pracownik, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik, wfworkflow);
                    }
                }
            }

            public WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get { return (WgPracownikDefinicjaKey)base.Session.Keys[keyInfoOswiadczenieZlecWgPracownikDefinicja]; }
            }

            /// <summary>
            /// Same prefix scheme as WgPracownikWfWorkflowKey, with the questionnaire definition as
            /// the second level in place of the workflow.
            /// </summary>
            public class WgPracownikDefinicjaKey : Key<OswiadczenieZlec>
            {
                internal WgPracownikDefinicjaKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).Pracownik, ((OswiadczenieZlecRecord)rec).Definicja, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik);
                    }
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik, definicja);
                    }
                }
            }

            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
            {
                get { return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[keyInfoOswiadczenieZlecWgPracownikDefinicjaWfWorkflow]; }
            }

            /// <summary>
            /// Three-level key on employee, definition and workflow; each indexer fixes one more
            /// leading component, from a single argument up to all three.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Key<OswiadczenieZlec>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).Pracownik, ((OswiadczenieZlecRecord)rec).Definicja, ((OswiadczenieZlecRecord)rec).WFWorkflow, row.ID };
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik);
                    }
                }

                public SubTable<OswiadczenieZlec> this[Pracownik pracownik, DefKwestionariusza definicja]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik, definicja);
                    }
                }

                /// <summary>
                /// With all three values fixed, the result is still a SubTable, because the row ID
                /// remains in the tuple and several rows may match.
                /// </summary>
                public SubTable<OswiadczenieZlec> this[Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, pracownik, definicja, wfworkflow);
                    }
                }
            }

            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                get { return (NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoOswiadczenieZlecNumerWgSymboluDokumentu]; }
            }

            /// <summary>
            /// Tuple is (trimmed Symbol, Numer) with no row ID, so a symbol plus number is looked
            /// up as a single row, while a symbol alone yields a SubTable ordered by number.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<OswiadczenieZlec>
            {
                internal NumerWgSymboluDokumentuKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    // Example: rows with symbol "OZ" and numbers 5, 1 and 2 order as 1, 2, 5 under
                    // the symbol lookup.
                    return new object[] { ((OswiadczenieZlecRecord)rec).Numer.Symbol.TrimEnd(), ((OswiadczenieZlecRecord)rec).Numer.Numer };
                }

                public SubTable<OswiadczenieZlec> this[String symbol]
                {
                    get
                    {
                        return new SubTable<OswiadczenieZlec>(this, symbol);
                    }
                }

                public OswiadczenieZlec this[String symbol, Int32 numer]
                {
                    get
                    {
                        // Both components are given, so Find matches the complete tuple and
                        // returns a single row.
                        return Find(symbol, numer);
                    }

                }
            }

            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                get { return (NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoOswiadczenieZlecNumerWgNumeruDokumentu]; }
            }

            /// <summary>
            /// Also keyed on the trimmed full number like WgNumer, but without the row ID, so the
            /// indexer returns one row through Find instead of a SubTable.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<OswiadczenieZlec>
            {
                internal NumerWgNumeruDokumentuKey(Table table)
                : base(table) { }

                protected override object[] GetData(Row row, Record rec)
                {
                    return new object[] { ((OswiadczenieZlecRecord)rec).Numer.Pelny.TrimEnd() };
                }

                public OswiadczenieZlec this[String pelny]
                {
                    get
                    {
                        return Find(pelny);
                    }

                }
            }

            /// <summary>
            /// Narrows the base Module to this module's own type so that callers reach its members
            /// without casting.
            /// </summary>
            public new KwestionariuszModuleModule Module
            {
                get
                {
                    return (KwestionariuszModuleModule)base.Module;
                }
            }
            /// <summary>
            /// Factory the framework calls for each row of this table; the typed indexers' casts
            /// depend on it returning OswiadczenieZlec.
            /// </summary>
            protected override Row CreateRow(RowCreator creator)
            {
                return new OswiadczenieZlec(creator);
            }

            [Soneta.Langs.TranslateIgnore]
            protected override sealed void PrepareNames(StringBuilder names, String divider)
            {
                names.Append(divider); names.Append("Guid");
                // The nested number record adds its own column names, prefixed by divider plus
                // "Numer", instead of a single entry here.
                CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
                names.Append(divider); names.Append("Symbol");
                names.Append(divider); names.Append("Data");
                names.Append(divider); names.Append("Definicja");
                names.Append(divider); names.Append("Pracownik");
                names.Append(divider); names.Append("WFWorkflow");
                names.Append(divider); names.Append("StatusKwestionariusza");
                names.Append(divider); names.Append("PrzyczynaAkt");
                names.Append(divider); names.Append("Imie");
                names.Append(divider); names.Append("DrugieImie");
                names.Append(divider); names.Append("Nazwisko");
                // The citizenship sub-record expands the same way, under the "Obywatelstwo"
                // prefix.
                KwestionariuszModuleModule.ObywatelstwoQuestRecord.PrepareNames(names, divider + "Obywatelstwo");
                names.Append(divider); names.Append("Urodzony");
                names.Append(divider); names.Append("MiejsceUrodzenia");
                names.Append(divider); names.Append("PESEL");
                names.Append(divider); names.Append("InnyTypDok");
                names.Append(divider); names.Append("NumerInnyDok");
                names.Append(divider); names.Append("ZamiNaPITa");
                names.Append(divider); names.Append("NazwiskoRod");
                names.Append(divider); names.Append("Plec");
                names.Append(divider); names.Append("Student");
                names.Append(divider); names.Append("NFZ");
                names.Append(divider); names.Append("StNiepl");
                names.Append(divider); names.Append("OkresStNieplFrom");
                names.Append(divider); names.Append("OkresStNieplTo");
                names.Append(divider); names.Append("EmertRenta");
                names.Append(divider); names.Append("UrzadPracy");
                names.Append(divider); names.Append("UrzadPracyDoDnia");
                names.Append(divider); names.Append("PracSklPowy");
                names.Append(divider); names.Append("UbezEmRe");
                names.Append(divider); names.Append("UrlWych");
                names.Append(divider); names.Append("UrlWychOd");
                names.Append(divider); names.Append("UrlWychDo");
                names.Append(divider); names.Append("UrlBezpla");
                names.Append(divider); names.Append("UrlBezplaOd");
                names.Append(divider); names.Append("UrlBezplaDo");
                names.Append(divider); names.Append("ZlecAgencyjny");
                names.Append(divider); names.Append("ZlecAgencyjnyJedno");
                names.Append(divider); names.Append("ZlecAgencyjnyJednoOd");
                names.Append(divider); names.Append("ZlecAgencyjnyJednoDo");
                names.Append(divider); names.Append("ZlecAgencyjnySklMin");
                names.Append(divider); names.Append("OsDzial");
                names.Append(divider); names.Append("OsDzialPodsTrzy");
                names.Append(divider); names.Append("OsDzialPodsMin");
                names.Append(divider); names.Append("OsDzialPodsStand");
                names.Append(divider); names.Append("DobroChoro");
                names.Append(divider); names.Append("US");
                names.Append(divider); names.Append("IdentPodatkowy");
                names.Append(divider); names.Append("EuVAT");
                names.Append(divider); names.Append("NiePosiadaPESEL");
                
            }

        }

        [Caption("Oświadczenie Zleceniobiorcy")]
        public abstract partial class OswiadczenieZlecRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Maximum lengths of the text columns, exposed as constants; for example, PESELLength
            /// allows 11 characters.
            /// </summary>
            public const int SymbolLength = 10;
            public const int ImieLength = 30;
            public const int DrugieImieLength = 30;
            public const int NazwiskoLength = 81;
            public const int MiejsceUrodzeniaLength = 26;
            public const int PESELLength = 11;
            public const int NumerInnyDokLength = 50;
            public const int NazwiskoRodLength = 81;
            public const int NFZLength = 7;
            public const int EuVATLength = 16;

            /// <summary>
            /// Typed copy of the record passed to AssignRecord, kept so field access needs no cast.
            /// </summary>
            private OswiadczenieZlecRecord record;
            protected override void AssignRecord(Record rec)
            {
                // The cast throws InvalidCastException if a non-null record of another type is
                // passed.
                record = (OswiadczenieZlecRecord)rec;
                // The null-conditional operator passes null on to the nested objects when the row
                // is detached from its record, rather than throwing.
                this.Numer.AssignRecord(record?.Numer);
                this.Obywatelstwo.AssignRecord(record?.Obywatelstwo);
            }
        }
    }
}
