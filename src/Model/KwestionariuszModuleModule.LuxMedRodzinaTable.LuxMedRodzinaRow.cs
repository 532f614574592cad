/*
 * Gives typed access to LuxMedRodzina questionnaire rows and lets other code attach handlers to
 * DeklaracjaOpiekiRow events. DeklaracjaOpiekiSchema only appends handlers to static delegate
 * chains. The table side fetches typed keys from Session.Keys; each key is built from fields of
 * LuxMedRodzinaRecord and queried through SubTable or Find. The row wraps a lazily fetched
 * LuxMedRodzinaRecord plus a Numer subrow. Its setters run a LuxMedRodzinaSchema BeforeEdit hook,
 * validate, call GetEdit and write the record; for reference fields they then resync the keys
 * containing that field, and finally they run the AfterEdit hook.
 */
using System;
using System.Linq.Expressions;
using System.Linq;
using Soneta.Business;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.CRM;
using Soneta.KadryPlace;
using Soneta.Kasa;
using Soneta.Handel;
using Soneta.Core;
using Soneta.Workflow;
using Soneta.Deklaracje;
using Soneta.Web.Business;
using Soneta.Zadania;
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.core;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;

namespace dorbenor.kwestionariusze.Model {
    public partial class KwestionariuszModuleModule : Module {
        public static partial class DeklaracjaOpiekiSchema {
            /// <summary>
            /// Each Add method appends its handler to a static multicast chain with
            /// Delegate.Combine, so handlers run in the order they were added. A null chain yields
            /// the new handler alone, and a null handler leaves the chain as it was. BeforeEdit
            /// kinds take the row plus a value of the edited field's type; AfterEdit kinds take
            /// only the row.
            /// </summary>
            public static void AddTypOpiekiBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, Soneta.Kadry.RodzajLimituOp188> value) {
                TypOpiekiBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, Soneta.Kadry.RodzajLimituOp188>)(Delegate.Combine(TypOpiekiBeforeEdit, value)));
            }
            
            public static void AddTypOpiekiAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                TypOpiekiAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(TypOpiekiAfterEdit, value)));
            }
            
            public static void AddIloscDniBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscDni> value) {
                IloscDniBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscDni>)(Delegate.Combine(IloscDniBeforeEdit, value)));
            }
            
            public static void AddIloscDniAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                IloscDniAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(IloscDniAfterEdit, value)));
            }
            
            public static void AddIloscGodzinBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscGodzin> value) {
                IloscGodzinBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, dorbenor.kwestionariusze.enums.IloscGodzin>)(Delegate.Combine(IloscGodzinBeforeEdit, value)));
            }
            
            public static void AddIloscGodzinAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                IloscGodzinAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(IloscGodzinAfterEdit, value)));
            }
            
            /// <summary>
            /// The Int variants carry plain int values and form their own chains, separate from the
            /// IloscDni and IloscGodzin enum hooks above.
            /// </summary>
            public static void AddIloscDniIntBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, int> value) {
                IloscDniIntBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, int>)(Delegate.Combine(IloscDniIntBeforeEdit, value)));
            }
            
            public static void AddIloscDniIntAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                IloscDniIntAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(IloscDniIntAfterEdit, value)));
            }
            
            public static void AddIloscGodzinIntBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, int> value) {
                IloscGodzinIntBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, int>)(Delegate.Combine(IloscGodzinIntBeforeEdit, value)));
            }
            
            public static void AddIloscGodzinIntAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                IloscGodzinIntAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(IloscGodzinIntAfterEdit, value)));
            }
            
            public static void AddDataUrDzieckaBeforeEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, Soneta.Types.Date> value) {
                DataUrDzieckaBeforeEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow, Soneta.Types.Date>)(Delegate.Combine(DataUrDzieckaBeforeEdit, value)));
            }
            
            public static void AddDataUrDzieckaAfterEdit(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                DataUrDzieckaAfterEdit = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(DataUrDzieckaAfterEdit, value)));
            }
            
            /// <summary>
            /// Row lifecycle hooks share the plain RowDelegate shape and are combined the same way
            /// as the field hooks.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnLoaded = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnLoaded, value)));
            }
            
            public static void AddOnAdded(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnAdded = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnAdded, value)));
            }
            
            public static void AddOnEditing(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnEditing = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnEditing, value)));
            }
            
            public static void AddOnDeleting(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnDeleting = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnDeleting, value)));
            }
            
            public static void AddOnDeleted(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnDeleted = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnDeleted, value)));
            }
            
            public static void AddOnRepacked(Soneta.Business.RowDelegate<DeklaracjaOpiekiRow> value) {
                OnRepacked = ((Soneta.Business.RowDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnRepacked, value)));
            }
            
            /// <summary>
            /// Access-rights hooks use RowAccessRightsDelegate instead of RowDelegate;
            /// OnCalcObjectRight and OnCalcParentsObjectRight keep separate chains.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<DeklaracjaOpiekiRow> value) {
                OnCalcObjectRight = ((Soneta.Business.RowAccessRightsDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnCalcObjectRight, value)));
            }
            
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<DeklaracjaOpiekiRow> value) {
                OnCalcParentsObjectRight = ((Soneta.Business.RowAccessRightsDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnCalcParentsObjectRight, value)));
            }
            
            /// <summary>
            /// The read-only hook uses RowReadOnlyDelegate; combining adds a handler without
            /// removing earlier ones.
            /// </summary>
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<DeklaracjaOpiekiRow> value) {
                OnCalcReadOnly = ((Soneta.Business.RowReadOnlyDelegate<DeklaracjaOpiekiRow>)(Delegate.Combine(OnCalcReadOnly, value)));
            }
        }
        
        /// <summary>
        /// Abstract table for LuxMedRodzina rows. Every key property below fetches its key object
        /// from Session.Keys through a keyInfo field on each access; no key is held in a field of
        /// the table.
        /// </summary>
        public abstract class LuxMedRodzinaTable : Soneta.Business.GuidedTable {
            
            /// <summary>
            /// Protected and empty, so instances come only from derived table classes.
            /// </summary>
            protected LuxMedRodzinaTable() {
                ;
            }
            
            /// <summary>
            /// Relation keys WgDefinicja, WgPracownik and WgPrzyczynaAkt index a reference plus row
            /// ID and return SubTables of many rows. WgWFWorkflow indexes the workflow alone and
            /// returns one row.
            /// </summary>
            public DefinicjaRelation WgDefinicja {
                get {
                    return ((DefinicjaRelation)(Session.Keys[keyInfoLuxMedRodzinaDefinicja]));
                }
            }

            public PracownikRelation WgPracownik {
                get {
                    return ((PracownikRelation)(Session.Keys[keyInfoLuxMedRodzinaPracownik]));
                }
            }

            public WFWorkflowRelation WgWFWorkflow {
                get {
                    return ((WFWorkflowRelation)(Session.Keys[keyInfoLuxMedRodzinaWFWorkflow]));
                }
            }

            public PrzyczynaAktRelation WgPrzyczynaAkt {
                get {
                    return ((PrzyczynaAktRelation)(Session.Keys[keyInfoLuxMedRodzinaPrzyczynaAkt]));
                }
            }
            
            /// <summary>
            /// Numbering keys: WgNumer lists rows per full number, while NumerWgSymboluDokumentu
            /// and NumerWgNumeruDokumentu resolve single rows, by symbol plus number or by full
            /// number.
            /// </summary>
            public WgNumerKey WgNumer {
                get {
                    return ((WgNumerKey)(Session.Keys[keyInfoLuxMedRodzinaWgNumer]));
                }
            }

            /// <summary>
            /// Composite keys whose leading fields can be given alone; each shorter indexer returns
            /// the rows matching that prefix.
            /// </summary>
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
                get {
                    return ((WgPracownikWfWorkflowKey)(Session.Keys[keyInfoLuxMedRodzinaWgPracownikWfWorkflow]));
                }
            }

            public WgPracownikDefinicjaKey WgPracownikDefinicja {
                get {
                    return ((WgPracownikDefinicjaKey)(Session.Keys[keyInfoLuxMedRodzinaWgPracownikDefinicja]));
                }
            }

            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
                get {
                    return ((WgPracownikDefinicjaWfWorkflowKey)(Session.Keys[keyInfoLuxMedRodzinaWgPracownikDefinicjaWfWorkflow]));
                }
            }

            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
                get {
                    return ((NumerWgSymboluDokumentuKey)(Session.Keys[keyInfoLuxMedRodzinaNumerWgSymboluDokumentu]));
                }
            }

            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
                get {
                    return ((NumerWgNumeruDokumentuKey)(Session.Keys[keyInfoLuxMedRodzinaNumerWgNumeruDokumentu]));
                }
            }
            
            /// <summary>
            /// Hides the base Module with a cast to KwestionariuszModuleModule; the cast throws
            /// InvalidCastException if the base module is of another type.
            /// </summary>
            new public KwestionariuszModuleModule Module {
                get {
                    return ((KwestionariuszModuleModule)(base.Module));
                }
            }
            

            /// <summary>
            /// Narrows the base query to LuxMedRodzina so callers get typed LINQ without casting
            /// each element.
            /// </summary>
            new public System.Linq.IQueryable<LuxMedRodzina> AsQuery() {
                return base.AsQuery<LuxMedRodzina>();
            }
            
            /// <summary>
            /// The typed indexers only cast base lookups. Rows made by CreateRow are LuxMedRodzina,
            /// so the casts hold for those rows.
            /// </summary>
            new public LuxMedRodzina this[int id] {
                get {
                    return ((LuxMedRodzina)(base[id]));
                }
            }
            
            /// <summary>
            /// An array cast succeeds only if the runtime type of the returned array is
            /// LuxMedRodzina[] or a derived array type. An array typed as a base row type fails the
            /// cast even if it holds LuxMedRodzina rows.
            /// </summary>
            new public LuxMedRodzina[] this[int[] ids] {
                get {
                    return ((LuxMedRodzina[])(base[ids]));
                }
            }
            
            /// <summary>
            /// Lookup by the row's Guid, cast the same way as the id indexer.
            /// </summary>
            new public LuxMedRodzina this[System.Guid guid] {
                get {
                    return ((LuxMedRodzina)(base[guid]));
                }
            }
            
            /// <summary>
            /// Factory the base table uses for rows; it passes the RowCreator to the constructor
            /// that calls base(false) and sets no Definicja.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) {
                return new LuxMedRodzina(creator);
            }
            
            /// <summary>
            /// Writes the record's column names, each preceded by divider, starting with Guid and
            /// then Numer's own columns. The method is sealed, so derived tables cannot change this
            /// list or its order.
            /// </summary>
            [Soneta.Langs.TranslateIgnore()]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) {
                names.Append(divider);
                names.Append("Guid");
                // Numer's names come from NumerDokumentuRecord, which receives divider followed by
                // "Numer" as its divider; with divider "." that string is ".Numer".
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
            }

            /// <summary>
            /// Relation keys store the referenced value followed by row.ID, so entries sharing one
            /// reference stay distinct. The indexer passes only the reference and so covers every
            /// matching row.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<LuxMedRodzina> {
                
                internal DefinicjaRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// The record is cast to LuxMedRodzinaRecord; a record of another type makes
                /// GetData throw InvalidCastException. The same cast appears in every key below.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Definicja,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[DefKwestionariusza definicja] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, definicja);
                    }
                }
            }

            public class PracownikRelation : Soneta.Business.Key<LuxMedRodzina> {
                
                internal PracownikRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Pracownik,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, pracownik);
                    }
                }
            }

            /// <summary>
            /// Unlike the other relations, this key holds the workflow alone, without row.ID, and
            /// its indexer calls Find for a single row instead of building a SubTable.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<LuxMedRodzina> {
                
                internal WFWorkflowRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).WFWorkflow};
                }
                
                public LuxMedRodzina this[Soneta.Workflow.WFWorkflow wfworkflow] {
                    get {
                        return base.Find(wfworkflow);
                    }
                }
            }
            
            /// <summary>
            /// Same pattern as DefinicjaRelation, keyed on PrzyczynaAkt followed by row.ID.
            /// </summary>
            public class PrzyczynaAktRelation : Soneta.Business.Key<LuxMedRodzina> {
                
                internal PrzyczynaAktRelation(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).PrzyczynaAkt,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, przyczynaakt);
                    }
                }
            }

            /// <summary>
            /// Key on the full document number with trailing spaces removed, plus row.ID, so
            /// several rows may share one number.
            /// </summary>
            public class WgNumerKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal WgNumerKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                /// <summary>
                /// TrimEnd makes padded and unpadded numbers equal: a Pelny of "K/1  " is stored as
                /// "K/1", so the indexer must be given "K/1" to match.
                /// </summary>
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Numer.Pelny.TrimEnd(),
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[string numer_pelny] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, numer_pelny);
                    }
                }
            }

            /// <summary>
            /// Key of Pracownik, WFWorkflow and row.ID. The one-argument indexer gives all rows of
            /// an employee; the two-argument one narrows them to a workflow.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal WgPracownikWfWorkflowKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Pracownik,
                            ((LuxMedRodzinaRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// The prefix values go in one object array, in the same order GetData emits them.
                /// </summary>
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, new object[] {
                                    pracownik,
                                    wfworkflow});
                    }
                }
            }

            /// <summary>
            /// Key of Pracownik, Definicja and row.ID, queried by employee alone or by employee
            /// plus definition.
            /// </summary>
            public class WgPracownikDefinicjaKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal WgPracownikDefinicjaKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Pracownik,
                            ((LuxMedRodzinaRecord)(rec)).Definicja,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, pracownik);
                    }
                }
                
                /// <summary>
                /// Two-value prefix; only row.ID stays open, so this yields every row of that
                /// employee with that definition.
                /// </summary>
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, new object[] {
                                    pracownik,
                                    definicja});
                    }
                }
            }

            /// <summary>
            /// Key of Pracownik, Definicja, WFWorkflow and row.ID, with indexers for one, two or
            /// three leading values.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal WgPracownikDefinicjaWfWorkflowKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Pracownik,
                            ((LuxMedRodzinaRecord)(rec)).Definicja,
                            ((LuxMedRodzinaRecord)(rec)).WFWorkflow,
                            row.ID};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, pracownik);
                    }
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, new object[] {
                                    pracownik,
                                    definicja});
                    }
                }
                
                /// <summary>
                /// Full three-value prefix; only row.ID is left open, so it yields the rows for
                /// that employee, definition and workflow.
                /// </summary>
                public Soneta.Business.SubTable<LuxMedRodzina> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, new object[] {
                                    pracownik,
                                    definicja,
                                    wfworkflow});
                    }
                }
            }
            
            /// <summary>
            /// Key on the trimmed Symbol and Numer.Numer, with no row.ID. The one-string indexer
            /// yields every row with that symbol, and the pair indexer finds one row.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal NumerWgSymboluDokumentuKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Numer.Symbol.TrimEnd(),
                            ((LuxMedRodzinaRecord)(rec)).Numer.Numer};
                }
                
                public Soneta.Business.SubTable<LuxMedRodzina> this[string symbol] {
                    get {
                        return new Soneta.Business.SubTable<LuxMedRodzina>(this, symbol);
                    }
                }
                
                /// <summary>
                /// Example: symbol "ABC" and numer 5 look up the entry whose trimmed Symbol is
                /// "ABC" and whose Numer.Numer is 5. Pass the symbol without trailing spaces,
                /// because stored symbols are trimmed.
                /// </summary>
                public LuxMedRodzina this[string symbol, int numer] {
                    get {
                        return base.Find(symbol, numer);
                    }
                }
            }

            /// <summary>
            /// Key on the trimmed full number alone; the indexer returns one row through Find.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<LuxMedRodzina> {
                
                internal NumerWgNumeruDokumentuKey(Soneta.Business.Table table) : 
                        base(table) {
                }
                
                protected override object[] GetData(Soneta.Business.Row row, Soneta.Business.Record rec) {
                    return new object[] {
                            ((LuxMedRodzinaRecord)(rec)).Numer.Pelny.TrimEnd()};
                }
                
                public LuxMedRodzina this[string pelny] {
                    get {
                        return base.Find(pelny);
                    }
                }
            }

        }

        [Soneta.Types.CaptionAttribute("Opieka medyczna LUX MED dla rodziców / teściów")]
        public abstract partial class LuxMedRodzinaRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
            /// <summary>
            /// Backing record. Every getter calls GetRecord when this is null and then reads from
            /// it.
            /// </summary>
            private LuxMedRodzinaRecord record;
            /// <summary>
            /// Numer is a subrow created together with the row and parented in initializer.
            /// AssignRecord points it at record.Numer, so its data lives inside this row's record.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Informacje o numerze kwestionariusza")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            public Soneta.Core.NumerDokumentu Numer {
                get;
            } = new Soneta.Core.NumerDokumentu();

            /// <summary>
            /// Upper limit for Symbol after trailing spaces are trimmed; MaxLengthAttribute on
            /// Symbol uses the same value.
            /// </summary>
            public const int SymbolLength = 10;
            
            /// <summary>
            /// Keeps the record and hands its Numer part to the Numer subrow; with a null rec, the
            /// ?. passes null instead of throwing.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec) {
                this.record = ((LuxMedRodzinaRecord)(rec));
                ((Soneta.Core.CoreModule.NumerDokumentuRow)(Numer)).AssignRecord(((Soneta.Business.Record)(record?.Numer)));
            }

            /// <summary>
            /// Both constructors call this first, so Numer has this row as parent under the name
            /// "Numer" before any record is fetched.
            /// </summary>
            private void initializer() {
                ((Soneta.Business.SubRow)(Numer)).AssignParent(this, "Numer");
            }
            
            /// <summary>
            /// Constructor that CreateRow uses; it passes false to the base.
            /// </summary>
            protected LuxMedRodzinaRow(Soneta.Business.RowCreator creator) : 
                    base(false) {
                initializer();
            }

            /// <summary>
            /// Constructor for a new row of a given definition; it passes true to the base.
            /// </summary>
            protected LuxMedRodzinaRow(DefKwestionariusza definicja) : 
                    base(true) {
                initializer();
                // GetRecord has to come before the assignment below, since record is otherwise
                // still null here.
                GetRecord();
                // Definicja is written straight into the record: no hook runs, GetEdit is not
                // called and no key is resynced. The Definicja property has no setter, so this is
                // the only place in this code where it is set.
                record.Definicja = definicja;
            }

            /// <summary>
            /// The row reports no primary row.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow {
                get {
                    return null;
                }
            }
            
            [Soneta.Types.MaxLengthAttribute(SymbolLength)]
            public string Symbol {
                get {
                    // Lazy-load pattern shared by all getters: fetch the record on first access,
                    // then read the field.
                    if (this.record == null) {
                        this.GetRecord();
                    }
                    return this.record.Symbol;
                }
                set {
                    // The BeforeEdit hook gets the raw value by ref and may replace it; the
                    // trimming and length check below apply to whatever the hook leaves.
                    LuxMedRodzinaSchema.SymbolBeforeEdit?.Invoke(((LuxMedRodzina)(this)), ref value);
                    // Trailing spaces are removed before the length check, so "ABC   " becomes
                    // "ABC" (3 characters); null stays null.
                    value = (value != null) ? value.TrimEnd() : value;
                    // A value of 11 characters after trimming exceeds SymbolLength 10 and throws
                    // before the record is touched.
                    if (value != null && value.Length > SymbolLength) {
                        throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                    }
                    // GetEdit receives whether record is still null and must come before the
                    // write; after it, record is used without a null check.
                    GetEdit(this.record == null);
                    this.record.Symbol = value;
                    // AfterEdit runs only once the write has happened, since any exception above
                    // leaves the setter first.
                    LuxMedRodzinaSchema.SymbolAfterEdit?.Invoke(((LuxMedRodzina)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Określa date dodania")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data dodania")]
            [Soneta.Business.RequiredAttribute()]
            public Soneta.Types.Date Data {
                get {
                    if (this.record == null) {
                        this.GetRecord();
                    }
                    return this.record.Data;
                }
                set {
                    // As with Symbol, the hook may change the date before it is validated.
                    LuxMedRodzinaSchema.DataBeforeEdit?.Invoke(((LuxMedRodzina)(this)), ref value);
                    // Date.MinValue counts as empty for this required field and throws
                    // RequiredException; any other date is accepted.
                    if (value == Soneta.Types.Date.MinValue) {
                        throw new Soneta.Business.RequiredException(this, "Data");
                    }
                    GetEdit(this.record == null);
                    this.record.Data = value;
                    LuxMedRodzinaSchema.DataAfterEdit?.Invoke(((LuxMedRodzina)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Definicja kwestionariusza powiązana z kwestionariuszem")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
            public DefKwestionariusza Definicja {
                // Read-only here; GetRowReference receives the stored reference field by ref and
                // returns the row it resolves to.
                get {
                    if (this.record == null) {
                        this.GetRecord();
                    }
                    return ((DefKwestionariusza)(this.GetRowReference(ref this.record.Definicja)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Określa pracownika który zkłada kwestionariusz")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("Pracownik")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Kadry.Pracownik Pracownik {
                get {
                    if (this.record == null) {
                        this.GetRecord();
                    }
                    return ((Soneta.Kadry.Pracownik)(this.GetRowReference(ref this.record.Pracownik)));
                }
                set {
                    LuxMedRodzinaSchema.PracownikBeforeEdit?.Invoke(((LuxMedRodzina)(this)), ref value);
                    // Here GetEdit runs before the null check, so a null employee throws
                    // RequiredException after GetEdit has already been called.
                    GetEdit(this.record == null);
                    if (value == null) {
                        throw new Soneta.Business.RequiredException(this, "Pracownik");
                    }
                    this.record.Pracownik = value;
                    // Keys are resynced only when State is not None. The four keys listed are
                    // exactly those whose GetData includes Pracownik, so their lookups reflect the
                    // new employee.
                    if (State != Soneta.Business.RowState.None) {
                        this.ResyncSet(keyInfoLuxMedRodzinaPracownik);
                        this.ResyncSet(keyInfoLuxMedRodzinaWgPracownikWfWorkflow);
                        this.ResyncSet(keyInfoLuxMedRodzinaWgPracownikDefinicja);
                        this.ResyncSet(keyInfoLuxMedRodzinaWgPracownikDefinicjaWfWorkflow);
                    }
                    LuxMedRodzinaSchema.PracownikAfterEdit?.Invoke(((LuxMedRodzina)(this)));
                }
            }
            
            [System.ComponentModel.DescriptionAttribute("Określa proces workflow który obsługuje kwestionariusz")]
            [System.ComponentModel.CategoryAttribute("Ogólne")]
            [Soneta.Types.CaptionAttribute("WFWorkflow")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
                get {
                    if (this.record == null) {
                        this.GetRecord();
                    }
                    return ((Soneta.Workflow.WFWorkflow)(this.GetRowReference(ref this.record.WFWorkflow)));
                }
                set {
                    // Same order as Pracownik: hook, GetEdit, null check, then write.
                    LuxMedRodzinaSchema.WFWorkflowBeforeEdit?.Invoke(((LuxMedRodzina)(this)), ref value);
                    GetEdit(this.record == null);
                    if (value == null) {
                        throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                    }
                    this.record.WFWorkflow = value;
                    // The three keys resynced are the ones whose GetData includes WFWorkflow;
                    // WgPracownikDefinicja does not include it and is left alone.
                    if (State != Soneta.Business.RowState.None) {
                        this.ResyncSet(keyInfoLuxMedRodzinaWFWorkflow);
                        this.ResyncSet(keyInfoLuxMedRodzinaWgPracownikWfWorkflow);
                        this.ResyncSet(keyInfoLuxMedRodzinaWgPracownikDefinicjaWfWorkflow);
                    }
                    LuxMedRodzinaSchema.WFWorkflowAfterEdit?.Invoke(((LuxMedRodzina)(this)));
                }
            }
        }
    }
}
