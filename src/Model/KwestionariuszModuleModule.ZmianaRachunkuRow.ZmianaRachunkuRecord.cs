/*
 * Defines the stored row for a questionnaire whose captions describe a new bank account: a
 * document number, symbol and date, links to a definition, employee, workflow and update reason,
 * two account numbers, a start date and a settlement amount for the second account.
 * ZmianaRachunkuRow wraps a ZmianaRachunkuRecord that holds the raw field values, which Load fills
 * from a RecordReader in a fixed order. Every property setter follows the same path: a static
 * before-edit hook from ZmianaRachunkuSchema may change the value by ref, the value is checked,
 * GetEdit is called, the record field is written, keys are resynced or verifiers are queued, and
 * an after-edit hook runs. Lifecycle overrides, access rights and read-only state are also routed
 * through the shared static hooks in ZmianaRachunkuSchema.
 */
#pragma warning disable CS1591

namespace dorbenor.kwestionariusze.Model {
    using Soneta.Business;
    using Soneta.Business.App;
    using Soneta.Business.Db;
    using Soneta.Business.Licence;
    using Soneta.Kadry;
    using Soneta.Types;
    using Soneta.Workflow;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.ComponentModel.Design.Serialization;
    using System.Data.SqlTypes;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using dorbenor.kwestionariusze.Model;
    using Soneta.Core;

    public partial class KwestionariuszModuleModule : Soneta.Business.Module {

        #region ZmianaRachunku
        public abstract partial class ZmianaRachunkuRow : GuidedRow, IRowInvoker {

            /// <summary>
            /// Casts the incoming record and binds the Numer sub-row to the record's nested Numer
            /// record, so both always read from the same record object; a null rec passes null to
            /// both, and a record of another type throws on the cast.
            /// </summary>
            protected override void AssignRecord(Record rec)
            {
                record = (ZmianaRachunkuRecord)rec;
                ((CoreModule.NumerDokumentuRow)Numer).AssignRecord((Record)record?.Numer);
            }

            /// <summary>
            /// Created once per row and never replaced; initializer attaches it as the sub-row
            /// named "Numer", and AssignRecord only swaps the record it reads from.
            /// </summary>
            [Description("Informacje o numerze kwestionariusza")]
            [Category("Ogólne")]
            public NumerDokumentu Numer {get; } = new NumerDokumentu();

