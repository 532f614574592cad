/*
 * Lets callers attach extra handlers to the edit notifications of a ZgloszenieRodzinyRow, across
 * numbered groups 1 to 4 of one repeated field set: report date, first name, surname, birth date,
 * PESEL, other document type and number, kinship, disability and the household flag. Every method
 * follows one pattern: it merges the given handler into a matching static delegate field with
 * System.Delegate.Combine, so handlers build up in the order they are added and are shared by
 * every row in the process. Each field has a BeforeEdit slot, whose delegate type also carries a
 * value of that field's kind, and an AfterEdit slot, whose delegate type carries only the row.
 * Nothing here invokes the delegates; the methods only grow the invocation lists held in those
 * fields.
 */
namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule : Soneta.Business.Module {public static partial class ZgloszenieRodzinySchema
    {
		/// <summary>
		/// Combine returns a new multicast delegate whose invocation list is the handlers already
		/// stored followed by value. With handler A stored and B passed in, the field then holds a
		/// delegate that calls A and then B. Delegates are immutable, so the field is overwritten
		/// with the new instance, and any reference to the old delegate taken before this call
		/// still runs only A.
		/// </summary>
		public static void AddInnyTypDok1AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			// The cast is needed because Combine is declared to return System.Delegate. Both
			// operands have the same delegate type, so the combined result has that type too and
			// the cast succeeds.
			InnyTypDok1AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(InnyTypDok1AfterEdit, value);
	    }
		/// <summary>
		/// BeforeEdit registrations use the two-argument RowDelegate, here with string as the
		/// second type argument for the document number. The AfterEdit form below is typed on the
		/// row alone, so a handler written for one form cannot be passed to the other method.
		/// </summary>
		public static void AddNumerInnyDok1BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			// If value is null, Combine returns the current field contents, so passing null leaves
			// earlier handlers in place rather than clearing them.
			NumerInnyDok1BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(NumerInnyDok1BeforeEdit, value);
	    }
		/// <summary>
		/// While the field is still null, Combine returns value itself. The first registration
		/// therefore stores the handler as given, and later ones extend its list.
		/// </summary>
		public static void AddNumerInnyDok1AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			NumerInnyDok1AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(NumerInnyDok1AfterEdit, value);
	    }
		/// <summary>
		/// Here the second type argument is Soneta.Kadry.KodStPokrewienstwa, the kinship code type,
		/// so handlers for this slot receive a value of that code type.
		/// </summary>
		public static void AddStPokrewienstwa1BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> value) { 
			// Combine does not drop duplicates. Adding the same handler twice leaves two entries,
			// and it then runs twice each time the combined delegate is invoked.
			StPokrewienstwa1BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa>)System.Delegate.Combine(StPokrewienstwa1BeforeEdit, value);
	    }
		public static void AddStPokrewienstwa1AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StPokrewienstwa1AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StPokrewienstwa1AfterEdit, value);
	    }
		/// <summary>
		/// The disability slots use Soneta.Kadry.KodStNiepelnosprawnosci as the second type
		/// argument, in every group from 1 to 4.
		/// </summary>
		public static void AddStNiepl1BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> value) { 
			StNiepl1BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci>)System.Delegate.Combine(StNiepl1BeforeEdit, value);
	    }
		/// <summary>
		/// AfterEdit handlers get only the row and no separate value argument, whatever the type of
		/// the field they belong to.
		/// </summary>
		public static void AddStNiepl1AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StNiepl1AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StNiepl1AfterEdit, value);
	    }
		/// <summary>
		/// The bool type argument ties this BeforeEdit slot to the household-membership flag of
		/// group 1. Handlers for it share one list no matter which row is being edited.
		/// </summary>
		public static void AddCzlonekWDomu1BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool> value) { 
			CzlonekWDomu1BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool>)System.Delegate.Combine(CzlonekWDomu1BeforeEdit, value);
	    }
		/// <summary>
		/// A delegate to an instance method holds a reference to its target object. A handler
		/// registered here therefore keeps its object reachable from this static field for as long
		/// as the field holds it, including objects tied to a single row or form.
		/// </summary>
		public static void AddCzlonekWDomu1AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			CzlonekWDomu1AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(CzlonekWDomu1AfterEdit, value);
	    }
		/// <summary>
		/// Group 2 starts here and repeats the group 1 fields with the suffix 2, beginning with a
		/// report date typed as Soneta.Types.Date. Each group has its own fields, so registering a
		/// handler for one group does not register it for any other.
		/// </summary>
		public static void AddDataZgloszenia2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataZgloszenia2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataZgloszenia2BeforeEdit, value);
	    }
		/// <summary>
		/// Each field keeps its own invocation list. The order of calls to this method only ranks
		/// handlers against others added to this same field, not against those of other fields or
		/// groups.
		/// </summary>
		public static void AddDataZgloszenia2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataZgloszenia2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataZgloszenia2AfterEdit, value);
	    }
		/// <summary>
		/// The name slots, Imie and Nazwisko in every group, use string as the BeforeEdit value
		/// type.
		/// </summary>
		public static void AddImie2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Imie2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Imie2BeforeEdit, value);
	    }
		public static void AddImie2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Imie2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Imie2AfterEdit, value);
	    }
		public static void AddNazwisko2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Nazwisko2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Nazwisko2BeforeEdit, value);
	    }
		public static void AddNazwisko2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Nazwisko2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Nazwisko2AfterEdit, value);
	    }
		/// <summary>
		/// The birth-date slot uses Soneta.Types.Date, the same value type as the report date at
		/// the top of the group.
		/// </summary>
		public static void AddDataUro2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataUro2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataUro2BeforeEdit, value);
	    }
		public static void AddDataUro2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataUro2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataUro2AfterEdit, value);
	    }
		/// <summary>
		/// This method only stores the handler. It does not examine PESEL values, so any check of
		/// the value must live in the handler that is passed in.
		/// </summary>
		public static void AddPESEL2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			PESEL2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(PESEL2BeforeEdit, value);
	    }
		public static void AddPESEL2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			PESEL2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(PESEL2AfterEdit, value);
	    }
		/// <summary>
		/// The document-type slot is typed with Soneta.Kadry.KodRodzajuDokumentu, while the
		/// matching number slot below takes a string.
		/// </summary>
		public static void AddInnyTypDok2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> value) { 
			InnyTypDok2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu>)System.Delegate.Combine(InnyTypDok2BeforeEdit, value);
	    }
		public static void AddInnyTypDok2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			InnyTypDok2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(InnyTypDok2AfterEdit, value);
	    }
		public static void AddNumerInnyDok2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			NumerInnyDok2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(NumerInnyDok2BeforeEdit, value);
	    }
		public static void AddNumerInnyDok2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			NumerInnyDok2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(NumerInnyDok2AfterEdit, value);
	    }
		/// <summary>
		/// Group 2 kinship has a list separate from group 1, even though both use the same
		/// KodStPokrewienstwa argument type. A handler meant for both groups must be added through
		/// both methods.
		/// </summary>
		public static void AddStPokrewienstwa2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> value) { 
			StPokrewienstwa2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa>)System.Delegate.Combine(StPokrewienstwa2BeforeEdit, value);
	    }
		public static void AddStPokrewienstwa2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StPokrewienstwa2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StPokrewienstwa2AfterEdit, value);
	    }
		public static void AddStNiepl2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> value) { 
			StNiepl2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci>)System.Delegate.Combine(StNiepl2BeforeEdit, value);
	    }
		public static void AddStNiepl2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StNiepl2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StNiepl2AfterEdit, value);
	    }
		/// <summary>
		/// A bool BeforeEdit handler for group 2, stored separately from the group 1 flag handlers
		/// even though its signature is the same.
		/// </summary>
		public static void AddCzlonekWDomu2BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool> value) { 
			CzlonekWDomu2BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool>)System.Delegate.Combine(CzlonekWDomu2BeforeEdit, value);
	    }
		public static void AddCzlonekWDomu2AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			CzlonekWDomu2AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(CzlonekWDomu2AfterEdit, value);
	    }
		/// <summary>
		/// Group 3 begins with its report date and follows the same field order and types as groups
		/// 2 and 4.
		/// </summary>
		public static void AddDataZgloszenia3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataZgloszenia3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataZgloszenia3BeforeEdit, value);
	    }
		public static void AddDataZgloszenia3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataZgloszenia3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataZgloszenia3AfterEdit, value);
	    }
		public static void AddImie3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Imie3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Imie3BeforeEdit, value);
	    }
		public static void AddImie3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Imie3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Imie3AfterEdit, value);
	    }
		public static void AddNazwisko3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Nazwisko3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Nazwisko3BeforeEdit, value);
	    }
		public static void AddNazwisko3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Nazwisko3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Nazwisko3AfterEdit, value);
	    }
		/// <summary>
		/// Registering a Date handler here affects only the group 3 birth date. The group 2 and
		/// group 4 birth-date fields keep their own lists.
		/// </summary>
		public static void AddDataUro3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataUro3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataUro3BeforeEdit, value);
	    }
		public static void AddDataUro3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataUro3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataUro3AfterEdit, value);
	    }
		/// <summary>
		/// The group 3 PESEL BeforeEdit slot is typed with string, like the PESEL slots of the
		/// other groups.
		/// </summary>
		public static void AddPESEL3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			PESEL3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(PESEL3BeforeEdit, value);
	    }
		public static void AddPESEL3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			PESEL3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(PESEL3AfterEdit, value);
	    }
		/// <summary>
		/// The group 3 document type uses KodRodzajuDokumentu. If its handlers should run together
		/// with those for NumerInnyDok3, they have to be registered for each field separately.
		/// </summary>
		public static void AddInnyTypDok3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> value) { 
			InnyTypDok3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu>)System.Delegate.Combine(InnyTypDok3BeforeEdit, value);
	    }
		public static void AddInnyTypDok3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			InnyTypDok3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(InnyTypDok3AfterEdit, value);
	    }
		public static void AddNumerInnyDok3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			NumerInnyDok3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(NumerInnyDok3BeforeEdit, value);
	    }
		public static void AddNumerInnyDok3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			NumerInnyDok3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(NumerInnyDok3AfterEdit, value);
	    }
		public static void AddStPokrewienstwa3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> value) { 
			StPokrewienstwa3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa>)System.Delegate.Combine(StPokrewienstwa3BeforeEdit, value);
	    }
		public static void AddStPokrewienstwa3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StPokrewienstwa3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StPokrewienstwa3AfterEdit, value);
	    }
		public static void AddStNiepl3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> value) { 
			StNiepl3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci>)System.Delegate.Combine(StNiepl3BeforeEdit, value);
	    }
		public static void AddStNiepl3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StNiepl3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StNiepl3AfterEdit, value);
	    }
		/// <summary>
		/// The last BeforeEdit slot of group 3. Like every Add method here, it only appends and
		/// never resets the field.
		/// </summary>
		public static void AddCzlonekWDomu3BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool> value) { 
			CzlonekWDomu3BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool>)System.Delegate.Combine(CzlonekWDomu3BeforeEdit, value);
	    }
		public static void AddCzlonekWDomu3AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			CzlonekWDomu3AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(CzlonekWDomu3AfterEdit, value);
	    }
		/// <summary>
		/// Group 4 is the last numbered group in this set, and it again starts with the report date
		/// typed as Soneta.Types.Date.
		/// </summary>
		public static void AddDataZgloszenia4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataZgloszenia4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataZgloszenia4BeforeEdit, value);
	    }
		public static void AddDataZgloszenia4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataZgloszenia4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataZgloszenia4AfterEdit, value);
	    }
		public static void AddImie4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Imie4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Imie4BeforeEdit, value);
	    }
		public static void AddImie4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Imie4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Imie4AfterEdit, value);
	    }
		public static void AddNazwisko4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			Nazwisko4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(Nazwisko4BeforeEdit, value);
	    }
		public static void AddNazwisko4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			Nazwisko4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(Nazwisko4AfterEdit, value);
	    }
		public static void AddDataUro4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date> value) { 
			DataUro4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Types.Date>)System.Delegate.Combine(DataUro4BeforeEdit, value);
	    }
		public static void AddDataUro4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			DataUro4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(DataUro4AfterEdit, value);
	    }
		/// <summary>
		/// The group 4 PESEL BeforeEdit handlers receive a string. A null value argument leaves the
		/// existing handlers untouched, as in every other slot.
		/// </summary>
		public static void AddPESEL4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			PESEL4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(PESEL4BeforeEdit, value);
	    }
		public static void AddPESEL4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			PESEL4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(PESEL4AfterEdit, value);
	    }
		public static void AddInnyTypDok4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> value) { 
			InnyTypDok4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu>)System.Delegate.Combine(InnyTypDok4BeforeEdit, value);
	    }
		public static void AddInnyTypDok4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			InnyTypDok4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(InnyTypDok4AfterEdit, value);
	    }
		public static void AddNumerInnyDok4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string> value) { 
			NumerInnyDok4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, string>)System.Delegate.Combine(NumerInnyDok4BeforeEdit, value);
	    }
		public static void AddNumerInnyDok4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			NumerInnyDok4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(NumerInnyDok4AfterEdit, value);
	    }
		/// <summary>
		/// The group 4 kinship handlers are combined in call order. With X and then Y added,
		/// invoking the field runs X first and then Y.
		/// </summary>
		public static void AddStPokrewienstwa4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> value) { 
			StPokrewienstwa4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa>)System.Delegate.Combine(StPokrewienstwa4BeforeEdit, value);
	    }
		public static void AddStPokrewienstwa4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StPokrewienstwa4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StPokrewienstwa4AfterEdit, value);
	    }
		public static void AddStNiepl4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> value) { 
			StNiepl4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci>)System.Delegate.Combine(StNiepl4BeforeEdit, value);
	    }
		public static void AddStNiepl4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			StNiepl4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(StNiepl4AfterEdit, value);
	    }
		/// <summary>
		/// The final BeforeEdit slot, typed bool. Adding the same handler more than once makes it
		/// run once per time it was added.
		/// </summary>
		public static void AddCzlonekWDomu4BeforeEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool> value) { 
			CzlonekWDomu4BeforeEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow, bool>)System.Delegate.Combine(CzlonekWDomu4BeforeEdit, value);
	    }
		/// <summary>
		/// The last AfterEdit slot of group 4, built the same way as every other slot. Because the
		/// field is static, handlers added here stay registered for every ZgloszenieRodzinyRow in
		/// the process.
		/// </summary>
		public static void AddCzlonekWDomu4AfterEdit(Soneta.Business.RowDelegate<ZgloszenieRodzinyRow> value) { 
			CzlonekWDomu4AfterEdit = (Soneta.Business.RowDelegate<ZgloszenieRodzinyRow>)System.Delegate.Combine(CzlonekWDomu4AfterEdit, value);
	    }
	}
}}
