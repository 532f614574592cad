/*
 * Lets other code attach handlers to the ZmianaRachunkuRow events held by ZmianaRachunkuSchema,
 * and defines the abstract table for ZgloszenieRodziny rows with its typed lookups. Each Add
 * method folds a new handler into a static multicast delegate, so handlers registered by separate
 * callers pile up rather than replace each other. The table class fetches its relations and keys
 * from the current session's Keys collection, turns rows into ZgloszenieRodziny through CreateRow
 * and its typed indexers, and lists its column names in PrepareNames. Each nested key class builds
 * its key tuple from record values in GetData. Its indexers either filter rows by a leading part
 * of that tuple or find a single row.
 */
namespace dorbenor.kwestionariusze.Model
{
	using Soneta.Business;
	using System;
	using System.Linq;
	using Soneta.Core;
	using Soneta.Types;
	using Soneta.Workflow;

	public partial class KwestionariuszModuleModule : Module
	{
		public static partial class ZmianaRachunkuSchema
		{
			
			/// <summary>
			/// Appends value to the chain kept in DataBeforeEdit. A BeforeEdit handler receives the
			/// row and a Date, the type of the field it belongs to. Delegate.Combine returns the
			/// other operand when one side is null. So the first registration simply stores value,
			/// and passing null leaves the existing chain as it was.
			/// </summary>
			public static void AddDataBeforeEdit(RowDelegate<ZmianaRachunkuRow, Date> value)
			{
				// Delegate.Combine returns a plain Delegate, so the result is cast back to the
				// typed delegate. Handlers run in the order they were added, and adding the same
				// handler twice makes it run twice.
				DataBeforeEdit = (RowDelegate<ZmianaRachunkuRow, Date>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, Date>)DataBeforeEdit,
					value);
			}
			/// <summary>
			/// AfterEdit handlers take only the row, with no value argument, and are chained the
			/// same way as the BeforeEdit ones.
			/// </summary>
			public static void AddDataAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				DataAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)DataAfterEdit,
					value);
			}
			
			/// <summary>
			/// Same pattern for the WFWorkflow field; the second argument of a BeforeEdit handler
			/// here is a WFWorkflow.
			/// </summary>
			public static void AddWFWorkflowBeforeEdit(RowDelegate<ZmianaRachunkuRow, WFWorkflow> value)
			{
				WFWorkflowBeforeEdit = (RowDelegate<ZmianaRachunkuRow, WFWorkflow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, WFWorkflow>)WFWorkflowBeforeEdit,
					value);
			}
			public static void AddWFWorkflowAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				WFWorkflowAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)WFWorkflowAfterEdit,
					value);
			}
			
			/// <summary>
			/// For this field the value argument is a member of the StatusKwestionariusza enum.
			/// </summary>
			public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value)
			{
				StatusKwestionariuszaBeforeEdit = (RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)StatusKwestionariuszaBeforeEdit,
					value);
			}
			public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				StatusKwestionariuszaAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)StatusKwestionariuszaAfterEdit,
					value);
			}
			
			/// <summary>
			/// Here the value argument is a PrzyczynaAkt row from the core model namespace.
			/// </summary>
			public static void AddPrzyczynaAktBeforeEdit(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value)
			{
				PrzyczynaAktBeforeEdit = (RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)PrzyczynaAktBeforeEdit,
					value);
			}
			public static void AddPrzyczynaAktAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				PrzyczynaAktAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)PrzyczynaAktAfterEdit,
					value);
			}
			
			/// <summary>
			/// Komentarz and HistoriaKomentarzy both pass MemoText values, so one handler method
			/// with that signature can be registered on either chain.
			/// </summary>
			public static void AddKomentarzBeforeEdit(RowDelegate<ZmianaRachunkuRow, MemoText> value)
			{
				KomentarzBeforeEdit = (RowDelegate<ZmianaRachunkuRow, MemoText>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, MemoText>)KomentarzBeforeEdit,
					value);
			}
			public static void AddKomentarzAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				KomentarzAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)KomentarzAfterEdit,
					value);
			}
			
			public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZmianaRachunkuRow, MemoText> value)
			{
				HistoriaKomentarzyBeforeEdit = (RowDelegate<ZmianaRachunkuRow, MemoText>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, MemoText>)HistoriaKomentarzyBeforeEdit,
					value);
			}
			public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				HistoriaKomentarzyAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)HistoriaKomentarzyAfterEdit,
					value);
			}
			
			/// <summary>
			/// The value type is the TypZatru enum, although the field and chain are named
			/// TypZatrudnienia.
			/// </summary>
			public static void AddTypZatrudnieniaBeforeEdit(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.TypZatru> value)
			{
				TypZatrudnieniaBeforeEdit = (RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.TypZatru>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.TypZatru>)TypZatrudnieniaBeforeEdit,
					value);
			}
			public static void AddTypZatrudnieniaAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				TypZatrudnieniaAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)TypZatrudnieniaAfterEdit,
					value);
			}
			
			/// <summary>
			/// DataStart hands its handlers a Date, like the Data field above.
			/// </summary>
			public static void AddDataStartBeforeEdit(RowDelegate<ZmianaRachunkuRow, Date> value)
			{
				DataStartBeforeEdit = (RowDelegate<ZmianaRachunkuRow, Date>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, Date>)DataStartBeforeEdit,
					value);
			}
			public static void AddDataStartAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				DataStartAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)DataStartAfterEdit,
					value);
			}
			
			/// <summary>
			/// PierwszyRach and DrugiRach both pass string values to their BeforeEdit handlers.
			/// </summary>
			public static void AddPierwszyRachBeforeEdit(RowDelegate<ZmianaRachunkuRow, string> value)
			{
				PierwszyRachBeforeEdit = (RowDelegate<ZmianaRachunkuRow, string>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, string>)PierwszyRachBeforeEdit,
					value);
			}
			public static void AddPierwszyRachAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				PierwszyRachAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)PierwszyRachAfterEdit,
					value);
			}
			
			public static void AddDrugiRachBeforeEdit(RowDelegate<ZmianaRachunkuRow, string> value)
			{
				DrugiRachBeforeEdit = (RowDelegate<ZmianaRachunkuRow, string>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, string>)DrugiRachBeforeEdit,
					value);
			}
			public static void AddDrugiRachAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				DrugiRachAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)DrugiRachAfterEdit,
					value);
			}
			
			/// <summary>
			/// RozliczenieDrugi passes a decimal value to its BeforeEdit handlers.
			/// </summary>
			public static void AddRozliczenieDrugiBeforeEdit(RowDelegate<ZmianaRachunkuRow, decimal> value)
			{
				RozliczenieDrugiBeforeEdit = (RowDelegate<ZmianaRachunkuRow, decimal>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow, decimal>)RozliczenieDrugiBeforeEdit,
					value);
			}
			public static void AddRozliczenieDrugiAfterEdit(RowDelegate<ZmianaRachunkuRow> value)
			{
				RozliczenieDrugiAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)RozliczenieDrugiAfterEdit,
					value);
			}
			/// <summary>
			/// From here on, the row-level chains (loading, adding, editing, deleting, deleted,
			/// repacking) take only the row. Each event keeps its own separate chain.
			/// </summary>
			public static void AddOnLoaded(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnLoaded = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnLoaded,
					value);
			}
			public static void AddOnAdded(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnAdded = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnAdded,
					value);
			}
			public static void AddOnEditing(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnEditing = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnEditing,
					value);
			}
			public static void AddOnDeleting(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnDeleting = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnDeleting,
					value);
			}
			public static void AddOnDeleted(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnDeleted = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnDeleted,
					value);
			}
			public static void AddOnRepacked(RowDelegate<ZmianaRachunkuRow> value)
			{
				OnRepacked = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowDelegate<ZmianaRachunkuRow>)OnRepacked,
					value);
			}
			/// <summary>
			/// Rights handlers use RowAccessRightsDelegate instead of RowDelegate. The parameter
			/// type fixes which kind of handler can be combined into this chain.
			/// </summary>
			public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianaRachunkuRow> value)
			{
				OnCalcObjectRight = (RowAccessRightsDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowAccessRightsDelegate<ZmianaRachunkuRow>)OnCalcObjectRight,
					value);
			}
			/// <summary>
			/// Kept apart from OnCalcObjectRight so that handlers for parent rights and for the
			/// row's own rights can be registered independently.
			/// </summary>
			public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianaRachunkuRow> value)
			{
				OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowAccessRightsDelegate<ZmianaRachunkuRow>)OnCalcParentsObjectRight,
					value);
			}
			/// <summary>
			/// Read-only handlers use RowReadOnlyDelegate, again with their own chain.
			/// </summary>
			public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianaRachunkuRow> value)
			{
				OnCalcReadOnly = (RowReadOnlyDelegate<ZmianaRachunkuRow>)Delegate.Combine(
					(RowReadOnlyDelegate<ZmianaRachunkuRow>)OnCalcReadOnly,
					value);
			}
		}
		/// <summary>
		/// Abstract base for the ZgloszenieRodziny table. Its only constructor is protected, so the
		/// table can be created only through a derived class.
		/// </summary>
		public abstract class ZgloszenieRodzinyTable : GuidedTable
		{
			protected ZgloszenieRodzinyTable()
			{
			}
			/// <summary>
			/// Each relation and key property looks up the session's Keys by its key-info object on
			/// every call and casts the result. The object returned therefore belongs to this
			/// table's current session. An entry of another type under that key info would throw
			/// InvalidCastException.
			/// </summary>
			public DefinicjaRelation WgDefinicja { 
				get {
					return (DefinicjaRelation)(this.Session.Keys[keyInfoZgloszenieRodzinyDefinicja]);
				}
			} 
			public PracownikRelation WgPracownik { 
				get {
					return (PracownikRelation)(this.Session.Keys[keyInfoZgloszenieRodzinyPracownik]);
				}
			} 
			/// <summary>
			/// Unlike the other relations, this one resolves to a single row per workflow; see
			/// WFWorkflowRelation below.
			/// </summary>
			public WFWorkflowRelation WgWFWorkflow { 
				get {
					return (WFWorkflowRelation)(this.Session.Keys[keyInfoZgloszenieRodzinyWFWorkflow]);
				}
			} 
			public PrzyczynaAktRelation WgPrzyczynaAkt { 
				get {
					return (PrzyczynaAktRelation)(this.Session.Keys[keyInfoZgloszenieRodzinyPrzyczynaAkt]);
				}
			} 
			/// <summary>
			/// The remaining properties expose composite and numbering keys; their tuple layouts
			/// are defined in the nested classes further down.
			/// </summary>
			public WgNumerKey WgNumer {
				get {
					return (WgNumerKey)(this.Session.Keys[keyInfoZgloszenieRodzinyWgNumer]);
				}
			} 
			public WgPracownikWfWorkflowKey WgPracownikWfWorkflow {
				get {
					return (WgPracownikWfWorkflowKey)(this.Session.Keys[keyInfoZgloszenieRodzinyWgPracownikWfWorkflow]);
				}
			} 
			public WgPracownikDefinicjaKey WgPracownikDefinicja {
				get {
					return (WgPracownikDefinicjaKey)(this.Session.Keys[keyInfoZgloszenieRodzinyWgPracownikDefinicja]);
				}
			} 
			public WgPracownikDefinicjaWfWorkflowKey WgPracownikDefinicjaWfWorkflow {
				get {
					return (WgPracownikDefinicjaWfWorkflowKey)(this.Session.Keys[keyInfoZgloszenieRodzinyWgPracownikDefinicjaWfWorkflow]);
				}
			} 
			public NumerWgSymboluDokumentuKey NumerWgSymboluDokumentu {
				get {
					return (NumerWgSymboluDokumentuKey)(this.Session.Keys[keyInfoZgloszenieRodzinyNumerWgSymboluDokumentu]);
				}
			} 
			public NumerWgNumeruDokumentuKey NumerWgNumeruDokumentu {
				get {
					return (NumerWgNumeruDokumentuKey)(this.Session.Keys[keyInfoZgloszenieRodzinyNumerWgNumeruDokumentu]);
				}
			} 
			
			/// <summary>
			/// Hides the base Module property with a typed version. The cast throws
			/// InvalidCastException if the base module is not a KwestionariuszModuleModule.
			/// </summary>
			public new KwestionariuszModuleModule Module
			{
				get
				{
			    	return (KwestionariuszModuleModule)base.Module;
				}
			}
			/// <summary>
			/// Gives a LINQ query typed as ZgloszenieRodziny, so callers avoid casting each
			/// element.
			/// </summary>
			public IQueryable<ZgloszenieRodziny> AsQuery()
			{
				return AsQuery<ZgloszenieRodziny>();
			}
			/// <summary>
			/// Typed wrapper over the base ID lookup. Any result other than a ZgloszenieRodziny or
			/// null fails the cast.
			/// </summary>
			public new ZgloszenieRodziny this[int id]
			{
				get 
				{ 
					return (ZgloszenieRodziny)base[id];
				}
			}
			
			/// <summary>
			/// An array cast succeeds only when the runtime array is itself ZgloszenieRodziny[] or
			/// a derived array type. A Row[] would throw here even if each element were a
			/// ZgloszenieRodziny.
			/// </summary>
			public new ZgloszenieRodziny[] this[int[] ids]
			{
				get
				{
					return (ZgloszenieRodziny[])base[ids];
				}
			}
			
			/// <summary>
			/// Same typed wrapper for lookups by Guid, which a GuidedTable supports.
			/// </summary>
			public new ZgloszenieRodziny this[Guid guid]
			{
				get
				{ 
					return (ZgloszenieRodziny)base[guid]; 
				}
			}

			/// <summary>
			/// Factory the base table calls to materialise rows. Every row it creates is a
			/// ZgloszenieRodziny built from the given creator.
			/// </summary>
			protected override Row CreateRow(RowCreator creator)
			{
				return new ZgloszenieRodziny(creator);
			}

			/// <summary>
			/// Sealed, so derived tables cannot change the list. Each name is written as the
			/// divider followed by the name, so with divider "," the output begins ",Guid".
			/// </summary>
			[Soneta.Langs.TranslateIgnore]
			protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider) 
			{
				names.Append(divider); names.Append("Guid");
				// The number record writes its own names, receiving the divider with Numer
				// appended as its separator.
				CoreModule.NumerDokumentuRecord.PrepareNames(names, divider + "Numer");
				names.Append(divider); names.Append("Symbol");
				names.Append(divider); names.Append("Data");
				names.Append(divider); names.Append("Definicja");
				names.Append(divider); names.Append("Pracownik");
				names.Append(divider); names.Append("WFWorkflow");
				names.Append(divider); names.Append("StatusKwestionariusza");
				names.Append(divider); names.Append("PrzyczynaAkt");
				// Five blocks of ten fields follow, suffixed 1 to 5, each holding the same ten
				// items per family member, from DataZgloszenia to CzlonekWDomu.
				names.Append(divider); names.Append("DataZgloszenia1");
				names.Append(divider); names.Append("Imie1");
				names.Append(divider); names.Append("Nazwisko1");
				names.Append(divider); names.Append("DataUro1");
				names.Append(divider); names.Append("PESEL1");
				names.Append(divider); names.Append("InnyTypDok1");
				names.Append(divider); names.Append("NumerInnyDok1");
				names.Append(divider); names.Append("StPokrewienstwa1");
				names.Append(divider); names.Append("StNiepl1");
				names.Append(divider); names.Append("CzlonekWDomu1");
				names.Append(divider); names.Append("DataZgloszenia2");
				names.Append(divider); names.Append("Imie2");
				names.Append(divider); names.Append("Nazwisko2");
				names.Append(divider); names.Append("DataUro2");
				names.Append(divider); names.Append("PESEL2");
				names.Append(divider); names.Append("InnyTypDok2");
				names.Append(divider); names.Append("NumerInnyDok2");
				names.Append(divider); names.Append("StPokrewienstwa2");
				names.Append(divider); names.Append("StNiepl2");
				names.Append(divider); names.Append("CzlonekWDomu2");
				names.Append(divider); names.Append("DataZgloszenia3");
				names.Append(divider); names.Append("Imie3");
				names.Append(divider); names.Append("Nazwisko3");
				names.Append(divider); names.Append("DataUro3");
				names.Append(divider); names.Append("PESEL3");
				names.Append(divider); names.Append("InnyTypDok3");
				names.Append(divider); names.Append("NumerInnyDok3");
				names.Append(divider); names.Append("StPokrewienstwa3");
				names.Append(divider); names.Append("StNiepl3");
				names.Append(divider); names.Append("CzlonekWDomu3");
				names.Append(divider); names.Append("DataZgloszenia4");
				names.Append(divider); names.Append("Imie4");
				names.Append(divider); names.Append("Nazwisko4");
				names.Append(divider); names.Append("DataUro4");
				names.Append(divider); names.Append("PESEL4");
				names.Append(divider); names.Append("InnyTypDok4");
				names.Append(divider); names.Append("NumerInnyDok4");
				names.Append(divider); names.Append("StPokrewienstwa4");
				names.Append(divider); names.Append("StNiepl4");
				names.Append(divider); names.Append("CzlonekWDomu4");
				names.Append(divider); names.Append("DataZgloszenia5");
				names.Append(divider); names.Append("Imie5");
				names.Append(divider); names.Append("Nazwisko5");
				names.Append(divider); names.Append("DataUro5");
				names.Append(divider); names.Append("PESEL5");
				names.Append(divider); names.Append("InnyTypDok5");
				names.Append(divider); names.Append("NumerInnyDok5");
				names.Append(divider); names.Append("StPokrewienstwa5");
				names.Append(divider); names.Append("StNiepl5");
				names.Append(divider); names.Append("CzlonekWDomu5");
			}
			/// <summary>
			/// Key tuple is (Definicja, row ID). The trailing ID makes each tuple unique per row
			/// and orders rows that share a definition by ID.
			/// </summary>
			public class DefinicjaRelation : Soneta.Business.Key<ZgloszenieRodziny>
			{ 
				internal DefinicjaRelation(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Definicja, 
					row.ID};
				}
				/// <summary>
				/// Returns the rows whose leading key value equals definicja; several rows may
				/// match.
				/// </summary>
				public SubTable<ZgloszenieRodziny> this[DefKwestionariusza definicja]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, definicja);
					}
				}
			}
			/// <summary>
			/// Same shape as DefinicjaRelation, keyed by Pracownik then row ID.
			/// </summary>
			public class PracownikRelation : Soneta.Business.Key<ZgloszenieRodziny>
			{ 
				internal PracownikRelation(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Pracownik, 
					row.ID};
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik);
					}
				}
			}
			public class WFWorkflowRelation : Soneta.Business.Key<ZgloszenieRodziny>
			{ 
				internal WFWorkflowRelation(Table table) : base(table) {}
				/// <summary>
				/// No row ID is appended, so the tuple holds only the workflow. The indexer below
				/// uses Find to return one row rather than a SubTable.
				/// </summary>
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).WFWorkflow};
				}
				public ZgloszenieRodziny this[WFWorkflow wfworkflow]
				{
					get
					{
						return this.Find(wfworkflow);
					}
				}
			}
			/// <summary>
			/// Keyed by PrzyczynaAkt then row ID; the indexer returns every row with that
			/// PrzyczynaAkt.
			/// </summary>
			public class PrzyczynaAktRelation : Soneta.Business.Key<ZgloszenieRodziny>
			{ 
				internal PrzyczynaAktRelation(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).PrzyczynaAkt, 
					row.ID};
				}
				public SubTable<ZgloszenieRodziny> this[dorbenor.kwestionariusze.core.Model.PrzyczynaAkt przyczynaakt]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, przyczynaakt);
					}
				}
			}
			public class WgNumerKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal WgNumerKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// The full number is trimmed at the end before it becomes the key. So "ZR 1  "
					// and "ZR 1" give the same key value, and lookups must pass the trimmed form
					// to match.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Numer.Pelny.TrimEnd(), 
					row.ID};
				}
				/// <summary>
				/// Row ID is part of the tuple, so this key allows repeated full numbers and
				/// returns all rows that share one.
				/// </summary>
				public SubTable<ZgloszenieRodziny> this[string numer_pelny]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, numer_pelny);
					}
				}
			}
			public class WgPracownikWfWorkflowKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal WgPracownikWfWorkflowKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// Tuple is (Pracownik, WFWorkflow, ID). Indexers may supply the first value or
					// the first two values.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Pracownik, 
					((ZgloszenieRodzinyRecord)rec).WFWorkflow, 
					row.ID};
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik);
					}
				}
				/// <summary>
				/// Filters on both the employee and the workflow; with a single argument only the
				/// employee is matched.
				/// </summary>
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik, WFWorkflow wfworkflow]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik, wfworkflow);
					}
				}
			}
			public class WgPracownikDefinicjaKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal WgPracownikDefinicjaKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// Tuple is (Pracownik, Definicja, ID), which lets one employee's rows be
					// narrowed to a single definition.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Pracownik, 
					((ZgloszenieRodzinyRecord)rec).Definicja, 
					row.ID};
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik);
					}
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik, definicja);
					}
				}
			}
			public class WgPracownikDefinicjaWfWorkflowKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal WgPracownikDefinicjaWfWorkflowKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// Tuple is (Pracownik, Definicja, WFWorkflow, ID). Each indexer below supplies
					// a longer prefix of it.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Pracownik, 
					((ZgloszenieRodzinyRecord)rec).Definicja, 
					((ZgloszenieRodzinyRecord)rec).WFWorkflow, 
					row.ID};
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik);
					}
				}
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik, definicja);
					}
				}
				/// <summary>
				/// Supplies all three leading values, so only rows matching employee, definition
				/// and workflow remain.
				/// </summary>
				public SubTable<ZgloszenieRodziny> this[Soneta.Kadry.Pracownik pracownik, DefKwestionariusza definicja, WFWorkflow wfworkflow]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, pracownik, definicja, wfworkflow);
					}
				}
			}
			public class NumerWgSymboluDokumentuKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal NumerWgSymboluDokumentuKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// Tuple is (trimmed symbol, number) without the row ID. A symbol alone gives a
					// SubTable, while symbol plus number finds one row.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Numer.Symbol.TrimEnd(), 
					((ZgloszenieRodzinyRecord)rec).Numer.Numer};
				}
				public SubTable<ZgloszenieRodziny> this[string symbol]
				{
					get
					{
						return new SubTable<ZgloszenieRodziny>(this, symbol);
					}
				}
				/// <summary>
				/// Both values go to Find. The symbol should be passed trimmed, since the stored
				/// key drops trailing spaces.
				/// </summary>
				public ZgloszenieRodziny this[string symbol, int numer]
				{
					get
					{
						return this.Find(symbol, numer);
					}
				}
			}
			public class NumerWgNumeruDokumentuKey : Soneta.Business.Key<ZgloszenieRodziny>
			{
				internal NumerWgNumeruDokumentuKey(Table table) : base(table) {}
				protected override object[] GetData(Row row, Record rec)
				{
					// Only the trimmed full number forms this key, so the indexer below finds a
					// single row by it, unlike WgNumer, which returns a SubTable.
					return new object[]{
					((ZgloszenieRodzinyRecord)rec).Numer.Pelny.TrimEnd()};
				}
				public ZgloszenieRodziny this[string pelny]
				{
					get
					{
						return this.Find(pelny);
					}
				}
			}
		}
	}
}