            /// <summary>
            /// The MaxLength attribute and the setter check both use SymbolLength, so changing one
            /// without the other lets the two rules disagree.
            /// </summary>
            [MaxLength(ZmianaRachunkuRow.SymbolLength)]
            public string Symbol {
                get {
                    // Each getter loads the record on first access and then reads the field
                    // directly, so it relies on GetRecord having set record.
                    if (record == null) base.GetRecord();
                    return record.Symbol;
                }
                set {
                    ZmianaRachunkuSchema.SymbolBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    // Null becomes "" and trailing spaces are removed before the length check, so
                    // "AB  " is stored as "AB" and trailing spaces do not count toward
                    // SymbolLength.
                    value = value?.TrimEnd() ?? "";
                    if (value.Length > ZmianaRachunkuRow.SymbolLength) throw new ValueToLongException(this, "Symbol", ZmianaRachunkuRow.SymbolLength);
                    // Validation above runs before GetEdit, so a rejected value throws without the
                    // row being put into edit mode or the record being touched.
                    base.GetEdit((record == null), false);
                    record.Symbol = value;
                    ZmianaRachunkuSchema.SymbolAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// Date.MinValue stands for an empty date: the setter rejects it, and
            /// DataRequiredVerifier, queued in OnAdded, checks it again for rows whose Data was
            /// never assigned.
            /// </summary>
            [Description("Określa date dodania")]
            [Category("Ogólne")]
            [Caption("Data dodania")]
            [Required]
            public Date Data {
                get {
                    if (record == null) base.GetRecord();
                    return record.Data;
                }
                set {
                    ZmianaRachunkuSchema.DataBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    if (value == Date.MinValue) throw new RequiredException(this, "Data");
                    base.GetEdit(record == null, false);
                    record.Data = value;
                    ZmianaRachunkuSchema.DataAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// Has no setter; the value is only written by the constructor that takes a definition,
            /// and that constructor accepts null.
            /// </summary>
            [Description("Definicja kwestionariusza powiązana z kwestionariuszem")]
            [Category("Ogólne")]
            [Caption("Definicja kwestionariusza")]
            public DefKwestionariusza Definicja {
                get {
                    if (record == null) base.GetRecord();
                    return (DefKwestionariusza)GetRowReference(ref record.Definicja);
                }
            }

            /// <summary>
            /// Read-only like Definicja; the creating constructor throws RequiredException when it
            /// is given a null employee.
            /// </summary>
            [Description("Określa pracownika który zkłada kwestionariusz")]
            [Category("Ogólne")]
            [Caption("Pracownik")]
            [Required]
            public virtual Pracownik Pracownik {
                get {
                    if (record == null) base.GetRecord();
                    return (Pracownik)GetRowReference(ref record.Pracownik);
                }
            }

            [Description("Określa proces workflow który obsługuje kwestionariusz")]
            [Category("Ogólne")]
            [Caption("WFWorkflow")]
            [Required]
            public virtual WFWorkflow WFWorkflow {
                get {
                    if (record == null) base.GetRecord();
                    return (WFWorkflow)GetRowReference(ref record.WFWorkflow);
                }
                // Here GetEdit runs before the null check, unlike Data and DataStart, where the
                // check comes first.
                set {
                    ZmianaRachunkuSchema.WFWorkflowBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    if (value == null) throw new RequiredException(this, "WFWorkflow");
                    record.WFWorkflow = value;
                    // The three keys whose names include WFWorkflow are resynced only while the
                    // row is attached; a detached row just keeps the new value in its record.
                    if (State != RowState.Detached) {
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoZmianaRachunkuWFWorkflow);
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoZmianaRachunkuWgPracownikWfWorkflow);
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoZmianaRachunkuWgPracownikDefinicjaWfWorkflow);
                    }
                    ZmianaRachunkuSchema.WFWorkflowAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// No check is made on the value, and Load casts any stored integer to this enum, so
            /// values outside the named members can appear.
            /// </summary>
            [Description("Określa aktualny status kwestionariusza")]
            [Category("Ogólne")]
            [Caption("Status")]
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza {
                get {
                    if (record == null) base.GetRecord();
                    return record.StatusKwestionariusza;
                }
                set {
                    ZmianaRachunkuSchema.StatusKwestionariuszaBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.StatusKwestionariusza = value;
                    ZmianaRachunkuSchema.StatusKwestionariuszaAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// Null is accepted because nothing checks it, and only the key named for PrzyczynaAkt
            /// is resynced, again only for attached rows.
            /// </summary>
            [Description("Określa przyczynę aktualizacji danych")]
            [Category("Ogólne")]
            [Caption("Przyczyna aktualizacji danych")]
            public virtual dorbenor.kwestionariusze.core.Model.PrzyczynaAkt PrzyczynaAkt {
                get {
                    if (record == null) base.GetRecord();
                    return (dorbenor.kwestionariusze.core.Model.PrzyczynaAkt)GetRowReference(ref record.PrzyczynaAkt);
                }
                set {
                    ZmianaRachunkuSchema.PrzyczynaAktBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.PrzyczynaAkt = value;
                    if (State != RowState.Detached)
                        base.ResyncSet(KwestionariuszModuleModule.keyInfoZmianaRachunkuPrzyczynaAkt);
                    ZmianaRachunkuSchema.PrzyczynaAktAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// The first read creates a MemoText and stores it in the record without calling
            /// GetEdit; Load never fills this field, so that happens after every load.
            /// </summary>
            public MemoText Komentarz {
                get {
                    if (record == null) base.GetRecord();
                    if (record.Komentarz == null)
                        record.Komentarz = CreateMemoText("Komentarz");
                    return record.Komentarz;
                }
                set {
                    ZmianaRachunkuSchema.KomentarzBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.Komentarz = value;
                    ZmianaRachunkuSchema.KomentarzAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// Shares the caption "Komentarz" and the create-on-first-read behavior of the property
            /// above, but uses its own record field and its own hooks.
            /// </summary>
            [Caption("Komentarz")]
            public MemoText HistoriaKomentarzy {
                get {
                    if (record == null) base.GetRecord();
                    if (record.HistoriaKomentarzy == null)
                        record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
                    return record.HistoriaKomentarzy;
                }
                set {
                    ZmianaRachunkuSchema.HistoriaKomentarzyBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.HistoriaKomentarzy = value;
                    ZmianaRachunkuSchema.HistoriaKomentarzyAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            [Category("Ogólne")]
            [Caption("Jestem pracownikiem zatrudnionym na:")]
            public dorbenor.kwestionariusze.enums.TypZatru TypZatrudnienia {
                get {
                    if (record == null) base.GetRecord();
                    return record.TypZatrudnienia;
                }
                set {
                    ZmianaRachunkuSchema.TypZatrudnieniaBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.TypZatrudnienia = value;
                    ZmianaRachunkuSchema.TypZatrudnieniaAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// The caption marks this as the date from which the new account applies; Date.MinValue
            /// is treated as empty and rejected.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Nowy rachunek bankowy obowiązuje od")]
            [Required]
            public Date DataStart {
                get {
                    if (record == null) base.GetRecord();
                    return record.DataStart;
                }
                set {
                    ZmianaRachunkuSchema.DataStartBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    if (value == Date.MinValue) throw new RequiredException(this, "DataStart");
                    base.GetEdit(record == null, false);
                    record.DataStart = value;
                    // A new DataStartVeryfik is added to the session on every assignment to an
                    // attached row, after the record is written, so the verifier sees the new
                    // date.
                    if (base.State != RowState.Detached) {
                        base.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataStartVeryfik((ZmianaRachunku)this));
                    }
                    ZmianaRachunkuSchema.DataStartAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            [Category("Ogólne")]
            [Caption("Numer podstawowego konta bankowego")]
            [MaxLength(ZmianaRachunkuRow.PierwszyRachLength)]
            [Required]
            public string PierwszyRach {
                get {
                    if (record == null) base.GetRecord();
                    return record.PierwszyRach;
                }
                set {
                    ZmianaRachunkuSchema.PierwszyRachBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    // Unlike Symbol and DrugiRach, null is not turned into "", so null, "" and an
                    // all-space value such as "   " (trimmed to "") all end in RequiredException.
                    if (value != null)
                        value = value.TrimEnd();
                    if (string.IsNullOrEmpty(value)) throw new RequiredException(this, "PierwszyRach");
                    if (value.Length > ZmianaRachunkuRow.PierwszyRachLength) throw new ValueToLongException(this, "PierwszyRach", ZmianaRachunkuRow.PierwszyRachLength);
                    base.GetEdit(record == null, false);
                    record.PierwszyRach = value;
                    // Queues NumerBank1Veryfik for this row on each assignment while attached; no
                    // verifier is queued for a detached row.
                    if (base.State != RowState.Detached) {
                        base.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBank1Veryfik((ZmianaRachunku)this));
                    }
                    ZmianaRachunkuSchema.PierwszyRachAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            [Category("Ogólne")]
            [Caption("Numer dodatkowego konta bankowego")]
            [MaxLength(ZmianaRachunkuRow.DrugiRachLength)]
            public string DrugiRach {
                get {
                    if (record == null) base.GetRecord();
                    return record.DrugiRach;
                }
                set {
                    ZmianaRachunkuSchema.DrugiRachBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    // The second account is optional: null becomes "", which passes, and only the
                    // length against DrugiRachLength is checked.
                    value = value?.TrimEnd() ?? "";
                    if (value.Length > ZmianaRachunkuRow.DrugiRachLength) throw new ValueToLongException(this, "DrugiRach", ZmianaRachunkuRow.DrugiRachLength);
                    base.GetEdit(record == null, false);
                    record.DrugiRach = value;
                    // Changing this account queues two verifiers, NumerBank2Veryfik and
                    // NumerBankPierwszegoVeryfik, so the second check is rerun whenever this field
                    // changes, not only when PierwszyRach changes.
                    if (base.State != RowState.Detached) {
                        base.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBank2Veryfik((ZmianaRachunku)this));
                        base.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.NumerBankPierwszegoVeryfik((ZmianaRachunku)this));
                    }
                    ZmianaRachunkuSchema.DrugiRachAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// The currency converter affects display and parsing only; the setter does no range
            /// check, so zero and negative amounts are stored as given.
            /// </summary>
            [Category("Ogólne")]
            [Caption("Kwota rozliczenia dodatkowego rachunku bankowego")]
            [TypeConverter(typeof(global::Soneta.Business.Design.CurrencyConverter))]
            public decimal RozliczenieDrugi {
                get {
                    if (record == null) base.GetRecord();
                    return record.RozliczenieDrugi;
                }
                set {
                    ZmianaRachunkuSchema.RozliczenieDrugiBeforeEdit?.Invoke((ZmianaRachunku)this, ref value);
                    base.GetEdit(record == null, false);
                    record.RozliczenieDrugi = value;
                    ZmianaRachunkuSchema.RozliczenieDrugiAfterEdit?.Invoke((ZmianaRachunku)this);
                }
            }

            /// <summary>
            /// Hidden from browsing; casts the base table to the typed table, and Module below
            /// reaches the module through it.
            /// </summary>
            [Browsable(false)]
            public ZmianyRachunku Table {
                get {
                    return (ZmianyRachunku)base.Table;
                }
            }

            [Browsable(false)]
            public KwestionariuszModuleModule Module {
                get {
                    return Table.Module;
                }
            }

            protected override TableInfo TableInfo {
                get {
                    return ZmianyRachunkuTableInfo;
                }
            }

            /// <summary>
            /// Sealed so that every rights query goes through the hook. The computed right is
            /// passed by ref to each combined handler in order, so with two handlers the second
            /// sees what the first set; with none, CalcObjectRight's result is returned unchanged.
            /// </summary>
            public sealed override AccessRights GetObjectRight() {
                AccessRights i = CalcObjectRight();
                ZmianaRachunkuSchema.OnCalcObjectRight?.Invoke((ZmianaRachunku)this, ref i);
                return i;
            }

            /// <summary>
            /// Same pattern as GetObjectRight, applied to the rights derived from parent rows.
            /// </summary>
            protected sealed override AccessRights GetParentsObjectRight() {
                AccessRights i = CalcParentsObjectRight();
                ZmianaRachunkuSchema.OnCalcParentsObjectRight?.Invoke((ZmianaRachunku)this, ref i);
                return i;
            }

            /// <summary>
            /// Starts as false, so a row is read-only only when an OnCalcReadOnly handler sets the
            /// flag.
            /// </summary>
            protected override bool CalcReadOnly() {
                bool i = false;
                ZmianaRachunkuSchema.OnCalcReadOnly?.Invoke((ZmianaRachunku)this, ref i);
                return i;
            }

            /// <summary>
            /// Queues one required verifier each for Data, WFWorkflow, DataStart and PierwszyRach.
            /// Pracownik is not among them because the creating constructor already refuses null,
            /// and Definicja is not required.
            /// </summary>
            protected override void OnAdded() {
                base.OnAdded();
                base.Session.Verifiers.Add(new DataRequiredVerifier(this));
                base.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
                base.Session.Verifiers.Add(new DataStartRequiredVerifier(this));
                base.Session.Verifiers.Add(new PierwszyRachRequiredVerifier(this));
                // Runs after base.OnAdded and after the verifiers are queued, so handlers see a
                // row that already has its required checks pending.
                ZmianaRachunkuSchema.OnAdded?.Invoke((ZmianaRachunku)this);
            }

            protected override void OnLoaded() {
                base.OnLoaded();
                ZmianaRachunkuSchema.OnLoaded?.Invoke((ZmianaRachunku)this);
            }

            protected override void OnEditing() {
                base.OnEditing();
                ZmianaRachunkuSchema.OnEditing?.Invoke((ZmianaRachunku)this);
            }

            protected override void OnDeleting() {
                base.OnDeleting();
                ZmianaRachunkuSchema.OnDeleting?.Invoke((ZmianaRachunku)this);
            }

            protected override void OnDeleted() {
                base.OnDeleted();
                ZmianaRachunkuSchema.OnDeleted?.Invoke((ZmianaRachunku)this);
            }

            protected override void OnRepacked() {
                base.OnRepacked();
                ZmianaRachunkuSchema.OnRepacked?.Invoke((ZmianaRachunku)this);
            }

            /// <summary>
            /// Passes false to the base, unlike the creating constructor, and only attaches Numer;
            /// it does not call GetRecord, so no record exists until one is assigned.
            /// </summary>
            protected ZmianaRachunkuRow(RowCreator creator) : base(false) {
                initializer();
            }

            /// <summary>
            /// Numer is the only sub-row, so the action is applied to it alone and never to the row
            /// itself.
            /// </summary>
            void IRowInvoker.Invoke(Action<RowBase> invoker) {
                invoker(Numer);
            }

            /// <summary>
            /// Returning null means no primary row is reported for this row.
            /// </summary>
            protected override Row PrimaryRow {
                get {
                    return null;
                }
            }

            /// <summary>
            /// Checks pracownik before anything else, so a null employee throws before Numer is
            /// attached or a record is created.
            /// </summary>
            protected ZmianaRachunkuRow(DefKwestionariusza definicja, [Required] Pracownik pracownik) : base(true) {
                if (pracownik == null) throw new RequiredException(this, "Pracownik");
                initializer();
                // Creates the record so that Definicja and Pracownik can be written straight into
                // it; neither has a setter, so no hooks run and no keys are resynced here.
                base.GetRecord();
                record.Definicja = definicja;
                record.Pracownik = pracownik;
            }

            /// <summary>
            /// Both constructors call this, so Numer always knows its parent row and its field name
            /// before it is used.
            /// </summary>
            private void initializer() {
                ((SubRow)Numer).AssignParent(this, "Numer");
            }

            /// <summary>
            /// Each nested verifier reads its value through the row's public getter, so the check
            /// sees the current value rather than the one present when the verifier was queued.
            /// </summary>
            private class DataRequiredVerifier : RequiredVerifier {
                internal DataRequiredVerifier(IRow row) : base(row, "Data") {
                }

                protected override bool IsValid() {
                    return ((ZmianaRachunkuRow)base.Row).Data != Date.MinValue;
                }
            }

            private class WFWorkflowRequiredVerifier : RequiredVerifier {
                internal WFWorkflowRequiredVerifier(IRow row) : base(row, "WFWorkflow") {
                }

                protected override bool IsValid() {
                    return ((ZmianaRachunkuRow)base.Row).WFWorkflow != null;
                }
            }

            private class DataStartRequiredVerifier : RequiredVerifier {
                internal DataStartRequiredVerifier(IRow row) : base(row, "DataStart") {
                }

                protected override bool IsValid() {
                    return ((ZmianaRachunkuRow)base.Row).DataStart != Date.MinValue;
                }
            }

            /// <summary>
            /// A value made only of spaces cannot get here through the setter, because the setter
            /// trims it to "" and rejects it.
            /// </summary>
            private class PierwszyRachRequiredVerifier : RequiredVerifier {
                internal PierwszyRachRequiredVerifier(IRow row) : base(row, "PierwszyRach") {
                }

                protected override bool IsValid() {
                    return !string.IsNullOrEmpty(((ZmianaRachunkuRow)base.Row).PierwszyRach);
                }
            }
        }
        #endregion
        #region ZmianaRachunkuRecord
        /// <summary>
        /// Plain storage for one row. String fields start as "" and Numer is allocated up front, so
        /// a new record never holds null in these fields; the memo fields start null.
        /// </summary>
        public sealed class ZmianaRachunkuRecord : GuidedRecord {
            public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();
            [MaxLength(ZmianaRachunkuRow.SymbolLength)]
            public string Symbol = "";
            [Required]
            public Date Data;
            [ParentTable("DefKwestionariusza")]
            public IRow Definicja;
            [Required]
            [ParentTable("Pracownik")]
            public IRow Pracownik;
            [Required]
            [ParentTable("WFWorkflow")]
            public IRow WFWorkflow;
            public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
            [ParentTable("PrzyczynaAkt")]
            public IRow PrzyczynaAkt;
            public MemoText Komentarz;
            public MemoText HistoriaKomentarzy;
            public dorbenor.kwestionariusze.enums.TypZatru TypZatrudnienia;
            [Required]
            public Date DataStart;
            [Required]
            [MaxLength(ZmianaRachunkuRow.PierwszyRachLength)]
            public string PierwszyRach = "";
            [MaxLength(ZmianaRachunkuRow.DrugiRachLength)]
            public string DrugiRach = "";
            public decimal RozliczenieDrugi;

            /// <summary>
            /// MemberwiseClone copies every field shallowly, so Numer and each non-null memo is
            /// replaced with its own Clone result to keep the copy from sharing them; IRow
            /// references and the other fields are shared or copied as values.
            /// </summary>
            public override Record Clone() {
                ZmianaRachunkuRecord i = (ZmianaRachunkuRecord)MemberwiseClone();
                i.Numer = (CoreModule.NumerDokumentuRecord)Numer.Clone();
                if (Komentarz != null) i.Komentarz = Komentarz.Clone();
                if (HistoriaKomentarzy != null) i.HistoriaKomentarzy = HistoriaKomentarzy.Clone();
                return i;
            }

            /// <summary>
            /// Reads must follow the stored column order exactly, starting with Guid and then the
            /// nested Numer's own fields; adding, removing or reordering a field means changing
            /// this sequence too. Komentarz and HistoriaKomentarzy are not read here.
            /// </summary>
            public override void Load(RecordReader creator) {
                Guid = creator.Read_guid();
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                Definicja = creator.Read_Row("DefKwestionary");
                Pracownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                // Enums are stored as integers and cast without a check, so an unknown number
                // loads as an unnamed enum value instead of failing.
                StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
                PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
                TypZatrudnienia = (dorbenor.kwestionariusze.enums.TypZatru)creator.Read_int();
                DataStart = creator.Read_date();
                PierwszyRach = creator.Read_string();
                DrugiRach = creator.Read_string();
                RozliczenieDrugi = creator.Read_decimal();
            }
        }
        #endregion
        #region ZmianaRachunkuSchema
        public static partial class ZmianaRachunkuSchema {
            internal static RowDelegate<ZmianaRachunkuRow, string> SymbolBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> SymbolAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, Date> DataBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> DataAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, WFWorkflow> WFWorkflowBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> WFWorkflowAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> StatusKwestionariuszaAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> PrzyczynaAktAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, MemoText> KomentarzBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> KomentarzAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, MemoText> HistoriaKomentarzyBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> HistoriaKomentarzyAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, dorbenor.kwestionariusze.enums.TypZatru> TypZatrudnieniaBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> TypZatrudnieniaAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, Date> DataStartBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> DataStartAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, string> PierwszyRachBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> PierwszyRachAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, string> DrugiRachBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> DrugiRachAfterEdit;
            internal static RowDelegate<ZmianaRachunkuRow, decimal> RozliczenieDrugiBeforeEdit;
            internal static RowDelegate<ZmianaRachunkuRow> RozliczenieDrugiAfterEdit;

            /// <summary>
            /// Delegate.Combine with a null current field returns the new handler itself, so the
            /// first Add sets the field and later calls append handlers that run in the order they
            /// were added.
            /// </summary>
            public static void AddSymbolBeforeEdit(RowDelegate<ZmianaRachunkuRow, string> value) {
                SymbolBeforeEdit = (RowDelegate<ZmianaRachunkuRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
            }

            public static void AddSymbolAfterEdit(RowDelegate<ZmianaRachunkuRow> value) {
                SymbolAfterEdit = (RowDelegate<ZmianaRachunkuRow>)Delegate.Combine(SymbolAfterEdit, value);
            }

            /// <summary>
            /// These are called from the row's lifecycle overrides, always after the base
            /// implementation has run.
            /// </summary>
            internal static RowDelegate<ZmianaRachunkuRow> OnLoaded;
            internal static RowDelegate<ZmianaRachunkuRow> OnAdded;
            internal static RowDelegate<ZmianaRachunkuRow> OnEditing;
            internal static RowDelegate<ZmianaRachunkuRow> OnDeleting;
            internal static RowDelegate<ZmianaRachunkuRow> OnDeleted;
            internal static RowDelegate<ZmianaRachunkuRow> OnRepacked;
            /// <summary>
            /// These take the rights value by ref, so a handler adjusts the result computed by the
            /// row instead of returning a new one.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianaRachunkuRow> OnCalcObjectRight;
            internal static RowAccessRightsDelegate<ZmianaRachunkuRow> OnCalcParentsObjectRight;
            internal static RowReadOnlyDelegate<ZmianaRachunkuRow> OnCalcReadOnly;
        }
        #endregion
    }
}
#pragma warning restore CS1591
