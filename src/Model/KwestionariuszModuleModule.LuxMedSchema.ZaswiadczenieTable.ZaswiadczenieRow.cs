/*
 * Declares the data-layer plumbing for a table of certificate rows and one lot of hook
 * registration for a sibling schema. The Add methods on LuxMedSchema chain handlers onto static
 * multicast delegates by combining them with what is already registered. ZaswiadczenieTable
 * creates rows, exposes typed indexers and LINQ access, and reaches its relations and keys through
 * the session's key cache. Each key extracts an ordered tuple of record values to index rows by.
 * ZaswiadczenieRow loads its backing record lazily and validates values in its setters. Those
 * setters call BeforeEdit and AfterEdit hooks on either side of the write, and the WFWorkflow
 * setter also asks the session to resync the key indexes that contain that column.
 */
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Module
    {
        #region DDLs

        #region LuxMed.sql

        public static partial class LuxMedSchema
        {
            /// <summary>
            /// Chains a handler onto the Symbol after-edit delegate instead of replacing it, so
            /// several handlers can coexist. The sibling Add methods below follow the same pattern
            /// for every other hook.
            /// </summary>
            public static void AddSymbolAfterEdit(RowDelegate<LuxMedRow> value)
            {
                // Delegate.Combine returns the base Delegate type, so the cast restores the typed
                // signature. When nothing is registered yet, Combine(null, value) just yields
                // value. Passing a null value leaves the existing chain unchanged.
                SymbolAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(SymbolAfterEdit, value);
            }
            /// <summary>
            /// BeforeEdit hooks take the new value by ref. In a combined chain each handler
            /// receives the value as left by the previous one. For example, if one handler clamps a
            /// Date and a later one reads it, the later one sees the clamped date.
            /// </summary>
            public static void AddDataBeforeEdit(RowDelegate<LuxMedRow, Date> value)
            {
                // Handlers run in the order they were added, because a multicast delegate calls
                // its targets in registration order.
                DataBeforeEdit = (RowDelegate<LuxMedRow, Date>)System.Delegate.Combine(DataBeforeEdit, value);
            }
            public static void AddDataAfterEdit(RowDelegate<LuxMedRow> value)
            {
                DataAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(DataAfterEdit, value);
            }
            public static void AddPracownikBeforeEdit(RowDelegate<LuxMedRow, Pracownik> value)
            {
                PracownikBeforeEdit = (RowDelegate<LuxMedRow, Pracownik>)System.Delegate.Combine(PracownikBeforeEdit, value);
            }
            public static void AddPracownikAfterEdit(RowDelegate<LuxMedRow> value)
            {
                PracownikAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(PracownikAfterEdit, value);
            }
            public static void AddWFWorkflowBeforeEdit(RowDelegate<LuxMedRow, WFWorkflow> value)
            {
                WFWorkflowBeforeEdit = (RowDelegate<LuxMedRow, WFWorkflow>)System.Delegate.Combine(WFWorkflowBeforeEdit, value);
            }
            public static void AddWFWorkflowAfterEdit(RowDelegate<LuxMedRow> value)
            {
                WFWorkflowAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(WFWorkflowAfterEdit, value);
            }
            public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<LuxMedRow, StatusKwestionariusza> value)
            {
                StatusKwestionariuszaBeforeEdit = (RowDelegate<LuxMedRow, StatusKwestionariusza>)System.Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
            }
            public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<LuxMedRow> value)
            {
                StatusKwestionariuszaAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
            }
            /// <summary>
            /// The parameter type is fully qualified so that PrzyczynaAkt resolves to the core
            /// model type in this namespace context.
            /// </summary>
            public static void AddPrzyczynaAktBeforeEdit(RowDelegate<LuxMedRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
            {
                PrzyczynaAktBeforeEdit = (RowDelegate<LuxMedRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)System.Delegate.Combine(PrzyczynaAktBeforeEdit, value);
            }
            public static void AddPrzyczynaAktAfterEdit(RowDelegate<LuxMedRow> value)
            {
                PrzyczynaAktAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(PrzyczynaAktAfterEdit, value);
            }
            public static void AddKomentarzBeforeEdit(RowDelegate<LuxMedRow, MemoText> value)
            {
                KomentarzBeforeEdit = (RowDelegate<LuxMedRow, MemoText>)System.Delegate.Combine(KomentarzBeforeEdit, value);
            }
            public static void AddKomentarzAfterEdit(RowDelegate<LuxMedRow> value)
            {
                KomentarzAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(KomentarzAfterEdit, value);
            }
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<LuxMedRow, MemoText> value)
            {
                HistoriaKomentarzyBeforeEdit = (RowDelegate<LuxMedRow, MemoText>)System.Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
            }
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<LuxMedRow> value)
            {
                HistoriaKomentarzyAfterEdit = (RowDelegate<LuxMedRow>)System.Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }
            /// <summary>
            /// The On* hooks below take only the row, unlike the field-level BeforeEdit hooks,
            /// which also carry a value.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<LuxMedRow> value)
            {
                OnLoaded = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnLoaded, value);
            }
            public static void AddOnAdded(RowDelegate<LuxMedRow> value)
            {
                OnAdded = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnAdded, value);
            }
            public static void AddOnEditing(RowDelegate<LuxMedRow> value)
            {
                OnEditing = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnEditing, value);
            }
            public static void AddOnDeleting(RowDelegate<LuxMedRow> value)
            {
                OnDeleting = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnDeleting, value);
            }
            public static void AddOnDeleted(RowDelegate<LuxMedRow> value)
            {
                OnDeleted = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnDeleted, value);
            }
            public static void AddOnRepacked(RowDelegate<LuxMedRow> value)
            {
                OnRepacked = (RowDelegate<LuxMedRow>)System.Delegate.Combine(OnRepacked, value);
            }
            /// <summary>
            /// Access-right hooks use their own delegate type, so they cannot be mixed with plain
            /// row delegates in one chain.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<LuxMedRow> value)
            {
                OnCalcObjectRight = (RowAccessRightsDelegate<LuxMedRow>)System.Delegate.Combine(OnCalcObjectRight, value);
            }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<LuxMedRow> value)
            {
                OnCalcParentsObjectRight = (RowAccessRightsDelegate<LuxMedRow>)System.Delegate.Combine(OnCalcParentsObjectRight, value);
            }
            /// <summary>
            /// Read-only calculation handlers are combined the same way. They run in registration
            /// order.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<LuxMedRow> value)
            {
                OnCalcReadOnly = (RowReadOnlyDelegate<LuxMedRow>)System.Delegate.Combine(OnCalcReadOnly, value);
            }
        }
        #endregion LuxMed.sql
        #region Zaswiadczenie.sql

        /// <summary>
        /// Abstract base for the Zaswiadczenie table. It supplies typed access over the
        /// GUID-identified rows and leaves concrete construction to a derived table.
        /// </summary>
        public abstract class ZaswiadczenieTable : GuidedTable
        {
            /// <summary>
            /// The constructor is protected, so only a derived table class can be instantiated.
            /// </summary>
            protected ZaswiadczenieTable() {}

            /// <summary>
            /// Relation based on the Definicja.
            /// </summary>
            public DefinicjaRelation WgDefinicja { get { return (DefinicjaRelation)base.Session.Keys[keyInfoZaswiadczenieDefinicja]; } }

            /// <summary>
            /// Relation based on the Pracownik.
            /// </summary>
            public PracownikRelation WgPracownik { get { return (PracownikRelation)base.Session.Keys[keyInfoZaswiadczeniePracownik]; } }

            /// <summary>
            /// Relation based on the WFWorkflow.
            /// </summary>
            public WFWorkflowRelation WgWFWorkflow { get { return (WFWorkflowRelation)base.Session.Keys[keyInfoZaswiadczenieWFWorkflow]; } }

            /// <summary>
            /// Relation based on the PrzyczynaAkt.
            /// </summary>
            public PrzyczynaAktRelation WgPrzyczynaAkt { get { return (PrzyczynaAktRelation)base.Session.Keys[keyInfoZaswiadczeniePrzyczynaAkt]; } }

            /// <summary>
            /// Key based on the Numer.
            /// </summary>
            public WgNumerKey WgNumer { get { return (WgNumerKey)base.Session.Keys[keyInfoZaswiadczenieWgNumer]; } }

            /// <summary>
            /// Key based on the Pracownik and WFWorkflow.
            /// </summary>
            public WgPracownikWfWorkflowKey WgPracownikWfWorkflow { get { return (WgPracownikWfWorkflowKey)base.Session.Keys[keyInfoZaswiadczenieWgPracownikWfWorkflow]; } }

            /// <summary>
            /// Key based on the Pracownik and Definicja.
            /// </summary>
            public WgPracownikDefinicjaKey WgPracownikDefinicja { get { return (WgPracownikDefinicjaKey)base.Session.Keys[keyInfoZaswiadczenieWgPracownikDefinicja]; } }

            /// <summary>
            /// Key based on the Pracownik, Definicja, and WFWorkflow.
            /// </summary>
            public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow { get { return (WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[keyInfoZaswiadczenieWgPracownikDefinicjaWfWorkflow]; } }

            /// <summary>
            /// Key based on the Numer.Symbol.
            /// </summary>
            public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu { get { return (NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoZaswiadczenieNumerWgSymboluDokumentu]; } }

            /// <summary>
            /// Key based on the full Numer.
            /// </summary>
            public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu { get { return (NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoZaswiadczenieNumerWgNumeruDokumentu]; } }

            /// <summary>
            /// The module.
            /// </summary>
            public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }

            /// <summary>
            /// Returns a queryable collection of Zaswiadczenie.
            /// </summary>
            public IQueryable<Zaswiadczenie> AsQuery()
            {
                // Returns a LINQ-queryable view through the base table, already typed to
                // Zaswiadczenie so callers need no cast.
                return base.AsQuery<Zaswiadczenie>();
            }

            /// <summary>
            /// Gets the Zaswiadczenie by the specified ID.
            /// </summary>
            /// <param name="id">The ID.</param>
            /// <returns>The Zaswiadczenie.</returns>
            public new Zaswiadczenie this[int id] { get { return (Zaswiadczenie)base[id]; } }

            /// <summary>
            /// Gets the Zaswiadczenie by the specified IDs.
            /// </summary>
            /// <param name="ids">The IDs.</param>
            /// <returns>The Zaswiadczenie.</returns>
            public new Zaswiadczenie[] this[int[] ids] { get { return (Zaswiadczenie[])base[ids]; } }

            /// <summary>
            /// Gets the Zaswiadczenie by the specified GUID.
            /// </summary>
            /// <param name="guid">The GUID.</param>
            /// <returns>The Zaswiadczenie.</returns>
            public new Zaswiadczenie this[Guid guid] { get { return (Zaswiadczenie)base[guid]; } }
            
            /// <summary>
            /// Creates a new row in the Zaswiadczenie table.
            /// </summary>
            /// <param name="creator">The row creator.</param>
            /// <returns>The created row.</returns>
            protected override Row CreateRow(RowCreator creator)
            {
                // The factory hook the base table uses to materialise rows. Every row it loads or
                // creates is a Zaswiadczenie built from the supplied creator.
                return new Zaswiadczenie(creator);
            }

            /// <summary>
            /// Prepares the names for the Zaswiadczenie table.
            /// </summary>
            /// <param name="names">The string builder.</param>
            /// <param name="divider">The divider.</param>
            [global::Soneta.Langs.TranslateIgnore]
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Each column name is preceded by the divider. For example, with divider "|" this
                // produces "|Guid", then the Numer sub-record's names under the prefix "|Numer",
                // then "|Symbol|Data|Definicja" and so on, ending with "|DodKomenatarz".
                names.Append(divider);
                names.Append("Guid");
                // Numer is a composite sub-record. Instead of appending a single name, it
                // delegates to the sub-record's own PrepareNames, prefixing those names with
                // divider plus "Numer".
                global::Soneta.Core.CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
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
                names.Append("StandardZas");
                names.Append(divider);
                names.Append("ZaswTyp");
                names.Append(divider);
                names.Append("ListaMsc");
                names.Append(divider);
                names.Append("DodKomenatarz");
            }

            /// <summary>
            /// Represents the Definicja relation.
            /// </summary>
            public class DefinicjaRelation : Key<Zaswiadczenie>
            {
                /// <summary>
                /// The constructor is internal, so these key objects are built only inside this
                /// assembly. Callers obtain them through the table's Wg* properties, which read
                /// from Session.Keys.
                /// </summary>
                internal DefinicjaRelation(Table table) : base(table) {}

                /// <summary>
                /// The index tuple is (Definicja, row ID). Appending the ID keeps entries distinct
                /// when many rows share one definition.
                /// </summary>
                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((ZaswiadczenieRecord)rec).Definicja, row.ID };
                }

                /// <summary>
                /// Returns the sub-table of rows whose leading key value equals the given
                /// definition. Because the ID is part of the key, several rows can come back.
                /// </summary>
                public SubTable<Zaswiadczenie> this[DefKwestionariusza definicja] { get { return new SubTable<Zaswiadczenie>(this, definicja); } }
            }

            /// <summary>
            /// Represents the Pracownik relation.
            /// </summary>
            public class PracownikRelation : Key<Zaswiadczenie>
            {
                internal PracownikRelation(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The index tuple is (Pracownik, row ID). One employee can therefore own any
                    // number of certificate rows in this relation.
                    return new object[] { ((ZaswiadczenieRecord)rec).Pracownik, row.ID };
                }

                public SubTable<Zaswiadczenie> this[Pracownik pracownik] { get { return new SubTable<Zaswiadczenie>(this, pracownik); } }
            }

            /// <summary>
            /// Represents the WFWorkflow relation.
            /// </summary>
            public class WFWorkflowRelation : Key<Zaswiadczenie>
            {
                internal WFWorkflowRelation(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The tuple holds only the workflow, with no row ID. A lookup on this relation
                    // yields a single row rather than a sub-table.
                    return new object[] { ((ZaswiadczenieRecord)rec).WFWorkflow };
                }

                /// <summary>
                /// Find searches for the row whose WFWorkflow matches the given workflow and
                /// returns a single Zaswiadczenie.
                /// </summary>
                public Zaswiadczenie this[WFWorkflow wfworkflow] { get { return Find(wfworkflow); } }
            }

            /// <summary>
            /// Represents the PrzyczynaAkt relation.
            /// </summary>
            public class PrzyczynaAktRelation : Key<Zaswiadczenie>
            {
                internal PrzyczynaAktRelation(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The index tuple is (PrzyczynaAkt, row ID). The indexer below therefore
                    // filters on the reason alone and can return several rows.
                    return new object[] { ((ZaswiadczenieRecord)rec).PrzyczynaAkt, row.ID };
                }

                public SubTable<Zaswiadczenie> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] { get { return new SubTable<Zaswiadczenie>(this, przyczynaakt); } }
            }
            /// <summary>
            /// Represents the Numer key.
            /// </summary>
            public class WgNumerKey : Key<Zaswiadczenie>
            {
                internal WgNumerKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // Trailing spaces are stripped before indexing. For example, "ZAS/1  " and
                    // "ZAS/1" give the same entry, so lookups should pass the untrimmed-equivalent
                    // text without trailing blanks.
                    return new object[] { ((ZaswiadczenieRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }

                /// <summary>
                /// Filters on the full number text. Since the tuple ends in the row ID, this
                /// returns a sub-table rather than one row.
                /// </summary>
                public SubTable<Zaswiadczenie> this[string numer_pelny] { get { return new SubTable<Zaswiadczenie>(this, numer_pelny); } }
            }

            /// <summary>
            /// Represents the Pracownik and WFWorkflow key.
            /// </summary>
            public class WgPracownikWfWorkflowKey : Key<Zaswiadczenie>
            {
                internal WgPracownikWfWorkflowKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The index tuple is (Pracownik, WFWorkflow, row ID). Prefix lookups can
                    // therefore narrow by employee alone or by employee and workflow.
                    return new object[] { ((ZaswiadczenieRecord)rec).Pracownik, ((ZaswiadczenieRecord)rec).WFWorkflow, row.ID };
                }

                public SubTable<Zaswiadczenie> this[Pracownik pracownik] { get { return new SubTable<Zaswiadczenie>(this, pracownik); } }

                /// <summary>
                /// Supplying both leading values narrows the sub-table to one employee's rows in
                /// one workflow.
                /// </summary>
                public SubTable<Zaswiadczenie> this[Pracownik pracownik, WFWorkflow wfworkflow] { get { return new SubTable<Zaswiadczenie>(this, pracownik, wfworkflow); } }
            }

            /// <summary>
            /// Represents the Pracownik and Definicja key.
            /// </summary>
            public class WgPracownikDefinicjaKey : Key<Zaswiadczenie>
            {
                internal WgPracownikDefinicjaKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The index tuple is (Pracownik, Definicja, row ID). This groups an employee's
                    // certificates by questionnaire definition.
                    return new object[] { ((ZaswiadczenieRecord)rec).Pracownik, ((ZaswiadczenieRecord)rec).Definicja, row.ID };
                }

                public SubTable<Zaswiadczenie> this[Pracownik pracownik] { get { return new SubTable<Zaswiadczenie>(this, pracownik); } }

                /// <summary>
                /// A two-value prefix returns that employee's rows created from the given
                /// definition.
                /// </summary>
                public SubTable<Zaswiadczenie> this[Pracownik pracownik, DefKwestionariusza definicja] { get { return new SubTable<Zaswiadczenie>(this, pracownik, definicja); } }
            }

            /// <summary>
            /// Represents the Pracownik, Definicja, and WFWorkflow key.
            /// </summary>
            public class WgPracownikDefinicjaWfWorkflowKey : Key<Zaswiadczenie>
            {
                internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // A three-column prefix plus the row ID. Each indexer overload below matches
                    // one, two or three leading columns of this tuple.
                    return new object[] { ((ZaswiadczenieRecord)rec).Pracownik, ((ZaswiadczenieRecord)rec).Definicja, ((ZaswiadczenieRecord)rec).WFWorkflow, row.ID };
                }

                public SubTable<Zaswiadczenie> this[Pracownik pracownik] { get { return new SubTable<Zaswiadczenie>(this, pracownik); } }

                public SubTable<Zaswiadczenie> this[Pracownik pracownik, DefKwestionariusza definicja] { get { return new SubTable<Zaswiadczenie>(this, pracownik, definicja); } }

                /// <summary>
                /// The most specific lookup. It can still yield several rows because the row ID
                /// remains the final component.
                /// </summary>
                public SubTable<Zaswiadczenie> this[Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow] { get { return new SubTable<Zaswiadczenie>(this, pracownik, definicja, wfworkflow); } }
            }

            /// <summary>
            /// Represents the Numer.Symbol key.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Key<Zaswiadczenie>
            {
                internal NumerWgSymboluDokumentuKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The key is the trimmed symbol plus the numeric part of the document number,
                    // with no row ID. A full (symbol, number) pair therefore locates a single row.
                    return new object[] { ((ZaswiadczenieRecord)rec).Numer.Symbol.TrimEnd(), ((ZaswiadczenieRecord)rec).Numer.Numer };
                }

                /// <summary>
                /// A symbol alone matches the leading component, returning every row that carries
                /// that symbol.
                /// </summary>
                public SubTable<Zaswiadczenie> this[string symbol] { get { return new SubTable<Zaswiadczenie>(this, symbol); } }
                /// <summary>
                /// Find uses both components of the tuple, so the result is one Zaswiadczenie for
                /// the given symbol and number.
                /// </summary>
                public Zaswiadczenie this[string symbol, int numer] { get { return Find(symbol, numer); } }
            }

            /// <summary>
            /// Represents the full Numer key.
            /// </summary>
            public class NumerWgNumeruDokumentuKey : Key<Zaswiadczenie>
            {
                internal NumerWgNumeruDokumentuKey(Table table) : base(table) {}

                protected override object[] GetData(Row row, Soneta.Business.Record rec)
                {
                    // The full number text, trimmed at the end, is the only key component. The
                    // indexer below therefore returns at most the single row Find locates.
                    return new object[] { ((ZaswiadczenieRecord)rec).Numer.Pelny.TrimEnd() };
                }

                /// <summary>
                /// Callers should pass the full number without trailing spaces, because the stored
                /// key was trimmed with TrimEnd.
                /// </summary>
                public Zaswiadczenie this[string pelny] { get { return Find(pelny); } }
            }
        }

        /// <summary>
        /// Represents a single row in the Zaswiadczenie table.
        /// </summary>
        [global::Soneta.Types.CaptionAttribute("Zaświadczenie o zarobkach")]
        public abstract partial class ZaswiadczenieRow : GuidedRow, IRowInvoker
        {
            /// <summary>
            /// Backing storage for every column. It stays null until AssignRecord or GetRecord
            /// fills it, which is why each getter checks it first.
            /// </summary>
            private ZaswiadczenieRecord record;

            /// <summary>
            /// The maximum length of the Symbol property.
            /// </summary>
            public const int SymbolLength = 10;
            /// <summary>
            /// The maximum length of the DodKomenatarz property.
            /// </summary>
            public const int DodKomenatarzLength = 81;

            /// <summary>
            /// Called by the base row when a record is bound. It stores the record and hands the
            /// nested Numer portion to the Numer sub-row so both read from the same record.
            /// </summary>
            protected override void AssignRecord(Soneta.Business.Record rec)
            {
                // The cast assumes the table only ever binds ZaswiadczenieRecord instances to this
                // row type.
                record = (ZaswiadczenieRecord)rec;
                ((Soneta.Core.CoreModule.NumerDokumentuRow)this.Numer).AssignRecord(record?.Numer);
            }

            /// <summary>
            /// Attaches the Numer sub-row to this row under the name "Numer". Both constructors
            /// call this before anything touches Numer.
            /// </summary>
            private void initializer()
            {
                ((Soneta.Business.SubRow)Numer).AssignParent(this, "Numer");
            }
            /// <summary>
            /// Gets the document number.
            /// </summary>
            [System.ComponentModel.Description("Informacje o numerze kwestionariusza")]
            [System.ComponentModel.Category("Ogólne")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
            /// <summary>
            /// Initializes a new instance of the ZaswiadczenieRow class.
            /// </summary>
            /// <param name="creator">The row creator.</param>
            protected ZaswiadczenieRow(RowCreator creator) : base(false)
            {
                // The RowCreator constructor passes false to the base and sets no fields. This is
                // the path the table's CreateRow uses when materialising rows.
                initializer();
            }
            /// <summary>
            /// Initializes a new instance of the ZaswiadczenieRow class.
            /// </summary>
            /// <param name="definicja">The definition.</param>
            /// <param name="pracownik">The pracownik.</param>
            protected ZaswiadczenieRow(DefKwestionariusza definicja, [global::Soneta.Business.Required] Pracownik pracownik) : base(true)
            {
                // Pracownik is checked before any initialization. A null employee throws
                // RequiredException and no record is obtained.
                if (pracownik == null)
                {
                    throw new RequiredException(this, "Pracownik");
                }

                // The order matters here. The sub-row must be attached first, and GetRecord must
                // fill the record field, before Definicja and Pracownik can be written into it.
                initializer();
                GetRecord();
                // Definicja and Pracownik are written straight to the record because the row
                // exposes no setters for them. No BeforeEdit or AfterEdit hooks fire for these
                // assignments.
                record.Definicja = definicja;
                record.Pracownik = pracownik;
            }

            /// <summary>
            /// Returning null means this row reports no primary row above it.
            /// </summary>
            protected override Row PrimaryRow => null;

            /// <summary>
            /// Gets or sets the symbol.
            /// </summary>
            [MaxLength(SymbolLength)]
            public string Symbol
            {
                get
                {
                    // Lazy load: the first read of any property fetches the record. Later reads
                    // reuse the cached field.
                    if (record == null)
                        GetRecord();
                    return record.Symbol;
                }
                set
                {
                    // The hook runs before trimming and validation. A handler may replace the
                    // value, and the replacement is what gets checked and stored.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.SymbolBeforeEdit?.Invoke(this, ref value);
                    // Trimming comes before the length check. For example, "ABCDEFGHIJ  " (12
                    // characters) becomes 10 characters and passes, while 11 non-blank characters
                    // throw.
                    if (value != null)
                        value = value.TrimEnd();
                    // Null is allowed through and stored as-is. Only a non-null value longer than
                    // SymbolLength (10) is rejected.
                    if (value != null && value.Length > SymbolLength)
                        throw new ValueToLongException(this, "Symbol", SymbolLength);
                    // GetEdit runs only after validation, so an invalid value throws before the
                    // row enters editing.
                    GetEdit(record == null, false);
                    record.Symbol = value;
                    // AfterEdit fires only when the write succeeded, because any exception above
                    // skips this line.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.SymbolAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Gets or sets the document date.
            /// </summary>
            [System.ComponentModel.Description("Określa date dodania")]
            [System.ComponentModel.Category("Ogólne")]
            [global::Soneta.Types.Caption("Data dodania")]
            [Required]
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
                    // A BeforeEdit handler can rewrite the date through ref before the required
                    // check sees it.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.DataBeforeEdit?.Invoke(this, ref value);
                    // Date.MinValue stands for an empty date. Since the property is required,
                    // assigning it throws RequiredException.
                    if (value == Date.MinValue)
                        throw new RequiredException(this, "Data");
                    // As with Symbol, editing begins only once the date has passed the check.
                    GetEdit(record == null, false);
                    record.Data = value;
                    KwestionariuszModuleModule.ZaswiadczenieSchema.DataAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Gets the definition.
            /// </summary>
            [System.ComponentModel.Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
            [System.ComponentModel.Category("Ogólne")]
            [global::Soneta.Types.Caption("Definicja kwestionariusza")]
            public DefKwestionariusza Definicja
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // The stored field is passed by ref, so GetRowReference can read and update
                    // the stored reference in place before it is cast to the definition row.
                    return (DefKwestionariusza)GetRowReference(ref record.Definicja);
                }
            }
            /// <summary>
            /// Gets the Pracownik.
            /// </summary>
            [System.ComponentModel.Description("Określa pracownika który zkłada kwestionariusz")]
            [System.ComponentModel.Category("Ogólne")]
            [global::Soneta.Types.Caption("Pracownik")]
            [Required]
            public virtual Pracownik Pracownik
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    // Uses the same by-ref resolution as Definicja. The property is virtual, so a
                    // derived row may change how the employee is exposed.
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
            }
            /// <summary>
            /// Gets or sets the WFWorkflow.
            /// </summary>
            [System.ComponentModel.Description("Określa proces workflow który obsługuje kwestionariusz")]
            [System.ComponentModel.Category("Ogólne")]
            [global::Soneta.Types.Caption("WFWorkflow")]
            [Required]
            public virtual WFWorkflow WFWorkflow
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return (WFWorkflow)GetRowReference(ref record.WFWorkflow);
                }
                set
                {
                    // The hook may swap the workflow by ref, and the null check applies to
                    // whatever value it leaves.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.WFWorkflowBeforeEdit?.Invoke(this, ref value);
                    // Unlike Symbol and Data, GetEdit here runs before validation. A null workflow
                    // therefore throws after the row has already been put into editing.
                    GetEdit(record == null, false);
                    if (value == null)
                    {
                        throw new RequiredException(this, "WFWorkflow");
                    }

                    // The new workflow reaches the record before any key indexes are refreshed, so
                    // the resync reads the updated value.
                    record.WFWorkflow = value;
                    // A detached row is not part of the table's indexes, so resyncing is needed
                    // only once the row has been attached.
                    if (base.State != RowState.Detached)
                    {
                        // These are the three indexes whose GetData includes WFWorkflow: the
                        // WgWFWorkflow relation and the two composite Pracownik keys. Without
                        // resyncing them, lookups by workflow would still find the row under its
                        // old value.
                        base.ResyncSet(keyInfoZaswiadczenieWFWorkflow);
                        base.ResyncSet(keyInfoZaswiadczenieWgPracownikWfWorkflow);
                        base.ResyncSet(keyInfoZaswiadczenieWgPracownikDefinicjaWfWorkflow);
                    }
                    // AfterEdit fires only after the indexes are consistent with the new workflow.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.WFWorkflowAfterEdit?.Invoke(this);
                }
            }
            /// <summary>
            /// Gets or sets the status.
            /// </summary>
            [System.ComponentModel.Description("Określa aktualny status kwestionariusza")]
            [System.ComponentModel.Category("Ogólne")]
            [global::Soneta.Types.Caption("Status")]
            public StatusKwestionariusza StatusKwestionariusza
            {
                get
                {
                    if (record == null)
                        GetRecord();
                    return record.StatusKwestionariusza;
                }
                set
                {
                    // No validation follows the hook. Any StatusKwestionariusza value, including
                    // one a handler substitutes, is stored.
                    KwestionariuszModuleModule.ZaswiadczenieSchema.StatusKwestionariuszaBeforeEdit?.Invoke(this, ref value);
                    GetEdit(record == null, false);
                    // Status is in no key, so unlike WFWorkflow no ResyncSet call is needed after
                    // the write.
                    record.StatusKwestionariusza = value;
                    KwestionariuszModuleModule.ZaswiadczenieSchema.StatusKwestionariuszaAfterEdit?.Invoke(this);
                }
            }
        }
        #endregion Zaswiadczenie.sql
        #endregion DDLs

    }
}
