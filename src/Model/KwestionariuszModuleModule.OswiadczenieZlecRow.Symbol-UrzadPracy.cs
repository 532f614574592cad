/*
 * Holds a generated, typed row over the OswiadczenieZlec record: a worker's personal, tax,
 * health-fund and disability data, plus the questionnaire's definition, workflow, status and
 * comments. Each getter loads the backing @record on first use and reads a field from it. Each
 * setter runs the same pipeline in a fixed order: the schema's BeforeEdit hook may replace the
 * value, then trimming and validation, then GetEdit, then the record write, then verifier
 * registration or key resync while the row is not Detached, and finally the AfterEdit hook. An
 * exception at any step leaves the AfterEdit hook unrun. Definicja and Pracownik have no setters
 * and are written only by the creating constructor.
 */
namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Provides a schema for <see cref="KwestionariuszModuleModule"/> and its related DataSlots.
    /// </summary>
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {
        /// <summary>
        /// Provides a typed access to <see cref="Model.OswiadczenieZlec"/> guided row.
        /// </summary>
        public abstract partial class OswiadczenieZlecRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
        {
            /// <summary>
            /// Links the two composite sub-objects, created by their property initializers, back to
            /// this row under their property names. Both constructors call it before touching the
            /// record, so the sub-objects are attached before any field is read or written.
            /// </summary>
            void initializer()
            {
                this.Numer.AssignParent(this, "Numer");
                this.Obywatelstwo.AssignParent(this, "Obywatelstwo");
            }

            /// <summary>
            /// Informacje o numerze kwestionariusza.
            /// </summary>
            [System.ComponentModel.Description("Informacje o numerze kwestionariusza")]
            [System.ComponentModel.Category("Ogólne")]
            public Soneta.Core.NumerDokumentu Numer { get; } = new Soneta.Core.NumerDokumentu();

            /// <summary>
            /// Tak jak na arkuszu osobowym. Jeżeli posiadam obywatelstwo polskie i inne obywatelstwo - podaję jako pierwsze obywatelstwo polskie.
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Obywatelstwo")]
            public ObywatelstwoQuest Obywatelstwo { get; } = new ObywatelstwoQuest();

            #region Initializers
            /// <summary>
            /// Creator constructor used only to create memory instances by Soneta.Business Runtime.
            /// </summary>
            /// <param name="creator">Class that invokes this constructor</param>
            protected OswiadczenieZlecRow(Soneta.Business.RowCreator creator) : base(false)
            {
                // Runtime path for in-memory instances: it only attaches the sub-objects and loads
                // no record, so the first property access loads @record lazily.
                this.initializer();
            }

            /// <summary>
            /// Constructor used to create new instance of <see cref="OswiadczenieZlec"/>.
            /// </summary>
            protected OswiadczenieZlecRow(dorbenor.kwestionariusze.Model.DefKwestionariusza definicja, [Soneta.Business.RequiredAttribute()] Soneta.Kadry.Pracownik pracownik) : base(true)
            {
                // The worker is checked before anything else, so a null worker throws
                // RequiredException before the sub-objects are linked or a record is loaded.
                // Definicja has no such check and may be stored as null.
                if (pracownik == null)
                    throw new Soneta.Business.RequiredException(this, "Pracownik");
                this.initializer();
                // The record must exist before the next two lines, because they write Definicja
                // and Pracownik straight into @record; neither property has a setter, so this
                // constructor is the only place in this class that sets them, and no BeforeEdit or
                // AfterEdit hook runs for them.
                this.GetRecord();
                this.@record.Definicja = definicja;
                this.@record.Pracownik = pracownik;
            }
            #endregion

            #region Protected Properties
            /// <summary>
            /// Primary parent of the row.
            /// </summary>
            protected override Soneta.Business.Row PrimaryRow
            {
                // Returning null tells the base class that this row has no primary parent row.
                get
                {
                    return null;
                }
            }
            #endregion

            #region Properties with Records fields
            /// <summary>
            /// Informacje na temat symbolu kwestionariusza.
            /// </summary>
            /// <value>Maximum length of a value: 10.</value>
            [Soneta.Types.MaxLengthAttribute(10)]
            public string Symbol
            {
                // Every getter in this class uses this pattern: @record is loaded on first read,
                // so a row built by the creator constructor still returns stored values without
                // any explicit load.
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Symbol;
                }
                set
                {
                    // The BeforeEdit hook gets the value by ref and runs before trimming and
                    // validation, so whatever it substitutes is what gets trimmed, checked and
                    // stored. If no handler is assigned, the null-conditional call does nothing.
                    // The cast assumes this instance is an OswiadczenieZlec.
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.SymbolBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // Only trailing whitespace is removed: "AB12  " becomes "AB12" (length 4)
                    // before the length test, while "  AB12" keeps its leading spaces and counts
                    // as 6 characters. Null passes through unchanged and is stored as null.
                    if (value != null)
                        value = value.TrimEnd();
                    // Here the limit comes from the SymbolLength member, as for the other fields.
                    // It must agree with the MaxLength attribute on the property.
                    if (value != null && value.Length > SymbolLength)
                        throw new Soneta.Business.ValueToLongException(this, "Symbol", SymbolLength);
                    // Validation runs before this call, so a rejected value throws without
                    // starting an edit. The first argument says whether the record is still
                    // unloaded; the record is written directly afterwards, so this relies on
                    // GetEdit leaving @record loaded and editable.
                    base.GetEdit(this.@record == null, false);
                    this.@record.Symbol = value;
                    // Runs only after the value has been stored. Any exception earlier in the
                    // setter skips it.
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.SymbolAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Określa date dodania
            /// </summary>
            /// <value>Default value: <see cref="Soneta.Types.Date.MinValue"/> (empty date). <remarks>This property is required.</remarks></value>
            [System.ComponentModel.Description("Określa date dodania")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data dodania")]
            [Soneta.Business.RequiredAttribute()]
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
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.DataBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // The empty date counts as missing, so Date.MinValue throws RequiredException
                    // before GetEdit and the stored date stays unchanged. Any other date is
                    // accepted here. Further checks are left to the verifier queued below.
                    if (value == Soneta.Types.Date.MinValue)
                        throw new Soneta.Business.RequiredException(this, "Data");
                    base.GetEdit(this.@record == null, false);
                    this.@record.Data = value;
                    // Verifiers are queued on the session only when State is not Detached. A
                    // detached row gets its Data written, but no DataVeryfik is registered for
                    // that edit.
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataVeryfik((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.DataAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Definicja kwestionariusza powiązana z kwestionariuszem
            /// </summary>
            [System.ComponentModel.Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Definicja kwestionariusza")]
            public dorbenor.kwestionariusze.Model.DefKwestionariusza Definicja
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    // The stored reference field is passed by ref to GetRowReference, and the
                    // returned row is cast to DefKwestionariusza. A mismatched row type would make
                    // the cast throw.
                    return (dorbenor.kwestionariusze.Model.DefKwestionariusza)this.GetRowReference(ref this.@record.Definicja);
                }
            }

            /// <summary>
            /// Określa pracownika który zkłada kwestionariusz
            /// </summary>
            [System.ComponentModel.Description("Określa pracownika który zkłada kwestionariusz")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Pracownik")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Kadry.Pracownik Pracownik
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    // Read-only here: the worker is fixed by the constructor, and this getter only
                    // resolves the stored reference and casts it to Pracownik.
                    return (Soneta.Kadry.Pracownik)this.GetRowReference(ref this.@record.Pracownik);
                }
            }

            /// <summary>
            /// Określa proces workflow który obsługuje kwestionariusz
            /// </summary>
            /// <remarks>This property is required.</remarks>
            [System.ComponentModel.Description("Określa proces workflow który obsługuje kwestionariusz")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("WFWorkflow")]
            [Soneta.Business.RequiredAttribute()]
            public virtual Soneta.Workflow.WFWorkflow WFWorkflow
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return (Soneta.Workflow.WFWorkflow)this.GetRowReference(ref this.@record.WFWorkflow);
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.WFWorkflowBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // Unlike the string setters, this setter calls GetEdit before the null test,
                    // so a null workflow is rejected with RequiredException only after the edit
                    // has been requested.
                    base.GetEdit(this.@record == null, false);
                    if (value == null)
                        throw new Soneta.Business.RequiredException(this, "WFWorkflow");
                    this.@record.WFWorkflow = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                    {
                        // Changing the workflow reference means the row's entries under three
                        // module key infos named after WFWorkflow must be resynced, so lookups
                        // through those keys see the new value. This happens only for rows that
                        // are not Detached.
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczenieZlecWFWorkflow);
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczenieZlecWgPracownikWfWorkflow);
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczenieZlecWgPracownikDefinicjaWfWorkflow);
                    }
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.WFWorkflowAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Określa aktualny status kwestionariusza
            /// </summary>
            [System.ComponentModel.Description("Określa aktualny status kwestionariusza")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Status")]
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
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StatusKwestionariuszaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // No validation is applied: any StatusKwestionariusza value the BeforeEdit
                    // hook leaves is stored as is, and no verifier or key resync follows.
                    base.GetEdit(this.@record == null, false);
                    this.@record.StatusKwestionariusza = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StatusKwestionariuszaAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Określa przyczynę aktualizacji danych
            /// </summary>
            /// <remarks>This property is required.</remarks>
            [System.ComponentModel.Description("Określa przyczynę aktualizacji danych")]
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Przyczyna aktualizacji danych")]
            [Soneta.Business.RequiredAttribute()]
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
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PrzyczynaAktBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // Null is rejected after GetEdit, as in the WFWorkflow setter. A non-null
                    // reason is stored and then resynced under the single PrzyczynaAkt key info.
                    if (value == null)
                        throw new Soneta.Business.RequiredException(this, "PrzyczynaAkt");
                    this.@record.PrzyczynaAkt = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoOswiadczenieZlecPrzyczynaAkt);
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PrzyczynaAktAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Można dodać jeden komentarz. Aktualny jest tylko ostatni komentarz dodany przez różnych użytkowników.
            /// </summary>
            /// <value>An action that causes a memo application: <see cref="Soneta.Business.CommandAction"/> .</value>
            /// <remarks>This property is a memo.</remarks>
            public Soneta.Business.MemoText Komentarz
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    // The memo object is created on first read and stored in the record, so later
                    // reads return that same MemoText instead of creating a new one each time.
                    if (this.@record.Komentarz == null)
                        this.@record.Komentarz = this.CreateMemoText("Komentarz");
                    return this.@record.Komentarz;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.KomentarzBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // The setter stores whatever MemoText it receives, including null. A null
                    // stored here is replaced by a fresh memo on the next read of the getter.
                    this.@record.Komentarz = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.KomentarzAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Komentarze są dodawane kaskadowo - za każdym razem pojawia się okno, w którym można dodać kolejny komentarz. W tej części znajdują się wszystkie komentarze wraz z autorem i datą.
            /// </summary>
            /// <value>An action that causes a memo application: <see cref="Soneta.Business.CommandAction"/> .</value>
            /// <remarks>This property is a memo.</remarks>
            [Soneta.Types.CaptionAttribute("Komentarz")]
            public Soneta.Business.MemoText HistoriaKomentarzy
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    // Same lazy creation as Komentarz, but under the memo name
                    // "HistoriaKomentarzy", so the two memos are created as separate MemoText
                    // objects.
                    if (this.@record.HistoriaKomentarzy == null)
                        this.@record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                    return this.@record.HistoriaKomentarzy;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.HistoriaKomentarzyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // Performs no validation or verifier registration; only the hooks wrap the
                    // plain assignment.
                    this.@record.HistoriaKomentarzy = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.HistoriaKomentarzyAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Imię (imiona).
            /// </summary>
            /// <value>Maximum length of a value: 30. <remarks>This property is required.</remarks></value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Imię (imiona)")]
            [Soneta.Types.MaxLengthAttribute(30)]
            [Soneta.Business.RequiredAttribute()]
            public string Imie
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Imie;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.ImieBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Trimming runs before this test, so whitespace-only input is treated as
                    // missing: "   " becomes "" and throws RequiredException. "Jan  " becomes
                    // "Jan" (length 3) and goes on to the length check.
                    if (string.IsNullOrEmpty(value))
                        throw new Soneta.Business.RequiredException(this, "Imie");
                    // The limit of 30 comes from ImieLength and must match the MaxLength attribute.
                    if (value.Length > ImieLength)
                        throw new Soneta.Business.ValueToLongException(this, "Imie", ImieLength);
                    base.GetEdit(this.@record == null, false);
                    // A name that passes both checks is stored trimmed. No verifier is queued for
                    // Imie, so this setter performs no further check of the value.
                    this.@record.Imie = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.ImieAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Drugie imię (nieobowiązkowe).
            /// </summary>
            /// <value>Maximum length of a value: 30.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("")]
            [Soneta.Types.MaxLengthAttribute(30)]
            public string DrugieImie
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.DrugieImie;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.DrugieImieBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // Optional field: unlike Imie, an empty string is not rejected, and after
                    // trimming only the DrugieImieLength limit is enforced. "Anna " is stored as
                    // "Anna".
                    if (value != null)
                        value = value.TrimEnd();
                    if (value.Length > DrugieImieLength)
                        throw new Soneta.Business.ValueToLongException(this, "DrugieImie", DrugieImieLength);
                    base.GetEdit(this.@record == null, false);
                    // The trimmed value is stored without any verifier. The Caption attribute on
                    // this property is an empty string.
                    this.@record.DrugieImie = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.DrugieImieAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Tak jak podano w dowodzie osobistym
            /// </summary>
            /// <value>Maximum length of a value: 81. <remarks>This property is required.</remarks></value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Nazwisko")]
            [Soneta.Types.MaxLengthAttribute(81)]
            [Soneta.Business.RequiredAttribute()]
            public string Nazwisko
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Nazwisko;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NazwiskoBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Required like Imie: the value is trimmed first, so "Kowalski " is stored as
                    // "Kowalski", while "" or "  " throws RequiredException before the
                    // NazwiskoLength limit is checked.
                    if (string.IsNullOrEmpty(value))
                        throw new Soneta.Business.RequiredException(this, "Nazwisko");
                    if (value.Length > NazwiskoLength)
                        throw new Soneta.Business.ValueToLongException(this, "Nazwisko", NazwiskoLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.Nazwisko = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NazwiskoAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Jako data urodzenia proszę wpisać datę podaną w dowodzie osobistym.
            /// </summary>
            /// <value>Default value: <see cref="Soneta.Types.Date.MinValue"/> (empty date).</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Data urodzenia")]
            public Soneta.Types.Date Urodzony
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Urodzony;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.UrodzonyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // No required or range check: any date, including Date.MinValue, is written.
                    // Checks on the date happen only through the verifiers queued below.
                    base.GetEdit(this.@record == null, false);
                    this.@record.Urodzony = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                    {
                        // Two verifiers are queued for a non-detached row. KwestPeselDataVerifier
                        // is also queued by the PESEL setter, so editing either the birth date or
                        // PESEL registers it.
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselDataVerifier((OswiadczenieZlec)this));
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.UrodzonyVeryfik((OswiadczenieZlec)this));
                    }
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.UrodzonyAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Proszę podać miejsce urodzenia travej, jak w dowodzie osobistym. Jeżeli pochodzi Pani/Pan z miasta jest to maksymalnie 26 znaków (wraz ze spacjami między słowami), w odroznieniu od dowodu używajmy polskich znaków. Przykład: Świnoujście. Jeżeli miejsce urodzenia jest inne niż miasto, to proszę podać najpierw miasto a potem region. Przykład: Warszawa - woj. Mazowieckie.
            /// </summary>
            /// <value>Maximum length of a value: 26.</value>
            [System.ComponentModel.Category("ogolne")]
            [Soneta.Types.CaptionAttribute("Miejsce urodzenia (miejscowość)")]
            [Soneta.Types.MaxLengthAttribute(26)]
            public string MiejsceUrodzenia
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.MiejsceUrodzenia;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.MiejsceUrodzeniaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Trimmed length is compared with MiejsceUrodzeniaLength. With the limit of 26
                    // shown in the MaxLength attribute, a 26-character place name plus trailing
                    // spaces is accepted after trimming, but 27 real characters throw
                    // ValueToLongException.
                    if (value.Length > MiejsceUrodzeniaLength)
                        throw new Soneta.Business.ValueToLongException(this, "MiejsceUrodzenia", MiejsceUrodzeniaLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.MiejsceUrodzenia = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.MiejsceUrodzeniaAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// PESEL
            /// </summary>
            /// <value>Maximum length of a value: 11.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("PESEL")]
            [Soneta.Types.MaxLengthAttribute(11)]
            public string PESEL
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.PESEL;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PESELBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    // Trailing spaces are trimmed before the PESELLength check. If that limit is
                    // 11, as the MaxLength attribute states, an 11-digit value followed by spaces
                    // is accepted, while 12 characters throw ValueToLongException.
                    if (value != null)
                        value = value.TrimEnd();
                    if (value.Length > PESELLength)
                        throw new Soneta.Business.ValueToLongException(this, "PESEL", PESELLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.PESEL = value;
                    // Three verifiers are queued for a non-detached row, in this order. This
                    // setter checks only the length of the number; any other checks on it come
                    // from these verifiers.
                    if (this.State != Soneta.Business.RowState.Detached)
                    {
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.InnyPeselVeryfik((OswiadczenieZlec)this));
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselVerifier((OswiadczenieZlec)this));
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.KwestPeselDataVerifier((OswiadczenieZlec)this));
                    }
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PESELAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu
            /// </summary>
            /// <value>Default value: <see langword="null"/> (empty reference).</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
            public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.InnyTypDok;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.InnyTypDokBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // The document-kind code is stored as given, including null. This setter
                    // registers no verifier, so its consistency with NumerInnyDok is checked only
                    // through the InnyNrVerifier queued when the number is edited.
                    this.@record.InnyTypDok = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.InnyTypDokAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Numer innego dokumentu
            /// </summary>
            /// <value>Maximum length of a value: 50.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Numer innego dokumentu")]
            [Soneta.Types.MaxLengthAttribute(50)]
            public string NumerInnyDok
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.NumerInnyDok;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NumerInnyDokBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Trimmed length is compared with NumerInnyDokLength. An empty string passes,
                    // since the field is not required.
                    if (value.Length > NumerInnyDokLength)
                        throw new Soneta.Business.ValueToLongException(this, "NumerInnyDok", NumerInnyDokLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.NumerInnyDok = value;
                    // InnyNrVerifier is queued only for non-detached rows, after the number has
                    // been stored.
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.InnyNrVerifier((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NumerInnyDokAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Nie ma wymogu składania wniosku o przyznanie N-boIru do PESEL-a. Nowa strona GUS umożliwia samodzielne nadanie N-boIru do PESEL on-line. Dla mnie będzie to cenownik na Zamianę na PITa 24 zł.
            /// </summary>
            /// <value>Default value: <see langword="false"/>.</value>
            [System.ComponentModel.Category("Ogólne")]
            public bool ZamiNaPITa
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.ZamiNaPITa;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.ZamiNaPITaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // A plain flag write between the two hooks. This setter has no validation and
                    // queues no verifier.
                    this.@record.ZamiNaPITa = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.ZamiNaPITaAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Tak jak podano w dowodzie osobistym
            /// </summary>
            /// <value>Maximum length of a value: 81.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Nazwisko rodowe")]
            [Soneta.Types.MaxLengthAttribute(81)]
            public string NazwiskoRod
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.NazwiskoRod;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NazwiskoRodBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Same trim-then-length pattern as Nazwisko, but without the required check,
                    // so an empty maiden name is accepted and stored.
                    if (value.Length > NazwiskoRodLength)
                        throw new Soneta.Business.ValueToLongException(this, "NazwiskoRod", NazwiskoRodLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.NazwiskoRod = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NazwiskoRodAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Płeć
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Płeć")]
            public Soneta.Kadry.PłećOsoby Plec
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Plec;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PlecBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // The enum value is stored without any range check or verifier.
                    this.@record.Plec = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.PlecAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Jeśli jestem uczniem/studentem do 26 r.ż. to posiadam prawo do ulgi i wówczas nie trzeba składać dodatkowo Oświadczenia uprawniającego do ulgi PIT.
            /// </summary>
            /// <value>Default value: <see langword="false"/>.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Jestem uczniem/studente do 26 roku życia - należy zaznaczyć właściwie")]
            public bool Student
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.Student;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StudentBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // A plain flag write. Nothing in this setter ties it to Urodzony or any age
                    // check.
                    this.@record.Student = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StudentAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// podać według ELUS tylko cyfrową część numeru
            /// </summary>
            /// <value>Maximum length of a value: 7.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Narodowy Fundusz Zdrowia")]
            [Soneta.Types.MaxLengthAttribute(7)]
            public string NFZ
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.NFZ;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NFZBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    if (value != null)
                        value = value.TrimEnd();
                    // Trimmed length is compared with NFZLength. The value itself is not checked
                    // here; that is left to NFZVeryfik, queued below for non-detached rows.
                    if (value.Length > NFZLength)
                        throw new Soneta.Business.ValueToLongException(this, "NFZ", NFZLength);
                    base.GetEdit(this.@record == null, false);
                    this.@record.NFZ = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NFZVeryfik((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.NFZAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Stopień niepełnosprawności - zaznaczyć właściwy.
            /// </summary>
            /// <value>Default value: <see langword="null"/> (empty reference).</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Stopień niepełnosprawności - zaznaczyć właściwy")]
            public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.StNiepl;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StNieplBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // Both this setter and the OkresStNiepl setter queue OkresStNieplVerifier, so
                    // the degree and its period are checked together whichever of the two is
                    // edited.
                    this.@record.StNiepl = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.OkresStNieplVerifier((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.StNieplAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Okres, na jaki orzeczony został stopień niepełnosprawności.
            /// </summary>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Okres, na jaki orzeczony zosta stopień niepełnosprawności")]
            public Soneta.Types.FromTo OkresStNiepl
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.OkresStNiepl;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.OkresStNieplBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // The FromTo period is stored as given, with no check of its bounds in this
                    // setter. The bounds are checked only through the verifier queued next, for
                    // non-detached rows.
                    this.@record.OkresStNiepl = value;
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.OkresStNieplVerifier((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.OkresStNieplAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Jw. emerytura lub renta.
            /// </summary>
            /// <value>Default value: <see langword="null"/> (empty reference).</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Ustalone prawo do emerytury lub renty")]
            public Soneta.Kadry.KodPrawaEmRent EmertRenta
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.EmertRenta;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.EmertRentaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    // The pension or disability-benefit code is stored as given, including null,
                    // with no verifier.
                    this.@record.EmertRenta = value;
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.EmertRentaAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }

            /// <summary>
            /// Informacja jednokrotna. obligatoryjna tylko dla NFZ Zaznaczyc jeśli byłem/am zarejestrowany w Urzędzie Pracy jako bezrobotny
            /// </summary>
            /// <value>Default value: <see langword="false"/>.</value>
            [System.ComponentModel.Category("Ogólne")]
            [Soneta.Types.CaptionAttribute("Byłem/am zarejestrowany w Urzędzie Pracy jako bezrobotny")]
            public bool UrzadPracy
            {
                get
                {
                    if (this.@record == null)
                        this.GetRecord();
                    return this.@record.UrzadPracy;
                }
                set
                {
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.UrzadPracyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
                    base.GetEdit(this.@record == null, false);
                    this.@record.UrzadPracy = value;
                    // UrzadPracyVeryfik is queued for non-detached rows whichever value is set,
                    // true or false, so the flag is checked each time it is written.
                    if (this.State != Soneta.Business.RowState.Detached)
                        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.UrzadPracyVeryfik((OswiadczenieZlec)this));
                    KwestionariuszModuleModule.OswiadczenieZlecSchema.UrzadPracyAfterEdit?.Invoke((OswiadczenieZlec)this);
                }
            }
            #endregion
        }
    }
}
