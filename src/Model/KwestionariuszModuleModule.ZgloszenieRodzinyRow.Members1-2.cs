/*
 * Stores one family-member notification row, backed by a ZgloszenieRodzinyRecord that each
 * accessor loads through GetRecord on first use if it is still null. Every setter follows the same
 * order: the schema's BeforeEdit hook (which gets the value by ref and may replace it), then
 * trimming and length or required checks, GetEdit, the write to the record, then index resyncs or
 * queued verifiers for attached rows only, and last the AfterEdit hook. The Numer sub-row reads
 * from the record's Numer part. It is linked to this row once by initializer and re-pointed by
 * AssignRecord whenever the record changes. Per-member field groups repeat the same pattern, but
 * they differ in which verifiers an edit queues.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Verifier;
namespace dorbenor.kwestionariusze.Model
{
public partial class KwestionariuszModuleModule
{

[Caption(@"Zgłoszenie członka rodziny")]
public abstract partial class ZgloszenieRodzinyRow : GuidedRow, Soneta.Business.IRowInvoker
{
	/// <summary>
	/// Maximum lengths for the string columns, matching the MaxLength attributes. Setters compare
	/// them with the value after trailing whitespace is trimmed, so a 12-character PESEL1 throws
	/// ValueToLongException.
	/// </summary>
	public const int SymbolLength = 10;
	public const int Imie1Length = 30;
	public const int Nazwisko1Length = 81;
	public const int PESEL1Length = 11;
	public const int NumerInnyDok1Length = 50;
	public const int Imie2Length = 30;
	public const int Nazwisko2Length = 81;
	public const int PESEL2Length = 11;
	public const int NumerInnyDok2Length = 50;
	public const int Imie3Length = 30;
	public const int Nazwisko3Length = 81;
	public const int PESEL3Length = 11;
	public const int NumerInnyDok3Length = 50;
	public const int Imie4Length = 30;
	public const int Nazwisko4Length = 81;
	public const int PESEL4Length = 11;
	public const int NumerInnyDok4Length = 50;
	public const int Imie5Length = 30;
	public const int Nazwisko5Length = 81;
	public const int PESEL5Length = 11;
	public const int NumerInnyDok5Length = 50;
	/// <summary>
	/// Backing storage for every column. It stays null until the framework assigns a record or
	/// GetRecord loads one, which is why each accessor checks it first.
	/// </summary>
	ZgloszenieRodzinyRecord record;
	/// <summary>
	/// The cast requires a ZgloszenieRodzinyRecord. The Numer sub-row is pointed at that record's
	/// Numer part, or at null when the record is cleared, so both read the same data.
	/// </summary>
	protected override void AssignRecord(Record rec)
	{
		record = (ZgloszenieRodzinyRecord)rec;
		((Soneta.Core.CoreModule.NumerDokumentuRow)Numer).AssignRecord(record == null ? null : record.Numer);
	}
	/// <summary>
	/// Links the Numer sub-row to this row under the name "Numer". Both constructors call it before
	/// anything touches the record.
	/// </summary>
	void initializer()
	{
		((Soneta.Business.SubRow)Numer).AssignParent(this, @"Numer");
	}
	[System.ComponentModel.Description(@"Informacje o numerze kwestionariusza")]
	[System.ComponentModel.Category(@"Ogólne")]
	public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();
	/// <summary>
	/// Passes false to the base constructor, while the constructor that takes a definition and an
	/// employee passes true. Beyond linking Numer, it sets no fields.
	/// </summary>
	protected ZgloszenieRodzinyRow(Soneta.Business.RowCreator creator) : base(false)
	{
		initializer();
	}
	/// <summary>
	/// A null pracownik is rejected before any record work. Definicja and Pracownik are written
	/// straight to the record, so no schema hooks or verifiers run for them. They have no setters
	/// here, so this constructor is the only place this code assigns them.
	/// </summary>
	protected ZgloszenieRodzinyRow(DefKwestionariusza definicja, [Soneta.Business.Required]Soneta.Kadry.Pracownik pracownik) : base(true)
	{
		if (pracownik == null)
			throw new Soneta.Business.RequiredException(this, @"Pracownik");
		initializer();
		// Must run before the two assignments below, because record is still null at this point.
		GetRecord();
		record.Definicja = @definicja;
		record.Pracownik = @pracownik;
	}
	/// <summary>
	/// Always null, so this row reports no primary row.
	/// </summary>
	protected override Soneta.Business.Row PrimaryRow
	{
		get
		{
			return null;
		}
	}
	[Soneta.Types.MaxLength(10)]
	public System.String Symbol
	{
		get
		{
			if (record == null) GetRecord();
			return record.Symbol;
		}
		set
		{
			// The hook may replace value through ref, so the trimming and length check below apply
			// to whatever value the hook leaves.
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			// Null skips both trimming and the length check, so Symbol can be cleared. For
			// example, "AB   " is stored as "AB", and an 11-character value throws.
			if (value != null)
				value = value.TrimEnd();
			if (value != null && value.Length > SymbolLength)
				throw new Soneta.Business.ValueToLongException(this, @"Symbol", SymbolLength);
			// Called only after validation passes, so a rejected value never opens an edit. The
			// first argument tells GetEdit whether the record is still unloaded.
			GetEdit(record == null, false);
			record.Symbol = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Description(@"Określa date dodania")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Data dodania")]
	[Soneta.Business.Required]
	public Soneta.Types.Date Data
	{
		get
		{
			if (record == null) GetRecord();
			return record.Data;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			// Date.MinValue marks an empty date, so rejecting it is how the Required rule on Data
			// is enforced.
			if (value == Soneta.Types.Date.MinValue)
				throw new Soneta.Business.RequiredException(this, @"Data");
			GetEdit(record == null, false);
			record.Data = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Description(@"Definicja kwestionariusza powiązana z kwestionariuszem")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Definicja kwestionariusza")]
	public DefKwestionariusza Definicja
	{
		get
		{
			if (record == null) GetRecord();
			// GetRowReference resolves the stored reference through the ref field and returns it
			// as a row, cast here to DefKwestionariusza.
			return (DefKwestionariusza)GetRowReference(ref record.Definicja);
		}
	}
	[System.ComponentModel.Description(@"Określa pracownika który zkłada kwestionariusz")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Pracownik")]
	[Soneta.Business.Required]
	public virtual Soneta.Kadry.Pracownik Pracownik
	{
		get
		{
			if (record == null) GetRecord();
			// Same lookup as Definicja. The property is virtual, so a derived row may override how
			// the employee is returned.
			return (Soneta.Kadry.Pracownik)GetRowReference(ref record.Pracownik);
		}
	}
	[System.ComponentModel.Description(@"Określa proces workflow który obsługuje kwestionariusz")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"WFWorkflow")]
	[Soneta.Business.Required]
	public virtual Soneta.Workflow.WFWorkflow WFWorkflow
	{
		get
		{
			if (record == null) GetRecord();
			return (Soneta.Workflow.WFWorkflow)GetRowReference(ref record.WFWorkflow);
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			// A null workflow raises RequiredException, so WFWorkflow can be changed but never
			// cleared through this setter.
			if (value == null)
				throw new Soneta.Business.RequiredException(this, @"WFWorkflow");
			record.WFWorkflow = value;
			// Index keys are resynced only for rows attached to a table, since a Detached row is
			// in no index yet. All three key infos whose names include WFWorkflow are refreshed,
			// because each one depends on this field.
			if (State != Soneta.Business.RowState.Detached)
			{
				ResyncSet(KwestionariuszModuleModule.keyInfoZgloszenieRodzinyWFWorkflow);
				ResyncSet(KwestionariuszModuleModule.keyInfoZgloszenieRodzinyWgPracownikWfWorkflow);
				ResyncSet(KwestionariuszModuleModule.keyInfoZgloszenieRodzinyWgPracownikDefinicjaWfWorkflow);
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Description(@"Określa aktualny status kwestionariusza")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Status")]
	public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza
	{
		get
		{
			if (record == null) GetRecord();
			return record.StatusKwestionariusza;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.StatusKwestionariusza = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Description(@"Określa przyczynę aktualizacji danych")]
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Przyczyna aktualizacji danych ")]
	public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt
	{
		get
		{
			if (record == null) GetRecord();
			return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref record.PrzyczynaAkt);
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			// No null check here, so PrzyczynaAkt can be cleared. Its single key is resynced under
			// the same attached-only rule as WFWorkflow.
			record.PrzyczynaAkt = value;
			if (State != Soneta.Business.RowState.Detached)
				ResyncSet(KwestionariuszModuleModule.keyInfoZgloszenieRodzinyPrzyczynaAkt);
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	public Soneta.Business.MemoText Komentarz 
	{
		get
		{
			if (record == null) GetRecord();
			// The memo is created on first read and stored in the record without calling GetEdit,
			// so later reads return the same MemoText object.
			if (record.Komentarz == null) record.Komentarz = CreateMemoText(@"Komentarz");
			return record.Komentarz;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.Komentarz = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	/// <summary>
	/// Same lazy creation as Komentarz, but the memo is created under the name
	/// "HistoriaKomentarzy". The Caption on this property is the one that reads "Komentarz".
	/// </summary>
	[Caption(@"Komentarz")]
	public Soneta.Business.MemoText HistoriaKomentarzy 
	{
		get
		{
			if (record == null) GetRecord();
			if (record.HistoriaKomentarzy == null) record.HistoriaKomentarzy = CreateMemoText(@"HistoriaKomentarzy");
			return record.HistoriaKomentarzy;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.HistoriaKomentarzy = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyAfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Data zgłoszenia do ubezpieczenia zdrowotnego")]
	public Soneta.Types.Date DataZgloszenia1
	{
		get
		{
			if (record == null) GetRecord();
			return record.DataZgloszenia1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.DataZgloszenia1 = value;
			// Verifiers go onto Session.Verifiers only when the row is attached. Each edit adds a
			// new verifier instance for this row.
			if (State != Soneta.Business.RowState.Detached)
				Session.Verifiers.Add(new Czlonki1DATAZGLVeryfik((ZgloszenieRodziny)this));
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Pierwsze imię")]
	[Soneta.Types.MaxLength(30)]
	public System.String Imie1
	{
		get
		{
			if (record == null) GetRecord();
			return record.Imie1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			// Trimming happens before the length check, so "Abc   " counts as 3 characters against
			// Imie1Length of 30.
			if (value != null)
				value = value.TrimEnd();
			if (value.Length > Imie1Length)
				throw new Soneta.Business.ValueToLongException(this, @"Imie1", Imie1Length);
			GetEdit(record == null, false);
			record.Imie1 = value;
			// For member 1, each identity field queues only its own verifier, unlike member 2
			// below.
			if (State != Soneta.Business.RowState.Detached)
				Session.Verifiers.Add(new Czlonki1IMIEVeryfik((ZgloszenieRodziny)this));
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Nazwisko")]
	[Soneta.Types.MaxLength(81)]
	public System.String Nazwisko1
	{
		get
		{
			if (record == null) GetRecord();
			return record.Nazwisko1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			if (value != null)
				value = value.TrimEnd();
			if (value.Length > Nazwisko1Length)
				throw new Soneta.Business.ValueToLongException(this, @"Nazwisko1", Nazwisko1Length);
			GetEdit(record == null, false);
			record.Nazwisko1 = value;
			// Queued after the record write, so the verifier sees the new surname.
			if (State != Soneta.Business.RowState.Detached)
				Session.Verifiers.Add(new Czlonki1NAZWISKOVeryfik((ZgloszenieRodziny)this));
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Data urodzenia")]
	public Soneta.Types.Date DataUro1
	{
		get
		{
			if (record == null) GetRecord();
			return record.DataUro1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.DataUro1 = value;
			if (State != Soneta.Business.RowState.Detached)
			{
				// Date of birth queues its own verifier plus CzlonkiPesel1DataVerifier, the same
				// one PESEL1 adds. A change to either field therefore re-checks both together.
				Session.Verifiers.Add(new Czlonki1DATAUROVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new CzlonkiPesel1DataVerifier((ZgloszenieRodziny)this));
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"PESEL")]
	[Soneta.Types.MaxLength(11)]
	public System.String PESEL1
	{
		get
		{
			if (record == null) GetRecord();
			return record.PESEL1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			if (value != null)
				value = value.TrimEnd();
			// Trimming and length checking follow the same order as Imie1, with a limit of 11
			// characters.
			if (value.Length > PESEL1Length)
				throw new Soneta.Business.ValueToLongException(this, @"PESEL1", PESEL1Length);
			GetEdit(record == null, false);
			record.PESEL1 = value;
			if (State != Soneta.Business.RowState.Detached)
			{
				// Queues the PESEL verifier and the shared PESEL/date verifier, mirroring
				// DataUro1.
				Session.Verifiers.Add(new Czlonki1PESELVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new CzlonkiPesel1DataVerifier((ZgloszenieRodziny)this));
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
	public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok1
	{
		get
		{
			if (record == null) GetRecord();
			return record.InnyTypDok1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.InnyTypDok1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.InnyTypDok1 = value;
			if (State != Soneta.Business.RowState.Detached)
			{
				// Changing the document type re-queues both the document-number verifier and the
				// PESEL verifier, because the document type is tied to whether a PESEL is given.
				Session.Verifiers.Add(new Czlonki1NRDOKVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki1PESELVeryfik((ZgloszenieRodziny)this));
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.InnyTypDok1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Numer innego dokumentu")]
	[Soneta.Types.MaxLength(50)]
	public System.String NumerInnyDok1
	{
		get
		{
			if (record == null) GetRecord();
			return record.NumerInnyDok1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.NumerInnyDok1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			if (value != null)
				value = value.TrimEnd();
			// Limit is 50 characters after trimming. Only the document-number verifier is queued
			// here, not the PESEL one.
			if (value.Length > NumerInnyDok1Length)
				throw new Soneta.Business.ValueToLongException(this, @"NumerInnyDok1", NumerInnyDok1Length);
			GetEdit(record == null, false);
			record.NumerInnyDok1 = value;
			if (State != Soneta.Business.RowState.Detached)
				Session.Verifiers.Add(new Czlonki1NRDOKVeryfik((ZgloszenieRodziny)this));
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.NumerInnyDok1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Stopień pokrewieństwa")]
	public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa1
	{
		get
		{
			if (record == null) GetRecord();
			return record.StPokrewienstwa1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StPokrewienstwa1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			// Kinship, disability degree and shared-household fields queue no verifiers and resync
			// no keys. Only the hooks, GetEdit and the record write run for them.
			GetEdit(record == null, false);
			record.StPokrewienstwa1 = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StPokrewienstwa1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Stopień niepełnosprawności - zaznaczyć właściwy")]
	public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl1
	{
		get
		{
			if (record == null) GetRecord();
			return record.StNiepl1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StNiepl1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.StNiepl1 = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.StNiepl1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
	public System.Boolean CzlonekWDomu1
	{
		get
		{
			if (record == null) GetRecord();
			return record.CzlonekWDomu1;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.CzlonekWDomu1BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			// A plain Boolean column, so the hooks and the record write are the only steps.
			record.CzlonekWDomu1 = value;
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.CzlonekWDomu1AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Data zgłoszenia do ubezpieczenia zdrowotnego")]
	public Soneta.Types.Date DataZgloszenia2
	{
		get
		{
			if (record == null) GetRecord();
			return record.DataZgloszenia2;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			GetEdit(record == null, false);
			record.DataZgloszenia2 = value;
			// For member 2, editing the registration date queues all seven member-2 verifiers at
			// once. Filling in this date therefore re-checks the member's whole data set.
			if (State != Soneta.Business.RowState.Detached)
			{
				Session.Verifiers.Add(new Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2IMIEVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2PESELVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this));
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia2AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
	[System.ComponentModel.Category(@"Ogólne")]
	[Caption(@"Pierwsze imię")]
	[Soneta.Types.MaxLength(30)]
	public System.String Imie2
	{
		get
		{
			if (record == null) GetRecord();
			return record.Imie2;
		}
		set
		{
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie2BeforeEdit?.Invoke((ZgloszenieRodziny)this, ref value);
			if (value != null)
				value = value.TrimEnd();
			// Limit is 30 characters after trimming, the same as Imie1Length.
			if (value.Length > Imie2Length)
				throw new Soneta.Business.ValueToLongException(this, @"Imie2", Imie2Length);
			GetEdit(record == null, false);
			record.Imie2 = value;
			if (State != Soneta.Business.RowState.Detached)
			{
				// Imie2 queues the same full set of seven member-2 verifiers as DataZgloszenia2,
				// not just the name verifier.
				Session.Verifiers.Add(new Czlonki2DATAZGLVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2IMIEVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2NAZWISKOVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2DATAUROVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new CzlonkiPesel2DataVerifier((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2PESELVeryfik((ZgloszenieRodziny)this));
				Session.Verifiers.Add(new Czlonki2NRDOKVeryfik((ZgloszenieRodziny)this));
			}
			KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie2AfterEdit?.Invoke((ZgloszenieRodziny)this);
		}
	}
}

}

}
