/*
 * Defines the typed table for OswiadczePrzychod rows inside the module, plus a static class where
 * handlers for WyrejestrRodzinyRow events are registered. The table class exposes relation and key
 * objects looked up in the session's key registry. Each key turns a record into an object array
 * through GetData. Its indexers then either filter rows by the leading values of that array and
 * return a SubTable, or fetch one row with Find. Typed indexers and CreateRow wrap the base
 * GuidedTable so callers get OswiadczePrzychod instead of Row, while the schema class chains
 * handlers onto static delegate fields for field edits and row lifecycle events.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Tools;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Deklaracje;
using Soneta.Kadry;
using Soneta.Kasa;
using Soneta.Types;
using dorbenor.kwestionariusze.enums;
using Soneta.Workflow;

namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {
        #region OswiadczePrzychod
        #region public abstract class OswiadczePrzychodTable : Soneta.Business.GuidedTable
        /// <summary>
        /// <para>Metastructure of OswiadczePrzychodTable table.</para>
        /// </summary>
        public abstract class OswiadczePrzychodTable : Soneta.Business.GuidedTable
        {
            /// <summary>
            /// 
            /// <para> Relationships: WgDefinicja (1..DefKwestionariusza)</para>
            /// </summary>
            public OswiadczePrzychodTable.DefinicjaRelation WgDefinicja
            {
                // Each relation and key property reads its object from base.Session.Keys on every
                // access instead of caching it, so the returned key belongs to the table's current
                // session. The cast expects the registry entry for this key info to be the
                // matching nested type, and throws InvalidCastException otherwise.
                get { return (OswiadczePrzychodTable.DefinicjaRelation)base.Session.Keys[keyInfoOswiadczePrzychodDefinicja]; }
            }

            /// <summary>
            /// 
            /// <para> Relationships: WgPracownik (1..Pracownik)</para>
            /// </summary>
            public OswiadczePrzychodTable.PracownikRelation WgPracownik
            {
                // Groups rows by employee: the key data is (Pracownik, row ID), so indexing by one
                // employee yields every row that references that employee.
                get { return (OswiadczePrzychodTable.PracownikRelation)base.Session.Keys[keyInfoOswiadczePrzychodPracownik]; }
            }

            /// <summary>
            /// 
            /// <para> Relationships: WgWFWorkflow (1..WFWorkflow)</para>
            /// </summary>
            public OswiadczePrzychodTable.WFWorkflowRelation WgWFWorkflow
            {
                // Unlike the other relations, this one keys on WFWorkflow alone, without row.ID,
                // and its indexer returns a single row through Find instead of a SubTable.
                get { return (OswiadczePrzychodTable.WFWorkflowRelation)base.Session.Keys[keyInfoOswiadczePrzychodWFWorkflow]; }
            }

            /// <summary>
            /// 
            /// <para> Relationships: WgPrzyczynaAkt (1..PrzyczynaAkt)</para>
            /// </summary>
            public OswiadczePrzychodTable.PrzyczynaAktRelation WgPrzyczynaAkt
            {
                // Groups rows by their PrzyczynaAkt reference, with row.ID appended to the key
                // data so many rows can share one value.
                get { return (OswiadczePrzychodTable.PrzyczynaAktRelation)base.Session.Keys[keyInfoOswiadczePrzychodPrzyczynaAkt]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: WgNumer</para>
            /// </summary>
            public OswiadczePrzychodTable.WgNumerKey WgNumer
            {
                // WgNumer keys on the trimmed full number plus the row ID, so several rows may
                // share one full number and the indexer returns all of them.
                // NumerWgNumeruDokumentu keys on the same number alone and returns one row.
                get { return (OswiadczePrzychodTable.WgNumerKey)base.Session.Keys[keyInfoOswiadczePrzychodWgNumer]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: WgPracownikWfWorkflow</para>
            /// </summary>
            public OswiadczePrzychodTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                // Composite key ordered Pracownik, then WFWorkflow; lookups can give the employee
                // alone or both values, never the workflow alone.
                get { return (OswiadczePrzychodTable.WgPracownikWfWorkflowKey)base.Session.Keys[keyInfoOswiadczePrzychodWgPracownikWfWorkflow]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: WgPracownikDefinicja</para>
            /// </summary>
            public OswiadczePrzychodTable.WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                // Composite key ordered Pracownik, then Definicja; an employee alone selects all
                // that employee's rows, and adding a definition narrows them.
                get { return (OswiadczePrzychodTable.WgPracownikDefinicjaKey)base.Session.Keys[keyInfoOswiadczePrzychodWgPracownikDefinicja]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: WgPracownikDefinicjaWfWorkflow</para>
            /// </summary>
            public OswiadczePrzychodTable.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
            {
                // Three-level key ordered Pracownik, Definicja, WFWorkflow; each indexer supplies
                // a longer prefix of that order.
                get { return (OswiadczePrzychodTable.WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[keyInfoOswiadczePrzychodWgPracownikDefinicjaWfWorkflow]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: NumerWgSymboluDokumentu</para>
            /// </summary>
            public OswiadczePrzychodTable.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
            {
                // Pairs the trimmed symbol with the numeric part of the document number, and
                // resolves one row when both are given.
                get { return (OswiadczePrzychodTable.NumerWgSymboluDokumentuKey)base.Session.Keys[keyInfoOswiadczePrzychodNumerWgSymboluDokumentu]; }
            }

            /// <summary>
            /// 
            /// <para> Keys: NumerWgNumeruDokumentu</para>
            /// </summary>
            public OswiadczePrzychodTable.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
            {
                // Resolves a single row from its trimmed full number.
                get { return (OswiadczePrzychodTable.NumerWgNumeruDokumentuKey)base.Session.Keys[keyInfoOswiadczePrzychodNumerWgNumeruDokumentu]; }
            }

            /// <summary>
            /// <para>Module owner of this table.</para>
            /// </summary>
            public new KwestionariuszModuleModule Module
            {
                // Hides the base Module with a typed one; the cast throws InvalidCastException if
                // base.Module is any other module type.
                get { return (KwestionariuszModuleModule)base.Module; }
            }

            /// <summary>
            /// <para>Returns queryable object to table.</para>
            /// </summary>
            public System.Linq.IQueryable<OswiadczePrzychod> AsQuery()
            {
                // Passes through to the generic base AsQuery typed to OswiadczePrzychod, so
                // callers can compose LINQ filters over this table's rows without casting.
                return base.AsQuery<OswiadczePrzychod>();
            }

            /// <summary>
            /// These three indexers only cast what the untyped base indexers return, so a row found
            /// by ID or Guid comes back as OswiadczePrzychod.
            /// </summary>
            public new OswiadczePrzychod this[System.Int32 id]
            {
                get { return (OswiadczePrzychod)base[id]; }
            }

            /// <summary>
            /// Casting the whole array succeeds only if the base returns an array whose runtime
            /// element type is OswiadczePrzychod or derived from it. An array created as Row[]
            /// fails the cast even when every element is an OswiadczePrzychod.
            /// </summary>
            public new OswiadczePrzychod[] this[System.Int32[] ids]
            {
                get { return (OswiadczePrzychod[])base[ids]; }
            }

            public new OswiadczePrzychod this[System.Guid guid]
            {
                get { return (OswiadczePrzychod)base[guid]; }
            }

            /// <summary>
            /// The base table builds row objects through this override. Returning OswiadczePrzychod
            /// here is what keeps the casts in the indexers above valid.
            /// </summary>
            protected override Soneta.Business.Row CreateRow(Soneta.Business.RowCreator creator) { return new OswiadczePrzychod(creator); }

#pragma warning disable 618,612
            [Soneta.Langs.TranslateIgnoreAttribute]
#pragma warning restore 618,612
            protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
            {
                // Appends each column name preceded by the divider, in a fixed order: Guid, the
                // nested number columns, then Symbol through KwotaPrzychodu. With divider "," the
                // text begins ",Guid". The method is sealed, so derived tables cannot change this
                // list.
                names.Append(divider);
                names.Append("Guid");
                // The nested document-number columns are written by the number record's own
                // PrepareNames, which receives divider + "Numer" as its divider, for example
                // ",Numer" when divider is ",".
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
                names.Append("RokPrzychodu");
                names.Append(divider);
                names.Append("KwotaPrzychodu");
            }

            /// <summary>
            /// Relation key with data (Definicja, row ID). The appended ID keeps entries distinct
            /// when many rows share one definition.
            /// </summary>
            public class DefinicjaRelation : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor DefinicjaRelation (Table)

                internal DefinicjaRelation (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((OswiadczePrzychodRecord)rec).Definicja, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [DefKwestionariusza definicja]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [DefKwestionariusza definicja] { get {

                    // Builds a new SubTable on each access, covering rows whose leading key value
                    // equals the given definition.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, definicja);
                } }
                #endregion
            }

            /// <summary>
            /// Same pattern as DefinicjaRelation, keyed on the Pracownik reference.
            /// </summary>
            public class PracownikRelation : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor PracownikRelation (Table)

                internal PracownikRelation (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((OswiadczePrzychodRecord)rec).Pracownik, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik] { get {

                    // Returns all rows of the given employee as a SubTable, built anew on each
                    // access.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, pracownik);
                } }
                #endregion
            }

            /// <summary>
            /// Relation on the workflow reference whose key data carries no row ID.
            /// </summary>
            public class WFWorkflowRelation : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor WFWorkflowRelation (Table)

                internal WFWorkflowRelation (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // The key value is the workflow alone, which is what lets the indexer below
                    // return one row rather than a SubTable.
                    return new object[] { ((OswiadczePrzychodRecord)rec).WFWorkflow };
                }
                #endregion

                #region public OswiadczePrzychod this [Soneta.Workflow.WFWorkflow wfworkflow]
                public OswiadczePrzychod this [Soneta.Workflow.WFWorkflow wfworkflow] { get {

                    // Find searches on the full key value, here only the workflow.
                    return this.Find(wfworkflow);
                } }
                #endregion
            }

            /// <summary>
            /// Relation on PrzyczynaAkt, following the same (value, row ID) layout as
            /// DefinicjaRelation.
            /// </summary>
            public class PrzyczynaAktRelation : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor PrzyczynaAktRelation (Table)

                internal PrzyczynaAktRelation (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    return new object[] { ((OswiadczePrzychodRecord)rec).PrzyczynaAkt, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt] { get {

                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, przyczynaakt);
                } }
                #endregion
            }

            /// <summary>
            /// Non-unique key on the full number; row.ID in the data lets duplicates coexist.
            /// </summary>
            public class WgNumerKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor WgNumerKey (Table)

                internal WgNumerKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // TrimEnd removes trailing whitespace from the full number before it becomes
                    // key data. A number padded as "OP/7  " is therefore indexed as "OP/7", and a
                    // value passed to the indexer should use that trimmed form.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Numer.Pelny.TrimEnd(), row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [string numer_pelny]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [string numer_pelny] { get {

                    // Returns every row whose trimmed full number equals numer_pelny.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, numer_pelny);
                } }
                #endregion
            }

            public class WgPracownikWfWorkflowKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor WgPracownikWfWorkflowKey (Table)

                internal WgPracownikWfWorkflowKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Key data is (Pracownik, WFWorkflow, row ID). The one-argument indexer
                    // filters on the first value only, and the two-argument one filters on both.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Pracownik, ((OswiadczePrzychodRecord)rec).WFWorkflow, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik] { get {

                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, pracownik);
                } }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, Soneta.Workflow.WFWorkflow wfworkflow] { get {

                    // Several leading values are passed as one object array in key order. Swapping
                    // pracownik and wfworkflow would compare each against the wrong position.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, new object[] {pracownik, wfworkflow});
                } }
                #endregion
            }

            public class WgPracownikDefinicjaKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor WgPracownikDefinicjaKey (Table)

                internal WgPracownikDefinicjaKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Key data is (Pracownik, Definicja, row ID), so an employee's rows can be
                    // narrowed to one questionnaire definition.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Pracownik, ((OswiadczePrzychodRecord)rec).Definicja, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik] { get {

                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, pracownik);
                } }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] { get {

                    // Matches rows of pracownik that also use definicja, in that key order.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, new object[] {pracownik, definicja});
                } }
                #endregion
            }

            public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor WgPracownikDefinicjaWfWorkflowKey (Table)

                internal WgPracownikDefinicjaWfWorkflowKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Four values in the order Pracownik, Definicja, WFWorkflow, row ID. The
                    // indexers below narrow from one to three leading values: [p] gives all of p's
                    // rows, [p, d] those with definition d, and [p, d, w] those also tied to
                    // workflow w.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Pracownik, ((OswiadczePrzychodRecord)rec).Definicja, ((OswiadczePrzychodRecord)rec).WFWorkflow, row.ID };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik] { get {

                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, pracownik);
                } }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja] { get {

                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, new object[] {pracownik, definicja});
                } }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, Soneta.Workflow.WFWorkflow wfworkflow] { get {

                    // Even with all three business values given, the result is a SubTable, because
                    // row.ID still trails in the key data.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, new object[] {pracownik, definicja, wfworkflow});
                } }
                #endregion
            }

            /// <summary>
            /// Key on symbol and number without a row ID, so the pair resolves a single row.
            /// </summary>
            public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor NumerWgSymboluDokumentuKey (Table)

                internal NumerWgSymboluDokumentuKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // Key data is (trimmed Symbol, Numer.Numer) with no row ID. The pair
                    // identifies one row for Find, while a symbol alone selects a SubTable: ["OP"]
                    // gives all rows with that symbol, and ["OP", 7] gives number 7 within it.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Numer.Symbol.TrimEnd(), ((OswiadczePrzychodRecord)rec).Numer.Numer };
                }
                #endregion

                #region public Soneta.Business.SubTable<OswiadczePrzychod> this [string symbol]
                public Soneta.Business.SubTable<OswiadczePrzychod> this [string symbol] { get {

                    // Selects every row whose trimmed symbol equals the argument, whatever its
                    // number.
                    return new Soneta.Business.SubTable<OswiadczePrzychod>(this, symbol);
                } }
                #endregion

                #region public OswiadczePrzychod this [string symbol, int numer]
                public OswiadczePrzychod this [string symbol, int numer] { get {

                    // Find uses both key values, and the symbol should be passed without trailing
                    // spaces, matching how GetData stores it.
                    return this.Find(symbol, numer);
                } }
                #endregion
            }

            public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<OswiadczePrzychod>
            {
                #region constructor NumerWgNumeruDokumentuKey (Table)

                internal NumerWgNumeruDokumentuKey (Soneta.Business.Table table) : base(table) {}

                #endregion

                #region private object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)

                protected override object[] GetData (Soneta.Business.Row row, Soneta.Business.Record rec)
                {
                    // The trimmed full number is the only key value. It is the same text WgNumer
                    // stores, but without row.ID, so this key's indexer resolves one row via Find.
                    return new object[] { ((OswiadczePrzychodRecord)rec).Numer.Pelny.TrimEnd() };
                }
                #endregion

                #region public OswiadczePrzychod this [string pelny]
                public OswiadczePrzychod this [string pelny] { get {

                    // Looks up the single row with this trimmed full number.
                    return this.Find(pelny);
                } }
                #endregion
            }
        }
        #endregion
        #endregion

        #region WyrejestrRodziny
        #region public static class WyrejestrRodzinySchema
        /// <summary>
        /// 
        /// <para>Metastucture schema of WyrejestrRodzinyRow class.</para>
        /// </summary>
        public static partial class WyrejestrRodzinySchema
        {
            /// <summary>
            /// Each Add method chains a handler onto its static delegate field with
            /// Delegate.Combine. While the field is null the handler becomes the field; otherwise
            /// it is appended, and invoking the combined delegate calls the handlers in the order
            /// they were added. Adding the same handler twice makes it run twice, and because the
            /// fields are static, registrations apply to every WyrejestrRodzinyRow in the process.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { WFWorkflowAfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(WFWorkflowAfterEdit, value); }
            /// <summary>
            /// BeforeEdit handlers take a second argument typed like the edited field, here
            /// StatusKwestionariusza, while AfterEdit handlers take only the row.
            /// </summary>
            public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) { StatusKwestionariuszaBeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value); }
            public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { StatusKwestionariuszaAfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value); }
            /// <summary>
            /// The PrzyczynaAkt pair follows the same Before/After split, with the BeforeEdit
            /// argument typed as PrzyczynaAkt.
            /// </summary>
            public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) { PrzyczynaAktBeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value); }
            public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { PrzyczynaAktAfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value); }
            /// <summary>
            /// Komentarz and HistoriaKomentarzy share the MemoText argument type, so a handler
            /// written for one can also be registered for the other.
            /// </summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Business.MemoText> value) { KomentarzBeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Business.MemoText>)Delegate.Combine(KomentarzBeforeEdit, value); }
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { KomentarzAfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(KomentarzAfterEdit, value); }
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Business.MemoText> value) { HistoriaKomentarzyBeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Business.MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value); }
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value); }
            /// <summary>
            /// Czlonek1 to Czlonek5 and DataWyrejestrowania1 to DataWyrejestrowania5 form five
            /// parallel pairs, each with its own BeforeEdit and AfterEdit fields. A handler meant
            /// for every member slot must be added to all five.
            /// </summary>
            public static void AddCzlonek1BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> value) { Czlonek1BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny>)Delegate.Combine(Czlonek1BeforeEdit, value); }
            public static void AddCzlonek1AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { Czlonek1AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(Czlonek1AfterEdit, value); }
            /// <summary>
            /// The date slots use Soneta.Types.Date as the BeforeEdit argument type, matching the
            /// field's type.
            /// </summary>
            public static void AddDataWyrejestrowania1BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date> value) { DataWyrejestrowania1BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date>)Delegate.Combine(DataWyrejestrowania1BeforeEdit, value); }
            public static void AddDataWyrejestrowania1AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { DataWyrejestrowania1AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataWyrejestrowania1AfterEdit, value); }
            public static void AddCzlonek2BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> value) { Czlonek2BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny>)Delegate.Combine(Czlonek2BeforeEdit, value); }
            public static void AddCzlonek2AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { Czlonek2AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(Czlonek2AfterEdit, value); }
            public static void AddDataWyrejestrowania2BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date> value) { DataWyrejestrowania2BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date>)Delegate.Combine(DataWyrejestrowania2BeforeEdit, value); }
            public static void AddDataWyrejestrowania2AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { DataWyrejestrowania2AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataWyrejestrowania2AfterEdit, value); }
            public static void AddCzlonek3BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> value) { Czlonek3BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny>)Delegate.Combine(Czlonek3BeforeEdit, value); }
            public static void AddCzlonek3AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { Czlonek3AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(Czlonek3AfterEdit, value); }
            public static void AddDataWyrejestrowania3BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date> value) { DataWyrejestrowania3BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date>)Delegate.Combine(DataWyrejestrowania3BeforeEdit, value); }
            public static void AddDataWyrejestrowania3AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { DataWyrejestrowania3AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataWyrejestrowania3AfterEdit, value); }
            public static void AddCzlonek4BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> value) { Czlonek4BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny>)Delegate.Combine(Czlonek4BeforeEdit, value); }
            public static void AddCzlonek4AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { Czlonek4AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(Czlonek4AfterEdit, value); }
            public static void AddDataWyrejestrowania4BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date> value) { DataWyrejestrowania4BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date>)Delegate.Combine(DataWyrejestrowania4BeforeEdit, value); }
            public static void AddDataWyrejestrowania4AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { DataWyrejestrowania4AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataWyrejestrowania4AfterEdit, value); }
            public static void AddCzlonek5BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> value) { Czlonek5BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny>)Delegate.Combine(Czlonek5BeforeEdit, value); }
            public static void AddCzlonek5AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { Czlonek5AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(Czlonek5AfterEdit, value); }
            public static void AddDataWyrejestrowania5BeforeEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date> value) { DataWyrejestrowania5BeforeEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow, Soneta.Types.Date>)Delegate.Combine(DataWyrejestrowania5BeforeEdit, value); }
            public static void AddDataWyrejestrowania5AfterEdit(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { DataWyrejestrowania5AfterEdit = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataWyrejestrowania5AfterEdit, value); }
            /// <summary>
            /// Lifecycle handlers for loading, adding, editing, deleting, deletion and repacking
            /// take only the row.
            /// </summary>
            public static void AddOnLoaded(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnLoaded = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnLoaded, value); }
            public static void AddOnAdded(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnAdded = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnAdded, value); }
            public static void AddOnEditing(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnEditing = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnEditing, value); }
            public static void AddOnDeleting(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnDeleting = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnDeleting, value); }
            public static void AddOnDeleted(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnDeleted = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnDeleted, value); }
            public static void AddOnRepacked(Soneta.Business.RowDelegate<WyrejestrRodzinyRow> value) { OnRepacked = (Soneta.Business.RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnRepacked, value); }
            /// <summary>
            /// The rights and read-only hooks use RowAccessRightsDelegate and RowReadOnlyDelegate
            /// rather than RowDelegate, so each cast after Combine must name the field's own
            /// delegate type. Delegate.Combine throws ArgumentException when the two delegates'
            /// types differ.
            /// </summary>
            public static void AddOnCalcObjectRight(Soneta.Business.RowAccessRightsDelegate<WyrejestrRodzinyRow> value) { OnCalcObjectRight = (Soneta.Business.RowAccessRightsDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnCalcObjectRight, value); }
            public static void AddOnCalcParentsObjectRight(Soneta.Business.RowAccessRightsDelegate<WyrejestrRodzinyRow> value) { OnCalcParentsObjectRight = (Soneta.Business.RowAccessRightsDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnCalcParentsObjectRight, value); }
            public static void AddOnCalcReadOnly(Soneta.Business.RowReadOnlyDelegate<WyrejestrRodzinyRow> value) { OnCalcReadOnly = (Soneta.Business.RowReadOnlyDelegate<WyrejestrRodzinyRow>)Delegate.Combine(OnCalcReadOnly, value); }
        }
        #endregion
        #endregion
    }
}
