/*
 * Defines the data layer for PIT-2 statement rows in KwestionariuszModuleModule: a table type that
 * hands out session-held keys and creates rows, and an abstract row type that reads and writes its
 * fields through a record it loads on demand. Each getter fetches the record on first use. Each
 * setter runs an optional BeforeEdit hook from OswiadczeniePIT2Schema that may replace the value
 * by reference, then validates the value, enters edit mode, stores it, resyncs the affected keys
 * when the row is attached, and last runs an AfterEdit hook. Keys turn record fields into key data
 * in GetData. Keys that end with the row ID return filtered SubTables, and the others resolve a
 * single row with Find. A separate schema class for another row type lets callers chain extra
 * handlers onto its static event delegates.
 */
using dorbenor.kwestionariusze.core.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Deklaracje;
using Soneta.Handel;
using Soneta.Kadry;
using Soneta.Langs;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace dorbenor.kwestionariusze.Model {
  /// <summary>
  /// Moduł <b>KwestionariuszModule</b>
  /// </summary>
  public partial class KwestionariuszModuleModule : Module
  {
    #region Nested classes
    public static partial class OswiadczePrzychodSchema
    {
      /// <summary>
      /// Each Add method chains a handler onto the matching static delegate with Delegate.Combine,
      /// so handlers added earlier stay registered and all of them run in the order they were
      /// added. Combining onto a field that is still null simply yields the new handler.
      /// </summary>
      public static void AddKwotaPrzychoduAfterEdit(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.KwotaPrzychoduAfterEdit = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.KwotaPrzychoduAfterEdit, value);
      }

      public static void AddOnLoaded(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnLoaded = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnLoaded, value);
      }

      public static void AddOnAdded(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnAdded = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnAdded, value);
      }

      public static void AddOnEditing(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnEditing = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnEditing, value);
      }

      public static void AddOnDeleting(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnDeleting = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnDeleting, value);
      }

      public static void AddOnDeleted(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnDeleted = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnDeleted, value);
      }

      public static void AddOnRepacked(RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnRepacked = (RowDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnRepacked, value);
      }

      /// <summary>
      /// The access-rights and read-only delegates are invoked with their result passed by
      /// reference, as the row code below does with the same delegate types. Each chained handler
      /// therefore sees, and may change, the value left by the one before it.
      /// </summary>
      public static void AddOnCalcObjectRight(RowAccessRightsDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcObjectRight = (RowAccessRightsDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcObjectRight, value);
      }

      public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcParentsObjectRight = (RowAccessRightsDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcParentsObjectRight, value);
      }

      public static void AddOnCalcReadOnly(RowReadOnlyDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow> value)
      {
        KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcReadOnly = (RowReadOnlyDelegate<KwestionariuszModuleModule.OswiadczePrzychodRow>)Delegate.Combine(KwestionariuszModuleModule.OswiadczePrzychodSchema.OnCalcReadOnly, value);
      }
    }

    /// <summary>
    /// Tabela rekordów <b>OswiadczeniePIT2Record</b> typu <see cref="OswiadczPIT2"/>
    /// </summary>
    public abstract class OswiadczeniePIT2Table : GuidedTable
    {

      /// <summary>
      /// The table is abstract, so instances come from a derived table type; rows cast their table
      /// to OswiadczPIT2.
      /// </summary>
      protected OswiadczeniePIT2Table()
      {
      }

      /// <summary>
      /// Specjalna relacja umożliwia dostęp do rekordów tabeli and umożliwia synchroniczną analizę zmian w kluczu <b>WgDefinicja</b> 
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.DefinicjaRelation WgDefinicja
      {
        get
        {
          // Each key getter takes the key registered in the session's key collection under the
          // module's matching keyInfo field and casts it to the nested key class. The cast throws
          // if a key of another type was registered under that entry.
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.DefinicjaRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2Definicja];
        }
      }

      /// <summary>
      /// Specjalna relacja umożliwia dostęp do rekordów tabeli and umożliwia synchroniczną analizę zmian w kluczu <b>WgPracownik</b> 
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.PracownikRelation WgPracownik
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.PracownikRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2Pracownik];
        }
      }

      /// <summary>
      /// Specjalna relacja umożliwia dostęp do rekordów tabeli and umożliwia synchroniczną analizę zmian w kluczu <b>WgWFWorkflow</b> 
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.WFWorkflowRelation WgWFWorkflow
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.WFWorkflowRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WFWorkflow];
        }
      }

      /// <summary>
      /// Specjalna relacja umożliwia dostęp do rekordów tabeli and umożliwia synchroniczną analizę zmian w kluczu <b>WgPrzyczynaAkt</b> 
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.PrzyczynaAktRelation WgPrzyczynaAkt
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.PrzyczynaAktRelation)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2PrzyczynaAkt];
        }
      }

      /// <summary>
      /// WgNumer uses the trimmed full document number followed by the row ID, so it can list
      /// several rows that share a number. NumerWgNumeruDokumentu keys by the number alone and
      /// returns one row.
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.WgNumerKey WgNumer
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.WgNumerKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgNumer];
        }
      }

      /// <summary>
      /// Entries are ordered by employee and then workflow, so lookups may give just the employee
      /// or both values.
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikWfWorkflowKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgPracownikWfWorkflow];
        }
      }

      public KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikDefinicjaKey WgPracownikDefinicja
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikDefinicjaKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgPracownikDefinicja];
        }
      }

      /// <summary>
      /// Entries are ordered by employee, then definition, then workflow, so its indexers can
      /// narrow by one, two or three leading values.
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.WgPracownikDefinicjaWfWorkflowKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgPracownikDefinicjaWfWorkflow];
        }
      }

      /// <summary>
      /// Keys by the symbol and sequence number held inside the embedded Numer, not by the row's
      /// own Symbol property.
      /// </summary>
      public KwestionariuszModuleModule.OswiadczeniePIT2Table.NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.NumerWgSymboluDokumentuKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2NumerWgSymboluDokumentu];
        }
      }

      public KwestionariuszModuleModule.OswiadczeniePIT2Table.NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu
      {
        get
        {
          return (KwestionariuszModuleModule.OswiadczeniePIT2Table.NumerWgNumeruDokumentuKey)base.Session.Keys[KwestionariuszModuleModule.keyInfoOswiadczeniePIT2NumerWgNumeruDokumentu];
        }
      }

      /// <summary>
      /// Moduł, w którym znajdują się tabele, kolumny itp.
      /// </summary>
      public KwestionariuszModuleModule Module
      {
        get
        {
          // Casts the base module to the concrete module type so callers reach its tables and
          // keyInfo fields without casting.
          return (KwestionariuszModuleModule)base.Module;
        }
      }

      /// <summary>
      /// Konwersja do tabeli <b>OswiadczeniePIT2Record</b>, np.
      /// <code>IQueryable&lt;OswiadczeniePIT2> query = OswiadczeniePIT2Table.AsQuery();</code>
      /// </summary>
      public IQueryable<OswiadczeniePIT2> AsQuery()
      {
        // Calls the base table's generic AsQuery with OswiadczeniePIT2 as the element type, so
        // LINQ queries are written against the concrete row class.
        return this.AsQuery<OswiadczeniePIT2>();
      }

      /// <summary>
      /// Pobiera rekord o identyfikatorze <paramref name="id"/>
      /// </summary>
      public new OswiadczeniePIT2 this[int id]
      {
        get
        {
          // These indexers hide the base versions only to cast the untyped result to
          // OswiadczeniePIT2; a row of any other type here would make the cast throw.
          return (OswiadczeniePIT2)base[id];
        }
      }

      /// <summary>
      /// Pobiera rekordy na podstawie tablicy identyfikatorów  <paramref name="ids"/>
      /// </summary>
      public new OswiadczeniePIT2[] this[int[] ids]
      {
        get
        {
          // An array cast succeeds only if the base indexer returns an OswiadczeniePIT2[] itself;
          // an array typed as base rows would throw even when every element is an
          // OswiadczeniePIT2.
          return (OswiadczeniePIT2[])base[ids];
        }
      }

      /// <summary>
      /// Pobiera rekord o identyfikatorze <paramref name="guid"/>
      /// </summary>
      public new OswiadczeniePIT2 this[Guid guid]
      {
        get
        {
          return (OswiadczeniePIT2)base[guid];
        }
      }

      protected override Row CreateRow(RowCreator creator)
      {
        // The table builds each materialised row through this factory, so rows it creates are
        // OswiadczeniePIT2 instances, which the casts in the indexers and keys rely on.
        return (Row)new OswiadczeniePIT2(creator);
      }

      /// <summary>
      /// Sealed, so derived tables cannot change the column list built here.
      /// </summary>
      [TranslateIgnore]
      protected sealed override void PrepareNames(StringBuilder names, string divider)
      {
        // Every name is preceded by the divider, so with divider ',' the text gains ',Guid', then
        // Numer's part, then ',Symbol', ',Data' and so on up to ',PrzyczynaAkt'.
        names.Append(divider);
        names.Append("Guid");
        // Numer's sub-columns are written by NumerDokumentuRecord.PrepareNames, which is given the
        // divider with 'Numer' appended.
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
      }

      /// <summary>
      /// Klucz <b>WgDefinicja</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class DefinicjaRelation : Key<OswiadczeniePIT2>
      {
        /// <summary>
        /// The key constructors are internal, so only code in this assembly can create key
        /// instances over a table.
        /// </summary>
        internal DefinicjaRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Key data is the stored Definicja followed by the row ID. The trailing ID keeps the
        /// entries of rows that share a definition distinct, so the indexer returns a SubTable
        /// rather than a single row.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Definicja,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do definicji kwestionariusza <paramref name="definicja"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[DefKwestionariusza definicja]
        {
          get
          {
            // Builds a view over this key limited to entries whose first value equals the given
            // definition.
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)definicja);
          }
        }

      }


      /// <summary>
      /// Klucz <b>WgPracownik</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class PracownikRelation : Key<OswiadczeniePIT2>
      {
        internal PracownikRelation(Table table)
          : base(table)
        {
        }

        /// <summary>
        /// Same layout as the definition key: the employee first, then the row ID, so one employee
        /// can own many rows.
        /// </summary>
        protected override object[] GetData(Row row, Record rec)
        {
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Pracownik,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do Pracownika <paramref name="pracownik"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)pracownik);
          }
        }

      }


      /// <summary>
      /// Klucz <b>WgWFWorkflow</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class WFWorkflowRelation : Key<OswiadczeniePIT2>
      {
        internal WFWorkflowRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Only WFWorkflow goes into the key, with no row ID appended, so the indexer looks up a
          // single row with Find instead of building a SubTable.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).WFWorkflow
              };
        }

        /// <summary>
        /// Zwraca rekord pasujący do workflow <paramref name="wfworkflow"/> 
        /// </summary>
        public OswiadczeniePIT2 this[WFWorkflow wfworkflow]
        {
          get
          {
            return base.Find((object)wfworkflow);
          }
        }

      }

      /// <summary>
      /// Klucz <b>WgPrzyczynaAkt</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class PrzyczynaAktRelation : Key<OswiadczeniePIT2>
      {
        internal PrzyczynaAktRelation(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // The stored PrzyczynaAkt is followed by the row ID, so many rows may share one reason.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).PrzyczynaAkt,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do przyczyny aktualizacji danych <paramref name="przyczynaakt"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)przyczynaakt);
          }
        }

      }

      /// <summary>
      /// Klucz <b>WgNumer</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class WgNumerKey : Key<OswiadczeniePIT2>
      {
        internal WgNumerKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // The full number loses its trailing spaces before it enters the key. A stored 'AB/1  '
          // is indexed as 'AB/1', so a lookup must pass the trimmed text to match.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Numer.Pelny.TrimEnd(),row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do Pelny <paramref name="numer_pelny"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[string numer_pelny]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)numer_pelny);
          }
        }

      }

      /// <summary>
      /// Klucz <b>WgPracownikWfWorkflow</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class WgPracownikWfWorkflowKey : Key<OswiadczeniePIT2>
      {
        internal WgPracownikWfWorkflowKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Employee, workflow and row ID in that order. The one-argument indexer filters by
          // employee only, and the two-argument one filters by both.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Pracownik,((OswiadczeniePIT2Record) rec).WFWorkflow,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do Pracownika <paramref name="pracownik"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)pracownik);
          }
        }

        /// <summary>
        /// Od Pracownika i workflow
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik, WFWorkflow wfworkflow]
        {
          get
          {
            // Values must be given in key order, employee first, because the SubTable matches them
            // against the leading key values.
            return new SubTable<OswiadczeniePIT2>((SubTable)this, pracownik, (object)wfworkflow);
          }
        }

      }

      /// <summary>
      /// Klucz <b>WgPracownikDefinicja</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class WgPracownikDefinicjaKey : Key<OswiadczeniePIT2>
      {
        internal WgPracownikDefinicjaKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Employee, definition and row ID. The indexers accept either the employee alone or the
          // employee together with the definition.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Pracownik,((OswiadczeniePIT2Record) rec).Definicja,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do Pracownika <paramref name="pracownik"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)pracownik);
          }
        }

        /// <summary>
        /// Od Pracownika i Definicja kwestionariusza
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, pracownik, (object)definicja);
          }
        }

      }

      /// <summary>
      /// Klucz <b>WgPracownikDefinicjaWfWorkflow</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class WgPracownikDefinicjaWfWorkflowKey : Key<OswiadczeniePIT2>
      {
        internal WgPracownikDefinicjaWfWorkflowKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Employee, definition, workflow and row ID. The three indexers below narrow by one, two
          // or all three leading values.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Pracownik,((OswiadczeniePIT2Record) rec).Definicja,((OswiadczeniePIT2Record) rec).WFWorkflow,row.ID
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do Pracownika <paramref name="pracownik"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)pracownik);
          }
        }

        /// <summary>
        /// Od Pracownika i Definicja kwestionariusza
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, pracownik, (object)definicja);
          }
        }

        /// <summary>
        /// Od Pracownika i Definicja kwestionariusza i workflow
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, pracownik, definicja, (object)wfworkflow);
          }
        }

      }

      /// <summary>
      /// Klucz <b>NumerWgSymboluDokumentu</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class NumerWgSymboluDokumentuKey : Key<OswiadczeniePIT2>
      {
        internal NumerWgSymboluDokumentuKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // The trimmed Numer.Symbol followed by Numer.Numer, with no row ID. The one-argument
          // indexer gives every row with a symbol, and the two-argument one finds the row for,
          // say, symbol 'AB' and number 7.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Numer.Symbol.TrimEnd(),((OswiadczeniePIT2Record) rec).Numer.Numer
              };
        }

        /// <summary>
        /// Zwraca rekordy pasujące do symbolu dokumentu <paramref name="symbol"/> 
        /// </summary>
        public SubTable<OswiadczeniePIT2> this[string symbol]
        {
          get
          {
            return new SubTable<OswiadczeniePIT2>((SubTable)this, (object)symbol);
          }
        }

        /// <summary>
        /// Both parts are given, so Find resolves one row instead of a SubTable.
        /// </summary>
        public OswiadczeniePIT2 this[string symbol, int numer]
        {
          get
          {
            return base.Find((object)symbol, (object)numer);
          }
        }

      }

      /// <summary>
      /// Klucz <b>NumerWgNumeruDokumentu</b>, zawiera rekordu <see cref="OswiadczeniePIT2Table"/>
      /// </summary>
      public class NumerWgNumeruDokumentuKey : Key<OswiadczeniePIT2>
      {
        internal NumerWgNumeruDokumentuKey(Table table)
          : base(table)
        {
        }

        protected override object[] GetData(Row row, Record rec)
        {
          // Only the trimmed full number is used, so each number resolves to one row, unlike
          // WgNumer, which appends the row ID.
          return new object[]
              {
                ((OswiadczeniePIT2Record) rec).Numer.Pelny.TrimEnd()
              };
        }

        /// <summary>
        /// The argument must be the trimmed full number to match the key data built above.
        /// </summary>
        public OswiadczeniePIT2 this[string pelny]
        {
          get
          {
            return base.Find((object)pelny);
          }
        }

      }


    }


    /// <summary>
    /// Wiersz <b>OswiadczeniePIT2Record</b> tabeli <see cref="OswiadczPIT2"/>
    /// </summary>
    [Caption("Oświadczenie PIT2")]
    public abstract partial class OswiadczeniePIT2Row : GuidedRow, Soneta.Business.IRowInvoker
    {
      /// <summary>
      /// The backing record stays null until AssignRecord or GetRecord fills it, which is why every
      /// getter checks it first.
      /// </summary>
      private OswiadczeniePIT2Record @record;

      protected override void AssignRecord(Record rec)
      {
        // The embedded Numer sub-row is pointed at the record's Numer part at the same time. The
        // null-conditional passes null through when rec itself is null instead of throwing.
        this.@record = (OswiadczeniePIT2Record)rec;
        ((CoreModule.NumerDokumentuRow)this.Numer).AssignRecord((Record)this.@record?.Numer);
      }

      /// <summary>
      /// Attaches Numer to this row under the name 'Numer'. Both constructors call this before they
      /// do anything else.
      /// </summary>
      private void initializer()
      {
        ((SubRow)this.Numer).AssignParent(this, "Numer");
      }

      /// <summary>
      /// Informacje o dokumencie w ramach definicji - ciąg znaków, numer porządkowy, rok i miesiąc.
      /// </summary>
      [Description("Informacje o numerze kwestionariusza")]
      [Category("Ogólne")]
      public NumerDokumentu Numer { get; } = new NumerDokumentu();
      /// <summary>
      /// Matches the MaxLength(10) on Symbol. The setter enforces it after trimming.
      /// </summary>
      public const int SymbolLength = 10;

      /// <summary>
      /// Konstruktor
      /// </summary>
      protected OswiadczeniePIT2Row(RowCreator creator)
        : base(false)
      {
        initializer();
      }

      /// <summary>
      /// Konstruktor
      /// </summary>
      protected OswiadczeniePIT2Row(DefKwestionariusza definicja, [Required] Soneta.Kadry.Pracownik pracownik)
        : base(true)
      {
        // The Required attribute alone does not block null, so this explicit check throws before
        // any record is fetched or written.
        if (pracownik == null)
          throw new RequiredException(this, "Pracownik");
        // Numer is attached first, and then the record is fetched so the two fields below can be
        // written into it directly.
        initializer();
        GetRecord();
        // Fields are written straight into the record, bypassing the property setters. No
        // BeforeEdit or AfterEdit hooks run, no key resync is requested, and definicja is stored
        // as given, even when it is null.
        this.@record.Definicja = definicja;
        this.@record.Pracownik = pracownik;
      }

      protected override Row PrimaryRow
      {
        get
        {
          return (Row)null;
        }
      }

      /// <summary>
      /// Wewnętrzny symbol dokumentu używany jako kryterium filtrowania i wyszukiwania. Edytowalny.
      /// </summary>
      [MaxLength(10)]
      public string Symbol
      {
        get
        {
          // Every getter shares this pattern: the record is fetched on the first read if it has
          // not been assigned yet.
          if (this.@record == null)
            this.GetRecord();
          return this.@record.Symbol;
        }
        set
        {
          // The hook runs first and may replace value by reference, so the trimming and length
          // check below apply to whatever the hook leaves.
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.SymbolBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          if (value != null)
            value = value.TrimEnd();
          // Length is checked after trimming: 'ABCDEFGHIJ   ' trims to 10 characters and is
          // accepted, while 'ABCDEFGHIJK' has 11 and throws. A null passes both checks and is
          // stored.
          if (value != null && value.Length > SymbolLength)
            throw new ValueToLongException(this, nameof(Symbol), SymbolLength);
          // Edit mode is entered only after validation, so a rejected value leaves the row
          // unchanged.
          this.GetEdit(this.@record == null, false);
          this.@record.Symbol = value;
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.SymbolAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Data dodania elementu
      /// </summary>
      [Description("Określa date dodania")]
      [Category("Ogólne")]
      [Caption("Data dodania")]
      [Required]
      public Soneta.Types.Date Data
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return this.@record.Data;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.DataBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          // The setter treats Date.MinValue as no date and rejects it as a missing required value,
          // after the hook has had its chance to change it.
          if (value == Soneta.Types.Date.MinValue)
            throw new RequiredException(this, nameof(Data));
          this.GetEdit(this.@record == null, false);
          this.@record.Data = value;
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.DataAfterEdit?.Invoke((OswiadczeniePIT2)this);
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
        get
        {
          if (this.@record == null)
            this.GetRecord();
          // GetRowReference takes the record field by reference and turns the stored reference
          // into a row. This property has no setter, and among the shown members only the second
          // constructor writes it.
          return (DefKwestionariusza)this.GetRowReference(ref this.@record.Definicja);
        }
      }

      /// <summary>
      /// Pracownik składający kwestionariusz (Zatrudniony)
      /// </summary>
      [Description("Określa pracownika który zkłada kwestionariusz")]
      [Category("Ogólne")]
      [Caption("Pracownik")]
      [Required]
      public virtual Soneta.Kadry.Pracownik Pracownik
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          // Read-only like Definicja. The employee is written only when the row is constructed
          // with one.
          return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.@record.Pracownik);
        }
      }

      /// <summary>
      /// Proces workflowa powiązany z kwestionariuszem
      /// </summary>
      [Description("Określa proces workflow który obsługuje kwestionariusz")]
      [Category("Ogólne")]
      [Caption("WFWorkflow")]
      [Required]
      public virtual WFWorkflow WFWorkflow
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return (WFWorkflow)this.GetRowReference(ref this.@record.WFWorkflow);
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.WFWorkflowBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          this.GetEdit(this.@record == null, false);
          // The null check comes after the hook, so a handler can put a workflow in place of null
          // before the value is rejected.
          if (value == null)
            throw new RequiredException(this, nameof(WFWorkflow));
          this.@record.WFWorkflow = value;
          // Keys are resynced only for rows that are not detached. The three listed are every key
          // in this table whose GetData reads WFWorkflow, so lookups by workflow follow the
          // change.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WFWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgPracownikWfWorkflow);
            this.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczeniePIT2WgPracownikDefinicjaWfWorkflow);
          }
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.WFWorkflowAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Status kwestionariusza
      /// </summary>
      [Description("Określa aktualny status kwestionariusza")]
      [Category("Ogólne")]
      [Caption("Status")]
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return this.@record.StatusKwestionariusza;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.StatusKwestionariuszaBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          this.GetEdit(this.@record == null, false);
          // No validation is done here: any enum value, including one supplied by the hook, is
          // stored as is.
          this.@record.StatusKwestionariusza = value;
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.StatusKwestionariuszaAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Przyczyna aktualizacji danych
      /// </summary>
      [Description("Określa przyczynę aktualizacji danych")]
      [Category("Ogólne")]
      [Caption("Przyczyna aktualizacji danych")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)this.GetRowReference(ref this.@record.PrzyczynaAkt);
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.PrzyczynaAktBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          this.GetEdit(this.@record == null, false);
          this.@record.PrzyczynaAkt = value;
          // WgPrzyczynaAkt is the only key in this table that reads this field, so it is the only
          // one resynced.
          if (this.State != RowState.Detached)
            this.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczeniePIT2PrzyczynaAkt);
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.PrzyczynaAktAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Dodatkowe informacje
      /// </summary>
      public MemoText Komentarz
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          // The memo is created on the first read and cached in the record, so later reads return
          // the same MemoText object.
          if (this.@record.Komentarz == null)
            this.@record.Komentarz = this.CreateMemoText("Komentarz");
          return this.@record.Komentarz;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.KomentarzBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          this.GetEdit(this.@record == null, false);
          // Replaces the cached memo outright. If null is stored, the next read creates a fresh
          // memo.
          this.@record.Komentarz = value;
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.KomentarzAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Shares the 'Komentarz' caption with the property above but is backed by its own
      /// HistoriaKomentarzy memo, created under that name.
      /// </summary>
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy
      {
        get
        {
          if (this.@record == null)
            this.GetRecord();
          if (this.@record.HistoriaKomentarzy == null)
            this.@record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
          return this.@record.HistoriaKomentarzy;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.HistoriaKomentarzyBeforeEdit?.Invoke((OswiadczeniePIT2)this, ref value);
          this.GetEdit(this.@record == null, false);
          this.@record.HistoriaKomentarzy = value;
          KwestionariuszModuleModule.OswiadczeniePIT2Schema.HistoriaKomentarzyAfterEdit?.Invoke((OswiadczeniePIT2)this);
        }
      }

      /// <summary>
      /// Tabela w module, do której należy rekord
      /// </summary>
      [Browsable(false)]
      public new OswiadczPIT2 Table
      {
        get
        {
          return (OswiadczPIT2)base.Table;
        }
      }

      /// <summary>
      /// Moduł, w którym znajdują się tabele, kolumny itp.
      /// </summary>
      [Browsable(false)]
      public new KwestionariuszModuleModule Module
      {
        get
        {
          // Reaches the module through the typed Table rather than through base.Module.
          return this.Table.Module;
        }
      }

      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          // Ties every row of this type to the module's OswiadczPIT2TableInfo metadata.
          return KwestionariuszModuleModule.OswiadczPIT2TableInfo;
        }
      }

      public sealed override AccessRights GetObjectRight()
      {
        // The base calculation runs first, and then the schema hook may adjust the result by
        // reference; with several handlers chained, each one sees the previous result.
        AccessRights result = this.CalcObjectRight();
        KwestionariuszModuleModule.OswiadczeniePIT2Schema.OnCalcObjectRight?.Invoke((OswiadczeniePIT2)this, ref result);
        return result;
      }

      protected sealed override AccessRights GetParentsObjectRight()
      {
        // Same pattern as above, applied to the rights derived from parent rows.
        AccessRights result = this.CalcParentsObjectRight();
        KwestionariuszModuleModule.OswiadczeniePIT2Schema.OnCalcParentsObjectRight?.Invoke((OswiadczeniePIT2)this, ref result);
        return result;
      }

      protected override bool CalcReadOnly()
      {
        // Rows are editable by default; only a hook that sets result to true makes a row
        // read-only.
        bool result = false;
        KwestionariuszModuleModule.OswiadczeniePIT2Schema.OnCalcReadOnly?.Invoke((OswiadczeniePIT2)this, ref result);
        return result;
      }

      protected override void OnAdded()
      {
        base.OnAdded();
        // Data and WFWorkflow are required, but the constructor sets neither. Verifiers are
        // therefore registered with the session when the row is added, so these fields are checked
        // later instead of at construction.
        this.Session.Verifiers.Add(new OswiadczeniePIT2Row.DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new OswiadczeniePIT2Row.WFWorkflowRequiredVerifier(this));
        // The hook runs after base.OnAdded and after the verifiers are registered, so handlers see
        // a row that is already queued for verification.
        KwestionariuszModuleModule.OswiadczeniePIT2Schema.OnAdded?.Invoke((OswiadczeniePIT2)this);
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();
        // Loaded rows get no verifiers; only the schema hook runs, after the base loading logic.
        KwestionariuszModuleModule.OswiadczeniePIT2Schema.OnLoaded?.Invoke((OswiadczeniePIT2)this);
      }

    }

    #endregion
  }

}
