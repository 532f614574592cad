/*
 * Holds the second and third family member's fields of a family-member report row as properties
 * over a lazily loaded backing record. Each getter loads the record on first use. Each setter runs
 * the same steps in order: the schema's BeforeEdit hook, which can replace the value by ref;
 * trimming and a length check for strings; putting the row into edit; storing the value; for most
 * fields, queueing that member's seven verifiers on the session unless the row is Idle; and
 * finally the schema's AfterEdit hook. Setters for the second member's fields queue the member-2
 * verifiers, and setters for the third member's fields queue the member-3 verifiers.
 */
namespace dorbenor.kwestionariusze.Model {
	using System;
		using Soneta.Types;
		using Soneta.Business;
		using dorbenor.kwestionariusze;
		using dorbenor.kwestionariusze.Model;
	/// <summary>
	/// Moduł
	/// </summary>
	public partial class KwestionariuszModuleModule : Soneta.Business.Module {
		
		/// <summary>
		/// Wiersz encji: Zgłoszenie członka rodziny
		/// </summary>
		public abstract partial class ZgloszenieRodzinyRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {
			/// <summary>
			/// Nazwisko
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Nazwisko")]
			[Soneta.Types.MaxLengthAttribute(81)]
			public string Nazwisko2 {
				// Loads the backing record on first access, so a getter never reads a missing
				// record. The cast to object makes the null test a reference comparison and skips
				// any overloaded == on the record type.
				get { if ((object)record == null) { this.GetRecord(); } return record.Nazwisko2; }
				// The BeforeEdit hook runs first and receives the value by ref. Whatever the hook
				// leaves in value is what gets trimmed, checked and stored.
				set { ZgloszenieRodzinySchema.Nazwisko2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Trailing whitespace is dropped before the length check, so "Kowalski   " is
					// stored and measured as "Kowalski", which is 8 characters.
					if (value != null) { value = value.TrimEnd(); }
					// The limit is checked before GetEdit. A value that is too long throws
					// ValueToLongException with the property name and the limit, and the row is
					// neither put into edit nor changed.
					if (value.Length > Nazwisko2Length) throw new ValueToLongException(this, "Nazwisko2", Nazwisko2Length);
					// Puts the row into edit before the record is written. The first argument is
					// true when the record has not been loaded yet.
					GetEdit((object)record == null, false);
					// Writes to the record that GetEdit has just prepared. The length rule has
					// already held by this point.
					record.Nazwisko2 = value;
					// Unless the row is Idle, queues all seven member-2 verifiers on the session,
					// not just the surname one. A surname change can therefore re-trigger the
					// date, first-name, birth-date, PESEL, PESEL-versus-date and document-number
					// checks of the same member.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this)); }
					// The AfterEdit hook runs last, after the value is stored and the verifiers
					// are queued. Handlers therefore see the new value in the record.
					ZgloszenieRodzinySchema.Nazwisko2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Data urodzenia
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Data urodzenia")]
			public Soneta.Types.Date DataUro2 {
				// Uses the same lazy load as the other getters, so reading a birth date alone is
				// enough to fetch the whole record.
				get { if ((object)record == null) { this.GetRecord(); } return record.DataUro2; }
				// Date is a value type, so this setter has no trimming or length step. Any value
				// the hook leaves is stored as is.
				set { ZgloszenieRodzinySchema.DataUro2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					// The stored date is the input that the birth-date and PESEL-versus-date
					// verifiers queued below work from.
					record.DataUro2 = value;
					// Queues the same seven member-2 verifiers as the surname setter. A new birth
					// date thus re-queues the PESEL-against-date check as well as the birth-date
					// check.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.DataUro2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// PESEL
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("PESEL")]
			[Soneta.Types.MaxLengthAttribute(11)]
			public string PESEL2 {
				// Reads the second member's PESEL from the record, loading the record first if
				// needed.
				get { if ((object)record == null) { this.GetRecord(); } return record.PESEL2; }
				set { ZgloszenieRodzinySchema.PESEL2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Trimming happens before measuring, so an 11-character number typed with two
					// trailing spaces is measured as 11.
					if (value != null) { value = value.TrimEnd(); }
					// Compares against PESEL2Length. Exceeding it throws before any edit starts,
					// so the previous PESEL stays in the record.
					if (value.Length > PESEL2Length) throw new ValueToLongException(this, "PESEL2", PESEL2Length);
					GetEdit((object)record == null, false);
					record.PESEL2 = value;
					// A changed PESEL queues the full member-2 set, including the
					// PESEL-versus-date verifier, so that check is queued whichever of the two
					// fields changes.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.PESEL2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
			public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok2 {
				// Holds the alternative document type for the second member as a
				// Soneta.Kadry.KodRodzajuDokumentu value.
				get { if ((object)record == null) { this.GetRecord(); } return record.InnyTypDok2; }
				// Enum values go through the hook and straight to storage, without any trimming or
				// length step.
				set { ZgloszenieRodzinySchema.InnyTypDok2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.InnyTypDok2 = value;
					// Choosing another document type queues the member-2 verifiers, among them the
					// document-number one, so the type and number are checked together.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.InnyTypDok2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Numer innego dokumentu
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Numer innego dokumentu")]
			[Soneta.Types.MaxLengthAttribute(50)]
			public string NumerInnyDok2 {
				// Reads the second member's other-document number, which is meant to pair with
				// InnyTypDok2.
				get { if ((object)record == null) { this.GetRecord(); } return record.NumerInnyDok2; }
				set { ZgloszenieRodzinySchema.NumerInnyDok2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Only trailing whitespace is removed. Leading spaces stay and count towards
					// the length.
					if (value != null) { value = value.TrimEnd(); }
					// A number longer than NumerInnyDok2Length throws here, before GetEdit,
					// leaving the row unchanged.
					if (value.Length > NumerInnyDok2Length) throw new ValueToLongException(this, "NumerInnyDok2", NumerInnyDok2Length);
					GetEdit((object)record == null, false);
					record.NumerInnyDok2 = value;
					// Queues the same seven member-2 verifiers as the other identity fields of
					// this member.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.NumerInnyDok2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Stopień pokrewieństwa
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Stopień pokrewieństwa")]
			public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa2 {
				// Relationship degree of the second member, read through the same lazy load.
				get { if ((object)record == null) { this.GetRecord(); } return record.StPokrewienstwa2; }
				// Runs the BeforeEdit hook and then stores. Unlike the identity fields, this
				// setter queues no verifiers.
				set { ZgloszenieRodzinySchema.StPokrewienstwa2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.StPokrewienstwa2 = value;
					// AfterEdit is the only notification after a relationship change, because no
					// verifier is added for it.
					ZgloszenieRodzinySchema.StPokrewienstwa2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Stopień niepełnosprawności - zaznaczyć właściwy
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Stopień niepełnosprawności - zaznaczyć właściwy")]
			public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl2 {
				// Disability degree of the second member as a Soneta.Kadry.KodStNiepelnosprawnosci
				// value.
				get { if ((object)record == null) { this.GetRecord(); } return record.StNiepl2; }
				// Follows the plain path of hook, edit, store and hook, with no verifier queueing,
				// in the same way as StPokrewienstwa2.
				set { ZgloszenieRodzinySchema.StNiepl2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.StNiepl2 = value;
					ZgloszenieRodzinySchema.StNiepl2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
			public bool CzlonekWDomu2 {
				// Flag for whether the second member shares the insured person's household, read
				// from the record.
				get { if ((object)record == null) { this.GetRecord(); } return record.CzlonekWDomu2; }
				// A bool cannot be null or too long, so the setter only runs the hooks around
				// GetEdit and the store, and queues no verifiers.
				set { ZgloszenieRodzinySchema.CzlonekWDomu2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.CzlonekWDomu2 = value;
					ZgloszenieRodzinySchema.CzlonekWDomu2AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Data zgłoszenia do ubezpieczenia zdrowotnego
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Data zgłoszenia do ubezpieczenia zdrowotnego")]
			public Soneta.Types.Date DataZgloszenia3 {
				// Start of the third member's fields. From here on, setters queue the member-3
				// verifier classes instead of the member-2 ones.
				get { if ((object)record == null) { this.GetRecord(); } return record.DataZgloszenia3; }
				// The hook may replace the report date before it is stored. There is no range
				// check in this setter.
				set { ZgloszenieRodzinySchema.DataZgloszenia3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.DataZgloszenia3 = value;
					// Unless the row is Idle, adds the seven member-3 verifiers. A new report date
					// also re-queues the name, birth-date, PESEL and document checks for that
					// member.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.DataZgloszenia3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Pierwsze imię
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Pierwsze imię")]
			[Soneta.Types.MaxLengthAttribute(30)]
			public string Imie3 {
				// First name of the third member. Its getter and setter follow the same pattern as
				// the surname properties.
				get { if ((object)record == null) { this.GetRecord(); } return record.Imie3; }
				set { ZgloszenieRodzinySchema.Imie3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Trims the end only. A value of "Anna " is stored as "Anna".
					if (value != null) { value = value.TrimEnd(); }
					// Compares the trimmed text with Imie3Length and throws before editing if it
					// is longer.
					if (value.Length > Imie3Length) throw new ValueToLongException(this, "Imie3", Imie3Length);
					GetEdit((object)record == null, false);
					record.Imie3 = value;
					// Queues the member-3 verifiers, so a first-name change for this member leaves
					// member-2 checks unqueued.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.Imie3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Nazwisko
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Nazwisko")]
			[Soneta.Types.MaxLengthAttribute(81)]
			public string Nazwisko3 {
				// Third member's surname, read from the lazily loaded record.
				get { if ((object)record == null) { this.GetRecord(); } return record.Nazwisko3; }
				set { ZgloszenieRodzinySchema.Nazwisko3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Trimming precedes the length check, so trailing spaces never cause
					// ValueToLongException.
					if (value != null) { value = value.TrimEnd(); }
					// The limit is Nazwisko3Length. An over-long surname throws before GetEdit and
					// the record is not touched.
					if (value.Length > Nazwisko3Length) throw new ValueToLongException(this, "Nazwisko3", Nazwisko3Length);
					GetEdit((object)record == null, false);
					record.Nazwisko3 = value;
					// Queues the full member-3 set in the same order as the other member-3
					// setters.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.Nazwisko3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// Data urodzenia
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("Data urodzenia")]
			public Soneta.Types.Date DataUro3 {
				// Third member's birth date, with no trimming or length rule because Date is a
				// value type.
				get { if ((object)record == null) { this.GetRecord(); } return record.DataUro3; }
				set { ZgloszenieRodzinySchema.DataUro3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					GetEdit((object)record == null, false);
					record.DataUro3 = value;
					// A new birth date queues both the birth-date verifier and the
					// PESEL-versus-date verifier for member 3, along with the rest of the set.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.DataUro3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// PESEL
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("PESEL")]
			[Soneta.Types.MaxLengthAttribute(11)]
			public string PESEL3 {
				// Third member's PESEL, read through the same lazy load as the rest.
				get { if ((object)record == null) { this.GetRecord(); } return record.PESEL3; }
				set { ZgloszenieRodzinySchema.PESEL3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Trailing whitespace is removed before the length is measured.
					if (value != null) { value = value.TrimEnd(); }
					// Exceeding PESEL3Length throws with the property name "PESEL3". No edit is
					// started and the stored PESEL is unchanged.
					if (value.Length > PESEL3Length) throw new ValueToLongException(this, "PESEL3", PESEL3Length);
					GetEdit((object)record == null, false);
					record.PESEL3 = value;
					// Queues the member-3 verifiers, including the PESEL and PESEL-versus-date
					// ones, unless the row is Idle.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					ZgloszenieRodzinySchema.PESEL3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
			/// <summary>
			/// W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu
			/// </summary>
			[System.ComponentModel.CategoryAttribute("Ogólne")]
			[Soneta.Types.CaptionAttribute("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
			public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok3 {
				// Third member's alternative document type, to be used when no PESEL is given.
				get { if ((object)record == null) { this.GetRecord(); } return record.InnyTypDok3; }
				set { ZgloszenieRodzinySchema.InnyTypDok3BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
					// Enters edit and stores the enum without any validation in the setter.
					// Validation is left to the queued verifiers.
					GetEdit((object)record == null, false);
					record.InnyTypDok3 = value;
					// Queues the member-3 set, so the document-number verifier is queued again
					// whenever the type changes.
					if (State != Soneta.Business.RowState.Idle) { Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this)); Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this)); }
					// The AfterEdit hook fires after storing and queueing, and it is the last step
					// of the third member's setters in this class part.
					ZgloszenieRodzinySchema.InnyTypDok3AfterEdit?.Invoke((ZgloszenieRodziny)this); } }
		}
	}
}
