/*
 * Defines the stored fields of a new-employee questionnaire row inside the module's table model,
 * plus a table key that finds rows by their full document number. Each property getter loads the
 * backing record on first use. Each setter runs the same steps in order: the schema's BeforeEdit
 * hook, normalisation and validation, GetEdit, the write to the record, then the AfterEdit hook.
 * Setters for identity fields (PESEL, other document, birth date, disability degree, date) also
 * queue session verifiers, but only when the row is attached to a session. Workflow and
 * update-reason setters resync the table keys that depend on them, also only for attached rows.
 */
namespace dorbenor.kwestionariusze.Model
{
  using System;
  using Soneta.Business;
  using Soneta.Kadry;
  using Soneta.Types;
  using Soneta.Workflow;
  using System.ComponentModel;
  
  public partial class KwestionariuszModuleModule : Module
  {
    #region NowyPracownikTable
    
    /// <summary>Tabela kwestionariuszy.</summary>
    public abstract partial class NowyPracownikTable : GuidedTable
    {
      /// <summary>Klucz slownika NowyPracownik.</summary>
      public partial class NumerWgNumeruDokumentuKey : Key<NowyPracownik>
      {
        /// <summary>
        /// Indexer over the key that looks a questionnaire up by its full document number string
        /// and returns whatever base.Find yields for that text.
        /// </summary>
        public NowyPracownik this[string pelny] {
          get { return base.Find(pelny); }
        }
      }

    }
    #endregion

    #region NowyPracownikRow
  
    /// <summary>Wiersz tabeli kwestionariuszy.</summary>
    [Caption("NowyPracownik")]
    public abstract partial class NowyPracownikRow : GuidedRow, IRowInvoker
    {
      #region Record
      /// <summary>
      /// Backing record that holds every stored field; it stays null until AssignRecord or
      /// GetRecord fills it, which is why each getter checks it first.
      /// </summary>
      private NowyPracownikRecord record;
      /// <summary>
      /// Keeps the new record and passes the record's Numer and Obywatelstwo sub-records on to the
      /// composite sub-objects, so they read and write the same storage as this row.
      /// </summary>
      protected override void AssignRecord(Record rec) {
        this.record = (NowyPracownikRecord)rec;
        // The null-conditional access lets a null record reach this method without throwing, and
        // the sub-objects then receive null as well.
        this.Numer.AssignRecord(record?.Numer);
        this.Obywatelstwo.AssignRecord(record?.Obywatelstwo);
      }
      #endregion

      #region Constructors
      /// <summary>
      /// Maximum lengths shared by the MaxLength attributes and the setter checks below; for
      /// example, a trimmed PESEL of 12 characters exceeds 11 and raises ValueToLongException.
      /// </summary>
      public const int SymbolLength = 10;
      public const int ImieLength = 30;
      public const int DrugieImieLength = 30;
      public const int NazwiskoLength = 81;
      public const int ImieMatkiLength = 30;
      public const int ImieOjcaLength = 30;
      public const int MiejsceUrodzeniaLength = 26;
      public const int PESELLength = 11;
      public const int NumerInnyDokLength = 50;
      public const int PowiadomOsobeLength = 42;
      public const int PowiadomAdresLength = 50;
      public const int PowiadomTelLength = 30;
      public const int NazwiskoRodLength = 81;
      public const int NFZLength = 7;
      public const int EuVATLength = 16;


      /// <summary>
      /// Binds the two composite sub-objects to this row under their field names; both constructors
      /// call it, so every instance has its parents set before any field is touched.
      /// </summary>
      private void initializer() {
        Numer.AssignParent(this, "Numer");
        Obywatelstwo.AssignParent(this, "Obywatelstwo");
      }

      /// <summary>Tworzy obiekt modelu danych</summary>
      protected NowyPracownikRow(RowCreator creator) : base(false) {
        // Path used when an existing row is materialised; the record arrives later through
        // AssignRecord, so no field is written here.
        this.initializer();
      }

