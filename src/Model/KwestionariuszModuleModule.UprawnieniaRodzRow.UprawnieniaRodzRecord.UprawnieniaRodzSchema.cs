/*
 * Defines the row, the record and the static hook registry for a parent employee's statement,
 * which is stored in the UprawnieRodz table. UprawnieniaRodzRow exposes the record's fields as
 * properties. Its getters load the record lazily. Its setters run a static BeforeEdit hook that
 * may change the value, open the row for editing and store the value. When the row is attached,
 * they also re-sync keys or queue session verifiers, and then they run an AfterEdit hook.
 * UprawnieniaRodzRecord holds the raw column values, reads them in a fixed order from a
 * RecordReader and deep-copies its owned parts in Clone. UprawnieniaRodzSchema keeps the multicast
 * delegates the row invokes, so every row of this type shares one set of handlers.
 */
namespace dorbenor.kwestionariusze.Model;

using System;
using System.ComponentModel;
using Soneta.Core;
using Soneta.Types;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Workflow;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Verifier;


/// <summary>
/// Moduł KwestionariuszModuleModule
/// 
/// </summary>
public partial class KwestionariuszModuleModule : Module
{
    /// <summary>
    /// Wiersz obiektu handlowego: Oświadczenie pracownika będącego rodzicem
    /// Na podstawie tabeli: <see cref="Model.UprawnieRodz"/>
    /// </summary>
    public abstract partial class UprawnieniaRodzRow : GuidedRow, IRowInvoker
    {
        /// <summary>
        /// Określa proces workflow który obsługuje kwestionariusz
        /// </summary>
        [RequiredAttribute]
        [Caption("WFWorkflow")]
        [Category("Ogólne")]
        [Description("Określa proces workflow który obsługuje kwestionariusz")]
        public virtual WFWorkflow WFWorkflow
        {
            // Every getter in this class first loads the record when it is still null, so a
            // property can be read on a row whose record has not been fetched yet.
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                // The record keeps the reference as an IRow. GetRowReference resolves it through
                // the ref field, and the result is cast to WFWorkflow.
                return (WFWorkflow)this.GetRowReference(ref this.record.WFWorkflow);
            }
            set {
                // The hook takes value by ref, so a handler can replace the workflow before any
                // check runs. A handler that throws stops the set before the row is opened for
                // editing, and nothing is stored.
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.WFWorkflowBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                // Opens the row for editing. The first argument tells it whether the record still
                // has to be loaded.
                this.GetEdit(this.record == null, false);
                // The null check runs after the BeforeEdit hook, so a null coming from the caller
                // or from a hook raises RequiredException, and the record keeps its previous
                // workflow.
                if(value == null) {
                    throw new RequiredException(this, "WFWorkflow");
                }

                this.record.WFWorkflow = value;
                // A detached row is not in the table yet, so there is nothing to re-sync. For an
                // attached row, each of the three keys that carry WFWorkflow is re-synced so none
                // keeps the old reference.
                if((this.State != RowState.Detached)) {
                    this.ResyncSet(keyInfoUprawnieniaRodzWFWorkflow);
                    this.ResyncSet(keyInfoUprawnieniaRodzWgPracownikWfWorkflow);
                    this.ResyncSet(keyInfoUprawnieniaRodzWgPracownikDefinicjaWfWorkflow);
                }
                // Runs only after the value is stored and the keys are re-synced, so handlers see
                // the final state.
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.WFWorkflowAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Określa aktualny status kwestionariusza
        /// </summary>
        [Caption("Status")]
        [Category("Ogólne")]
        [Description("Określa aktualny status kwestionariusza")]
        public StatusKwestionariusza StatusKwestionariusza
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.StatusKwestionariusza;
            }
            set {
                // Status has no required check, no key re-sync and no verifiers. Unlike WFWorkflow
                // and PrzyczynaAkt, this property is not virtual, so subclasses cannot override
                // it.
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.StatusKwestionariuszaBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.StatusKwestionariusza = value;
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.StatusKwestionariuszaAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Określa przyczynę aktualizacji danych
        /// </summary>
        [Caption("Przyczyna aktualizacji danych")]
        [Category("Ogólne")]
        [Description("Określa przyczynę aktualizacji danych")]
        public virtual PrzyczynaAkt PrzyczynaAkt
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return (PrzyczynaAkt)this.GetRowReference(ref this.record.PrzyczynaAkt);
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.PrzyczynaAktBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                // Null is accepted here: PrzyczynaAkt is not marked required, so clearing the
                // reason simply stores null.
                this.record.PrzyczynaAkt = value;
                if((this.State != RowState.Detached)) {
                    // Only the single key that carries PrzyczynaAkt needs re-syncing.
                    this.ResyncSet(keyInfoUprawnieniaRodzPrzyczynaAkt);
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.PrzyczynaAktAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Komentarz aktualizacji
        /// </summary>
        public MemoText Komentarz
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                // Load never reads Komentarz, so after loading it is null. The first read creates
                // the memo and writes it into the record, without calling GetEdit.
                if(this.record.Komentarz == null) {
                    this.record.Komentarz = this.CreateMemoText("Komentarz");
                }

                return this.record.Komentarz;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.KomentarzBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                // Stores the given memo object itself; a separate copy is made only when the
                // record is cloned.
                this.record.Komentarz = value;
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.KomentarzAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Historia komentarzy
        /// </summary>
        [Caption("Komentarz")]
        public MemoText HistoriaKomentarzy
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                if(this.record.HistoriaKomentarzy == null) {
                    // Same lazy creation as Komentarz, but under this field's own name.
                    this.record.HistoriaKomentarzy = this.CreateMemoText("HistoriaKomentarzy");
                }

                return this.record.HistoriaKomentarzy;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.HistoriaKomentarzyBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.HistoriaKomentarzy = value;
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.HistoriaKomentarzyAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Data urodzenia dziecka
        /// </summary>
        [Category("Ogólne")]
        public Date DataUrDziecka
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.DataUrDziecka;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.DataUrDzieckaBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.DataUrDziecka = value;
                // Verifiers are queued on the session only for attached rows. Three different
                // verifiers check this date, and every edit adds a new instance of each.
                if((this.State != RowState.Detached)) {
                    this.Session.Verifiers.Add(new DataUrDzieckaVeryfik(((UprawnieniaRodz)(this))));
                    this.Session.Verifiers.Add(new DataUrodzeniaDzieckaIsFutureVerifier(((UprawnieniaRodz)(this))));
                    this.Session.Verifiers.Add(new DataUrodzeniaDzieckaIsEmptyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.DataUrDzieckaAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Czy wyrażasz zgodę na pracę powyżej 8 godzin na dobę (dotyczy systemu równoważnego czasu pracy, systemu skróconego tygodnia pracy, systemu pracy weekendowej) w dniach przedłużonego dziennego wymiaru czasu pracy (art. 148 pkt 3 K.p.),
        /// </summary>
        [Category("Ogólne")]
        [Caption(@"Czy wyrażasz zgodę na pracę powyżej 8 godzin na dobę (dotyczy systemu równoważnego czasu pracy, systemu skróconego tygodnia pracy, systemu pracy weekendowej) w dniach przedłużonego dziennego wymiaru czasu pracy (art. 148 pkt 3 K.p.),")]
        public TypZgody ZgodaPowyzej8h
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.ZgodaPowyzej8h;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaPowyzej8hBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.ZgodaPowyzej8h = value;
                if((this.State != RowState.Detached)) {
                    // All five consent properties add the same UzupelnioneZgodyVerifier type,
                    // handing the session a new instance on each edit, so the check covers the
                    // consents as a set rather than one field.
                    this.Session.Verifiers.Add(new UzupelnioneZgodyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaPowyzej8hAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Czy wyrażasz zgodę na pracę w systemie przerywanego czasu pracy (art.139 § 2 K.p.),
        /// </summary>
        [Category("Ogólne")]
        [Caption("Czy wyrażasz zgodę na pracę w systemie przerywanego czasu pracy (art.139 § 2 K.p.),")]
        public TypZgody ZgodaSysPrzerw
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.ZgodaSysPrzerw;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaSysPrzerwBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.ZgodaSysPrzerw = value;
                if((this.State != RowState.Detached)) {
                    // Same shared consent verifier as ZgodaPowyzej8h.
                    this.Session.Verifiers.Add(new UzupelnioneZgodyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaSysPrzerwAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Czy wyrażasz zgodę na pracę w godzinach nadliczbowych (art. 178 § 2 K.p.), 
        /// </summary>
        [Category("Ogólne")]
        [Caption("Czy wyrażasz zgodę na pracę w godzinach nadliczbowych (art. 178 § 2 K.p.), ")]
        public TypZgody ZgodaNadgodziny
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.ZgodaNadgodziny;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaNadgodzinyBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.ZgodaNadgodziny = value;
                if((this.State != RowState.Detached)) {
                    // Same shared consent verifier as the other consent properties.
                    this.Session.Verifiers.Add(new UzupelnioneZgodyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaNadgodzinyAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Czy wyrażasz zgodę na pracę w porze nocnej (art. 178 § 2 K.p.),
        /// </summary>
        [Category("Ogólne")]
        [Caption("Czy wyrażasz zgodę na pracę w porze nocnej (art. 178 § 2 K.p.),")]
        public TypZgody ZgodaPoraNocna
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.ZgodaPoraNocna;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaPoraNocnaBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.ZgodaPoraNocna = value;
                if((this.State != RowState.Detached)) {
                    this.Session.Verifiers.Add(new UzupelnioneZgodyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaPoraNocnaAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Czy wyrażasz zgodę na delegowanie poza stałe miejsce pracy (art. 178 § 2 K.p.)
        /// </summary>
        [Category("Ogólne")]
        [Caption("Czy wyrażasz zgodę na delegowanie poza stałe miejsce pracy (art. 178 § 2 K.p.)")]
        public TypZgody ZgodaDelegacja
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.ZgodaDelegacja;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaDelegacjaBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.ZgodaDelegacja = value;
                if((this.State != RowState.Detached)) {
                    this.Session.Verifiers.Add(new UzupelnioneZgodyVerifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.ZgodaDelegacjaAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        /// <summary>
        /// Data Do obowiązywania oświadczenia
        /// </summary>
        [Category("Ogólne")]
        [Caption("Data Do obowiązywania oświadczenia")]
        public Date DataDoObowiazywaniaSwiadczenia
        {
            get {
                if (this.record == null) {
                    this.GetRecord();
                }

                return this.record.DataDoObowiazywaniaSwiadczenia;
            }
            set {
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.DataDoObowiazywaniaSwiadczeniaBeforeEdit?.Invoke(((UprawnieniaRodz)(this)), ref value);
                this.GetEdit(this.record == null, false);
                this.record.DataDoObowiazywaniaSwiadczenia = value;
                if((this.State != RowState.Detached)) {
                    // Two verifiers cover this date, one for its value and one for emptiness. As
                    // with the birth date, they are queued only once the row is attached.
                    this.Session.Verifiers.Add(new DataDoObowiazywaniaSwiadczeniaU4Verifier(((UprawnieniaRodz)(this))));
                    this.Session.Verifiers.Add(new IsEmptyDataDoObowiazywaniaSwiadczeniaU4Verifier(((UprawnieniaRodz)(this))));
                }
                Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.DataDoObowiazywaniaSwiadczeniaAfterEdit?.Invoke(((UprawnieniaRodz)(this)));
            }
        }

        [Browsable(false)]
        public UprawnieRodz Table
        {
            get {
                // Narrows the base table to UprawnieRodz. The explicit cast throws
                // InvalidCastException if the row sits in a table of another type.
                return ((UprawnieRodz)(base.Table));
            }
        }

        [Browsable(false)]
        public KwestionariuszModuleModule Module
        {
            get {
                // The module is reached through the table, so this getter needs the row to have a
                // table.
                return this.Table.Module;
            }
        }

        protected override Soneta.Business.App.TableInfo TableInfo
        {
            get {
                // Supplies the UprawnieRodz table info that the base class uses for this row.
                return UprawnieRodzTableInfo;
            }
        }

        public sealed override AccessRights GetObjectRight()
        {
            // Rights are first computed by CalcObjectRight. The OnCalcObjectRight hook can then
            // replace them by ref. The method is sealed, so subclasses cannot override it and can
            // only act through the hook or the calculation.
            AccessRights ret = this.CalcObjectRight();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnCalcObjectRight?.Invoke(((UprawnieniaRodz)(this)), ref ret);
            return ret;
        }

        protected sealed override AccessRights GetParentsObjectRight()
        {
            // Same pattern as GetObjectRight, but for the rights derived from parent rows.
            AccessRights ret = this.CalcParentsObjectRight();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnCalcParentsObjectRight?.Invoke(((UprawnieniaRodz)(this)), ref ret);
            return ret;
        }

        protected override bool CalcReadOnly()
        {
            // Starts from false and never consults a base calculation, so the row becomes
            // read-only only when an OnCalcReadOnly handler sets ret to true.
            bool ret = false;
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnCalcReadOnly?.Invoke(((UprawnieniaRodz)(this)), ref ret);
            return ret;
        }

        protected override void OnAdded()
        {
            // The base runs first, then the required checks for Data and WFWorkflow are queued.
            // This happens only when a row is added, not when an existing row is loaded.
            base.OnAdded();
            this.Session.Verifiers.Add(new DataRequiredVerifier(this));
            this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnAdded?.Invoke(((UprawnieniaRodz)(this)));
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Every lifecycle override below follows the same order: base method first, then the
            // matching schema hook with this row.
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnLoaded?.Invoke(((UprawnieniaRodz)(this)));
        }

        protected override void OnEditing()
        {
            base.OnEditing();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnEditing?.Invoke(((UprawnieniaRodz)(this)));
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnDeleting?.Invoke(((UprawnieniaRodz)(this)));
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnDeleted?.Invoke(((UprawnieniaRodz)(this)));
        }

        protected override void OnRepacked()
        {
            base.OnRepacked();
            Model.KwestionariuszModuleModule.UprawnieniaRodzSchema.OnRepacked?.Invoke(((UprawnieniaRodz)(this)));
        }

        void IRowInvoker.Invoke(Action<RowBase> invoker)
        {
            // Hands the invoker the Numer member instead of this row, so the action runs against
            // the document number part.
            invoker(this.Numer);
        }

        /// <summary>
        /// Required check on Data: a value equal to Date.MinValue counts as missing.
        /// </summary>
        private class DataRequiredVerifier : Soneta.Business.RequiredVerifier
        {
            internal DataRequiredVerifier(IRow row) : 
                    base(row, "Data")
            {
            }
            protected override bool IsValid()
            {
                return (((KwestionariuszModuleModule.UprawnieniaRodzRow)(this.Row)).Data != Date.MinValue);
            }
        }

        private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier
        {
            internal WFWorkflowRequiredVerifier(IRow row) : 
                    base(row, "WFWorkflow")
            {
            }
            protected override bool IsValid()
            {
                // Reads through the row's WFWorkflow property, which loads the record when needed
                // and resolves the reference; null fails the check.
                return (((KwestionariuszModuleModule.UprawnieniaRodzRow)(this.Row)).WFWorkflow != null);
            }
        }
    }

    /// <summary>
    /// Record obiektu handlowego: Oświadczenie pracownika będącego rodzicem (<see cref="Model.KwestionariuszModuleModule.UprawnieniaRodzRow"/>).
    /// Na podstawie tabeli: <see cref="Model.UprawnieRodz"/>
    /// </summary>
    public sealed class UprawnieniaRodzRecord : GuidedRecord
    {
        [RequiredAttribute]
        public TypUprawnieniaRodz TypUprawnieniaRodz;

        [RequiredAttribute]
        public Date Data;

        /// <summary>
        /// Created eagerly because Load calls Numer.Load on this instance instead of assigning a
        /// new one, and Clone relies on it being non-null.
        /// </summary>
        public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();

        /// <summary>
        /// Defaults to an empty string, so a new record never holds null here. At most 10
        /// characters are allowed.
        /// </summary>
        [MaxLengthAttribute(10)]
        public string Symbol = "";

        [ParentTableAttribute("DefKwestionariusza")]
        public IRow Definicja;

        [ParentTableAttribute("Pracownik")]
        [RequiredAttribute]
        public IRow Pracownik;

        [ParentTableAttribute("WFWorkflow")]
        [RequiredAttribute]
        public IRow WFWorkflow;

        public StatusKwestionariusza StatusKwestionariusza;

        [ParentTableAttribute("PrzyczynaAkt")]
        public IRow PrzyczynaAkt;

        public MemoText Komentarz;

        public MemoText HistoriaKomentarzy;

        public Date DataUrDziecka;

        public TypZgody ZgodaPowyzej8h;

        public TypZgody ZgodaSysPrzerw;

        public TypZgody ZgodaNadgodziny;

        public TypZgody ZgodaPoraNocna;

        public TypZgody ZgodaDelegacja;

        public Date DataDoObowiazywaniaSwiadczenia;

        public override Record Clone()
        {
            // MemberwiseClone copies fields shallowly. Value fields are copied, while the IRow
            // references in the clone point to the same row objects as the original's.
            KwestionariuszModuleModule.UprawnieniaRodzRecord clone = ((KwestionariuszModuleModule.UprawnieniaRodzRecord)(base.MemberwiseClone()));
            // Numer is a separate sub-record, so it is cloned explicitly. Without this, the clone
            // and the original would share one number object.
            clone.Numer = ((Soneta.Core.CoreModule.NumerDokumentuRecord)(this.Numer.Clone()));
            // The memo fields stay null until a getter creates them, so each one is cloned only
            // when present; otherwise the clone keeps null too.
            if(this.Komentarz != null) {
                clone.Komentarz = this.Komentarz.Clone();
            }

            if(this.HistoriaKomentarzy != null) {
                clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
            }

            return clone;
        }

        public override void Load(RecordReader creator)
        {
            // Values are read strictly in storage order, which differs from the field declaration
            // order: Numer comes right after TypUprawnieniaRodz and before Symbol and Data.
            // Inserting or reordering a read shifts every later field.
            this.Guid = creator.Read_guid();
            // Enums are stored as ints and cast back. The cast does no validation, so an unknown
            // number becomes an undefined enum value.
            this.TypUprawnieniaRodz = ((TypUprawnieniaRodz)(creator.Read_int()));
            // Numer reads its own part of the stream from the same reader before Symbol is read.
            this.Numer.Load(creator);
            this.Symbol = creator.Read_string();
            this.Data = creator.Read_date();
            this.Definicja = creator.Read_Row("DefKwestionary");
            this.Pracownik = creator.Read_Row("Pracownicy");
            // Parent rows are read by table name and kept as IRow until a getter resolves them.
            this.WFWorkflow = creator.Read_Row("WFWorkflows");
            this.StatusKwestionariusza = ((StatusKwestionariusza)(creator.Read_int()));
            this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
            this.DataUrDziecka = creator.Read_date();
            this.ZgodaPowyzej8h = ((TypZgody)(creator.Read_int()));
            this.ZgodaSysPrzerw = ((TypZgody)(creator.Read_int()));
            this.ZgodaNadgodziny = ((TypZgody)(creator.Read_int()));
            this.ZgodaPoraNocna = ((TypZgody)(creator.Read_int()));
            this.ZgodaDelegacja = ((TypZgody)(creator.Read_int()));
            // Komentarz and HistoriaKomentarzy are not read here. They remain null until the row
            // getters create them.
            this.DataDoObowiazywaniaSwiadczenia = creator.Read_date();
        }
    }

    /// <summary>
    /// Shorthandy dla tabeli z dostępem przez rekord typu <see cref="Model.KwestionariuszModuleModule.UprawnieniaRodzRecord"/>.
    /// </summary>
    public static partial class UprawnieniaRodzSchema
    {
        /// <summary>
        /// Each hook is a static multicast delegate shared by all rows of this type. BeforeEdit
        /// hooks take the new value by ref, so handlers can rewrite it before it is stored.
        /// </summary>
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, string> SymbolBeforeEdit;
        public static void AddSymbolBeforeEdit(RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, string> value)
        {
            // Delegate.Combine appends value to the current invocation list. If the field is still
            // null, it returns value, and a null value leaves the list unchanged. Handlers run in
            // the order they were added, and with a ref argument each one sees the value left by
            // the previous handler.
            KwestionariuszModuleModule.UprawnieniaRodzSchema.SymbolBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, string>)(System.Delegate.Combine(KwestionariuszModuleModule.UprawnieniaRodzSchema.SymbolBeforeEdit, value)));
        }
        
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> SymbolAfterEdit;
        public static void AddSymbolAfterEdit(RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> value)
        {
            // AfterEdit hooks take only the row, because they run after the new value is already
            // stored.
            KwestionariuszModuleModule.UprawnieniaRodzSchema.SymbolAfterEdit = ((RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow>)(System.Delegate.Combine(KwestionariuszModuleModule.UprawnieniaRodzSchema.SymbolAfterEdit, value)));
        }
        
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Date> DataBeforeEdit;
        public static void AddDataBeforeEdit(RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Date> value)
        {
            // Same combine pattern as Symbol, applied to Data.
            KwestionariuszModuleModule.UprawnieniaRodzSchema.DataBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Date>)(System.Delegate.Combine(KwestionariuszModuleModule.UprawnieniaRodzSchema.DataBeforeEdit, value)));
        }
        
        /// <summary>
        /// The remaining hooks are internal fields, so only code inside this assembly can attach to
        /// them. The row invokes each one with ?., so an empty field is simply skipped.
        /// </summary>
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> DataAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, WFWorkflow> WFWorkflowBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> WFWorkflowAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> StatusKwestionariuszaAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> PrzyczynaAktAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, MemoText> KomentarzBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> KomentarzAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, MemoText> HistoriaKomentarzyBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> HistoriaKomentarzyAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Date> DataUrDzieckaBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> DataUrDzieckaAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, TypZgody> ZgodaPowyzej8hBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> ZgodaPowyzej8hAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, TypZgody> ZgodaSysPrzerwBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> ZgodaSysPrzerwAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, TypZgody> ZgodaNadgodzinyBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> ZgodaNadgodzinyAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, TypZgody> ZgodaPoraNocnaBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> ZgodaPoraNocnaAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, TypZgody> ZgodaDelegacjaBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> ZgodaDelegacjaAfterEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow, Date> DataDoObowiazywaniaSwiadczeniaBeforeEdit;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> DataDoObowiazywaniaSwiadczeniaAfterEdit;
        /// <summary>
        /// Lifecycle hooks run right after the matching base method in the row's overrides.
        /// </summary>
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnLoaded;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnAdded;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnEditing;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnDeleting;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnDeleted;
        internal static RowDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnRepacked;
        /// <summary>
        /// Access-right hooks receive the already computed rights by ref and may replace them
        /// before the row returns them.
        /// </summary>
        internal static RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnCalcObjectRight;
        internal static RowAccessRightsDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnCalcParentsObjectRight;
        /// <summary>
        /// Receives false by ref from CalcReadOnly; leaving it unchanged keeps the row editable.
        /// </summary>
        internal static RowReadOnlyDelegate<KwestionariuszModuleModule.UprawnieniaRodzRow> OnCalcReadOnly;
    }
}