      /// <summary>Tworzy na potrzeby TWORZĄCEGO wpis do tabeli NowyPracownik</summary>
      /// <param name="definicja">Definicja kwestonariusza definiujaca zestaw pól źródłowych</param>
      /// <param name="pracownik">Pracownik złazący kwestionariusz</param>
      protected NowyPracownikRow(DefKwestionariusza definicja, [Required]Pracownik pracownik) : base(true) {
        // Pracownik is checked before anything else, so a missing employee raises
        // RequiredException before the parents are bound or a record is obtained.
        if(pracownik == null) throw new RequiredException(this, "Pracownik");
        this.initializer();
        // A record must exist before the two references below can be written, and neither
        // reference has a setter, so this constructor is the only place in the file that assigns
        // them.
        GetRecord();
        // Definicja is stored without a null check; only Pracownik is guarded above.
        record.Definicja = definicja;
        record.Pracownik = pracownik;
      }
      #endregion
      /// <summary>
      /// Returns null, so this row names no primary row.
      /// </summary>
      protected override Row PrimaryRow {
        get {
          return null;
        }
      }

      #region Pola modelu danych

      #region Numer
      /// <summary>
      /// Composite document number created once per instance and read-only; it is bound to this row
      /// in initializer and fed its sub-record in AssignRecord.
      /// </summary>
      [Description("Informacje o numerze kwestionariusza")]
      [Category("Ogólne")]
      public Soneta.Core.NumerDokumentu Numer {
        get;
      } = new Soneta.Core.NumerDokumentu();
      #endregion

      #region Symbol

      [MaxLength(SymbolLength)]
      public string Symbol {
        get {
          // Loads the record on first access, a pattern repeated in every getter in this class.
          if (this.record == null) GetRecord();
          return record.Symbol;
        }
        set {
          // The hook receives the value by reference and may replace it, so trimming and the
          // length check below apply to whatever the hook leaves.
          NowyPracownikSchema.SymbolBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          // Trailing spaces are removed before measuring, so "AB12      " is stored as "AB12" (4
          // characters) and passes the 10-character limit; null is allowed and stored as null.
          if(value != null) value = value.TrimEnd();
          if (value != null && value.Length > SymbolLength) 
            throw new ValueToLongException(this, "Symbol", SymbolLength);
          // Puts the row into edit mode before the record field changes; validation above has
          // already run, so a rejected value leaves the row unedited.
          GetEdit(this.record == null, false);
          this.record.Symbol = value;
          NowyPracownikSchema.SymbolAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region Data
      [Caption("Data dodania")]
      [Required]
      [Description("Określa date dodania")]
      [Category("Ogólne")]
      public Soneta.Types.Date Data {
        get {
          if (this.record == null) GetRecord();
          return record.Data;
        }
        set {
          NowyPracownikSchema.DataBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          // Date.MinValue counts as an empty date and is rejected, which is how the [Required]
          // rule on Data is enforced.
          if(value == Soneta.Types.Date.MinValue) throw new RequiredException(this, "Data");
          GetEdit(this.record == null, false);
          this.record.Data = value;
          // Verifiers are queued only for rows attached to a session; a detached row being
          // prepared in memory gets no date check at this point.
          if(this.State != RowState.Detached) {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataVeryfik((NowyPracownik)this));
          }
          NowyPracownikSchema.DataAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region Definicja
      [Caption("Definicja kwestionariusza")]
      [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
      [Category("Ogólne")]
      public DefKwestionariusza Definicja {
        get {
          if (this.record == null) GetRecord();
          // Read-only reference resolved through GetRowReference from the record's stored link; it
          // is assigned only by the creating constructor.
          return (DefKwestionariusza)this.GetRowReference(ref this.record.Definicja);
        }
      }
      #endregion

      #region Pracownik
      [Caption("Pracownik")]
      [Required]
      [Description("Określa pracownika który zkłada kwestionariusz")]
      [Category("Ogólne")]
      public virtual Pracownik Pracownik {
        get {
          if (this.record == null) GetRecord();
          // Read-only and virtual, so a derived row type may override how the employee is exposed;
          // the stored link is set once by the creating constructor.
          return (Pracownik)this.GetRowReference(ref this.record.Pracownik);
        }
      }
      #endregion

      #region WFWorkflow
      [Caption("WFWorkflow")]
      [Required]
      [Description("Określa proces workflow który obsługuje kwestionariusz")]
      [Category("Ogólne")]
      public virtual Soneta.Workflow.WFWorkflow WFWorkflow {
        get {
          if (this.record == null) GetRecord();
          return (WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
        }
        set {
          NowyPracownikSchema.WFWorkflowBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          // Null is rejected with RequiredException, but this check runs after GetEdit has already
          // been called.
          if(value == null) throw new RequiredException(this, "WFWorkflow");
          this.record.WFWorkflow = value;
          if(this.State != RowState.Detached) {
            // The three key infos whose names include WFWorkflow are resynced so those keys
            // reflect the new workflow; detached rows skip this step.
            this.ResyncSet(keyInfoNowyPracownikWFWorkflow);
            this.ResyncSet(keyInfoNowyPracownikWgPracownikWfWorkflow);
            this.ResyncSet(keyInfoNowyPracownikWgPracownikDefinicjaWfWorkflow);
          }
          NowyPracownikSchema.WFWorkflowAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region Status
      [Caption("Status")]
      [Description("Określa aktualny status kwestionariusza")]
      [Category("Ogólne")]
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
        get {
          if (this.record == null) GetRecord();
          return record.StatusKwestionariusza;
        }
        set {
          // Status accepts any enum value: there is no validation, no verifier and no key resync,
          // only the two hooks around the write.
          NowyPracownikSchema.StatusKwestionariuszaBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.StatusKwestionariusza = value;
          NowyPracownikSchema.StatusKwestionariuszaAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region PrzyczynaAkt
      [Caption("Przyczyna aktualizacji danych")]
      [Description("Określa przyczynę aktualizacji danych")]
      [Category("Ogólne")]
      public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
        get {
          if (this.record == null) GetRecord();
          return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)this.GetRowReference(ref this.record.PrzyczynaAkt);
        }
        set {
          NowyPracownikSchema.PrzyczynaAktBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.PrzyczynaAkt = value;
          // The key built on the update reason is resynced only for attached rows; null is
          // accepted here, unlike WFWorkflow.
          if(this.State != RowState.Detached) {
            this.ResyncSet(keyInfoNowyPracownikPrzyczynaAkt);
          }
          NowyPracownikSchema.PrzyczynaAktAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion
      #region Komentarz
      public MemoText Komentarz {
        get {
          if (this.record == null) GetRecord();
          // If no memo exists yet, one is created through CreateMemoText and cached in the record,
          // so later reads return that same memo object.
          if(this.record.Komentarz == null) this.record.Komentarz = CreateMemoText("Komentarz");
          return this.record.Komentarz;
        }
        set {
          NowyPracownikSchema.KomentarzBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.Komentarz = value;
          NowyPracownikSchema.KomentarzAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region HistoriaKomentarzy
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy {
        get {
          if (this.record == null) GetRecord();
          // Same lazy creation as Komentarz, under its own field name, so the two memos are kept
          // separately.
          if(this.record.HistoriaKomentarzy == null) this.record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return this.record.HistoriaKomentarzy;
        }
        set {
          NowyPracownikSchema.HistoriaKomentarzyBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.HistoriaKomentarzy = value;
          NowyPracownikSchema.HistoriaKomentarzyAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion
      #region Imie
      [Caption("Imię (imiona)")]
      [MaxLength(ImieLength)]
      [Category("Ogólne")]
      [Required]
      public string Imie {
        get {
          if (this.record == null) GetRecord();
          return record.Imie;
        }
        set {
          // Imie is required after trimming: for example, "   " becomes "" and raises
          // RequiredException, while "Anna  " is stored as "Anna".
          NowyPracownikSchema.ImieBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          if(String.IsNullOrEmpty(value)) throw new RequiredException(this, "Imie");
          // The length test runs only after the empty check, so at this point value is a non-empty
          // trimmed string.
          if (value.Length > ImieLength) 
            throw new ValueToLongException(this, "Imie", ImieLength);
          GetEdit(this.record == null, false);
          this.record.Imie = value;
          NowyPracownikSchema.ImieAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region DrugieImie

      [Caption("")]
      [MaxLength(DrugieImieLength)]
      [Category("Ogólne")]
      public string DrugieImie {
        get {
          if (this.record == null) GetRecord();
          return record.DrugieImie;
        }
        set {
          NowyPracownikSchema.DrugieImieBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Optional field: the value is trimmed and checked against the 30-character limit, but
          // no empty check is made, unlike Imie.
          if (value.Length > DrugieImieLength) 
            throw new ValueToLongException(this, "DrugieImie", DrugieImieLength);
          GetEdit(this.record == null, false);
          this.record.DrugieImie = value;
          NowyPracownikSchema.DrugieImieAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region Nazwisko
      [Caption("Nazwisko")]
      [MaxLength(NazwiskoLength)]
      [Category("Ogólne")]
      [Required]
      public string Nazwisko {
        get {
          if (this.record == null) GetRecord();
          return record.Nazwisko;
        }
        set {
          NowyPracownikSchema.NazwiskoBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Same required rule as Imie, checked after trimming; surnames may be up to 81
          // characters.
          if(String.IsNullOrEmpty(value)) throw new RequiredException(this, "Nazwisko");
          if (value.Length > NazwiskoLength) 
            throw new ValueToLongException(this, "Nazwisko", NazwiskoLength);
          GetEdit(this.record == null, false);
          this.record.Nazwisko = value;
          NowyPracownikSchema.NazwiskoAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region ImieMatki

      [Caption("Imię matki")]
      [MaxLength(ImieMatkiLength)]
      [Category("Ogólne")]
      public string ImieMatki {
        get {
          if (this.record == null) GetRecord();
          return record.ImieMatki;
        }
        set {
          NowyPracownikSchema.ImieMatkiBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Optional parent's name limited to 30 characters after trimming; no verifier is
          // attached.
          if (value.Length > ImieMatkiLength) 
            throw new ValueToLongException(this, "ImieMatki", ImieMatkiLength);
          GetEdit(this.record == null, false);
          this.record.ImieMatki = value;
          NowyPracownikSchema.ImieMatkiAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region ImieOjca

      [Caption("Imię ojca")]
      [MaxLength(ImieOjcaLength)]
      [Category("Ogólne")]
      public string ImieOjca {
        get {
          if (this.record == null) GetRecord();
          return record.ImieOjca;
        }
        set {
          NowyPracownikSchema.ImieOjcaBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          if (value.Length > ImieOjcaLength) 
            throw new ValueToLongException(this, "ImieOjca", ImieOjcaLength);
          GetEdit(this.record == null, false);
          this.record.ImieOjca = value;
          NowyPracownikSchema.ImieOjcaAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region Urodzony

      [Caption("Data urodzenia")]
      [Category("Ogólne")]
      public Soneta.Types.Date Urodzony {
        get {
          if (this.record == null) GetRecord();
          return record.Urodzony;
        }
        set {
          NowyPracownikSchema.UrodzonyBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.Urodzony = value;
          // KwestPeselDataVerifier is also queued by the PESEL setter, so editing either the birth
          // date or the PESEL queues that check again.
          if(this.State != RowState.Detached) {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselDataVerifier((NowyPracownik)this));
          }
          NowyPracownikSchema.UrodzonyAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region MiejsceUrodzenia

      [Caption("Miejsce urodzenia (miejscowość)")]
      [MaxLength(MiejsceUrodzeniaLength)]
      [Category("ogolne")]
      public string MiejsceUrodzenia {
        get {
          if (this.record == null) GetRecord();
          return record.MiejsceUrodzenia;
        }
        set {
          NowyPracownikSchema.MiejsceUrodzeniaBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Birthplace allows at most 26 characters after trimming.
          if (value.Length > MiejsceUrodzeniaLength) 
            throw new ValueToLongException(this, "MiejsceUrodzenia", MiejsceUrodzeniaLength);
          GetEdit(this.record == null, false);
          this.record.MiejsceUrodzenia = value;
          NowyPracownikSchema.MiejsceUrodzeniaAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region PESEL
      [Caption("PESEL")]
      [MaxLength(PESELLength)]
      [Category("Ogólne")]
      public string PESEL {
        get {
          if (this.record == null) GetRecord();
          return record.PESEL;
        }
        set {
          NowyPracownikSchema.PESELBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // A PESEL is limited to 11 characters after trimming; the code checks only the length
          // here and leaves the content rules to the verifiers queued below.
          if (value.Length > PESELLength) 
            throw new ValueToLongException(this, "PESEL", PESELLength);
          GetEdit(this.record == null, false);
          this.record.PESEL = value;
          if(this.State != RowState.Detached) {
            // Four verifiers are queued on each PESEL change of an attached row, including the
            // date and the other-document checks that the birth date and document type setters
            // also queue.
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.InnyPeselVeryfik((NowyPracownik)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselVerifier((NowyPracownik)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselDataVerifier((NowyPracownik)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.PeselVeryfik((NowyPracownik)this));
          }
          NowyPracownikSchema.PESELAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region InnyTypDok

      [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
      [Category("Ogólne")]
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok {
        get {
          if (this.record == null) GetRecord();
          return record.InnyTypDok;
        }
        set {
          NowyPracownikSchema.InnyTypDokBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.InnyTypDok = value;
          // Changing the alternative document type queues KwestPeselVerifier, the same verifier
          // the PESEL setter queues, so the PESEL and document type are checked together again.
          if(this.State != RowState.Detached) {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselVerifier((NowyPracownik)this));
          }
          NowyPracownikSchema.InnyTypDokAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region NumerInnyDok

      [Caption("Numer innego dokumentu")]
      [MaxLength(NumerInnyDokLength)]
      [Category("Ogólne")]
      public string NumerInnyDok {
        get {
          if (this.record == null) GetRecord();
          return record.NumerInnyDok;
        }
        set {
          NowyPracownikSchema.NumerInnyDokBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          if (value.Length > NumerInnyDokLength) 
            throw new ValueToLongException(this, "NumerInnyDok", NumerInnyDokLength);
          GetEdit(this.record == null, false);
          this.record.NumerInnyDok = value;
          // Only the document-number verifier is queued here; the document type setter queues a
          // different one.
          if(this.State != RowState.Detached) {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.InnyNrVerifier((NowyPracownik)this));
          }
          NowyPracownikSchema.NumerInnyDokAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region Obywatelstwo
      /// <summary>
      /// Composite citizenship object, created once and read-only; its storage comes from the
      /// record through AssignRecord and its parent is bound in initializer.
      /// </summary>
      [Caption("Obywatelstwo")]
      [Category("Ogólne")]
      public ObywatelstwoQuest Obywatelstwo {
        get;
      } = new ObywatelstwoQuest();
      #endregion

      #region ZamiNaPITa
      [Category("Ogólne")]
      public Boolean @ZamiNaPITa {
        get {
          if (this.record == null) GetRecord();
          return record.ZamiNaPITa;
        }
        set {
          // Plain flag with hooks only; no validation, verifier or key resync follows the write.
          NowyPracownikSchema.ZamiNaPITaBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.ZamiNaPITa = value;
          NowyPracownikSchema.ZamiNaPITaAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region PowiadomOsobe

      [Caption("Imie i nazwisko")]
      [MaxLength(PowiadomOsobeLength)]
      [Category("Ogólne")]
      public string PowiadomOsobe {
        get {
          if (this.record == null) GetRecord();
          return record.PowiadomOsobe;
        }
        set {
          NowyPracownikSchema.PowiadomOsobeBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Contact-person fields (name, address, phone) are trimmed and length-checked against
          // 42, 50 and 30 characters respectively, with no required rule.
          if (value.Length > PowiadomOsobeLength) 
            throw new ValueToLongException(this, "PowiadomOsobe", PowiadomOsobeLength);
          GetEdit(this.record == null, false);
          this.record.PowiadomOsobe = value;
          NowyPracownikSchema.PowiadomOsobeAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region PowiadomAdres

      [Caption("Adres")]
      [MaxLength(PowiadomAdresLength)]
      [Category("Ogólne")]
      public string PowiadomAdres {
        get {
          if (this.record == null) GetRecord();
          return record.PowiadomAdres;
        }
        set {
          NowyPracownikSchema.PowiadomAdresBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          if (value.Length > PowiadomAdresLength) 
            throw new ValueToLongException(this, "PowiadomAdres", PowiadomAdresLength);
          GetEdit(this.record == null, false);
          this.record.PowiadomAdres = value;
          NowyPracownikSchema.PowiadomAdresAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region PowiadomTel

      [Caption("Telefon")]
      [MaxLength(PowiadomTelLength)]
      [Category("Ogólne")]
      public string PowiadomTel {
        get {
          if (this.record == null) GetRecord();
          return record.PowiadomTel;
        }
        set {
          NowyPracownikSchema.PowiadomTelBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          if (value.Length > PowiadomTelLength) 
            throw new ValueToLongException(this, "PowiadomTel", PowiadomTelLength);
          GetEdit(this.record == null, false);
          this.record.PowiadomTel = value;
          NowyPracownikSchema.PowiadomTelAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region NazwiskoRod

      [Caption("Nazwisko rodowe")]
      [MaxLength(NazwiskoRodLength)]
      [Category("Ogólne")]
      public string NazwiskoRod {
        get {
          if (this.record == null) GetRecord();
          return record.NazwiskoRod;
        }
        set {
          NowyPracownikSchema.NazwiskoRodBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          if(value != null) value = value.TrimEnd();
          // Maiden name shares the 81-character limit with Nazwisko but is optional.
          if (value.Length > NazwiskoRodLength) 
            throw new ValueToLongException(this, "NazwiskoRod", NazwiskoRodLength);
          GetEdit(this.record == null, false);
          this.record.NazwiskoRod = value;
          NowyPracownikSchema.NazwiskoRodAfterEdit?.Invoke((NowyPracownik)this);
        }
      }

      #endregion

      #region Plec
      [Caption("Płeć")]
      [Category("Ogólne")]
      public Soneta.Kadry.PłećOsoby Plec {
        get {
          if (this.record == null) GetRecord();
          return record.Plec;
        }
        set {
          // Enum value written as given after the hook runs; no range check is made.
          NowyPracownikSchema.PlecBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.Plec = value;
          NowyPracownikSchema.PlecAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #region StNiepl
      [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
      [Category("Ogólne")]
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl {
        get {
          if (this.record == null) GetRecord();
          return record.StNiepl;
        }
        set {
          NowyPracownikSchema.StNieplBeforeEdit?.Invoke((NowyPracownik)this, ref value);
          GetEdit(this.record == null, false);
          this.record.StNiepl = value;
          // Changing the disability degree on an attached row queues OkresStNieplVerifier;
          // detached rows skip it, like every other verifier in this class.
          if(this.State != RowState.Detached) {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.OkresStNieplVerifier((NowyPracownik)this));
          }
          NowyPracownikSchema.StNieplAfterEdit?.Invoke((NowyPracownik)this);
        }
      }
      #endregion

      #endregion

    }
    #endregion
  }
}
