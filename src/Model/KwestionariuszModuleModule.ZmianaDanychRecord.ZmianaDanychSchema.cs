using System;
using Soneta.CRM;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Handel;
using Soneta.Deklaracje;
using Soneta.Kasa;
using Soneta.Zadania;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;

namespace dorbenor.kwestionariusze.Model
{
    
    /// <summary>
    /// Moduł zawiera zestaw definicji danych dla konfiguracji: KwestionariuszModule
    /// </summary>
    public partial class KwestionariuszModuleModule : Module
    {
        public abstract partial class ZmianaDanychRow : GuidedRow, IRowInvoker
        {
        
            private partial class ImieRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// A first name counts as missing when it is null or empty. A name made only of
                /// spaces passes this check.
                /// </summary>
                protected override bool IsValid() =>
                    !String.IsNullOrEmpty(((ZmianaDanychRow)Row).Imie);
            }

            /// <summary>
            /// Rejects a request whose surname is null or empty. As with the first name, whitespace
            /// alone is accepted.
            /// </summary>
            private class NazwiskoRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// The string passed to the base is the name of the column that the verifier
                /// reports on.
                /// </summary>
                internal NazwiskoRequiredVerifier(IRow row) : base(row, "Nazwisko") { }
                /// <summary>
                /// The row is cast to ZmianaDanychRow, so this verifier is only valid on rows of
                /// this table.
                /// </summary>
                protected override bool IsValid() =>
                    !String.IsNullOrEmpty(((ZmianaDanychRow)Row).Nazwisko);
            }
        
            /// <summary>
            /// The tax office is a reference, so it is checked only for null and not for its
            /// content.
            /// </summary>
            private class USRequiredVerifier : RequiredVerifier
            {
                /// <summary>
                /// Reports against the US column, which is also marked RequiredAttribute in the
                /// record.
                /// </summary>
                internal USRequiredVerifier(IRow row) : base(row, "US") { }
                /// <summary>
                /// Any non-null row passes. Whether it is a row of the expected table is not
                /// checked here.
                /// </summary>
                protected override bool IsValid() =>
                    ((ZmianaDanychRow)Row).US != null;
            }
        }
    
        /// <summary>tabela:ZmianaDanychKadrowych</summary>
        public sealed class ZmianaDanychRecord : GuidedRecord
        {

            /// <summary>
            /// Created at declaration so that Load and Clone can use it without a null check.
            /// </summary>
            public CoreModule.NumerDokumentuRecord Numer = new CoreModule.NumerDokumentuRecord();

            /// <summary>
            /// Symbol holds at most 10 characters. It defaults to an empty string, not null.
            /// </summary>
            [MaxLengthAttribute(10)]
            public string Symbol = "";

            /// <summary>
            /// Required. In storage it is read as an int right after Guid, ahead of Numer.
            /// </summary>
            [RequiredAttribute]
            public TypZmianyDanych TypZmianyDanych;

            [RequiredAttribute()]
            public Date Data;

            /// <summary>
            /// Definicja is the only parent reference here that is not required, so it may be null.
            /// </summary>
            [ParentTableAttribute("DefKwestionariusza")]
            public IRow Definicja;

            /// <summary>
            /// Every request belongs to one employee.
            /// </summary>
            [RequiredAttribute()]
            [ParentTableAttribute("Pracownik")]
            public IRow Pracownik;

            /// <summary>
            /// A workflow is required on every request.
            /// </summary>
            [RequiredAttribute]
            [ParentTableAttribute("WFWorkflow")]
            public IRow WFWorkflow;

            /// <summary>
            /// The status carries no RequiredAttribute, so it keeps the enum's default value until
            /// it is set.
            /// </summary>
            public StatusKwestionariusza StatusKwestionariusza;

            /// <summary>
            /// A reason is required for every request.
            /// </summary>
            [RequiredAttribute]
            [ParentTableAttribute("PrzyczynaAkt")]
            public IRow PrzyczynaAkt;

            /// <summary>
            /// Memo text may be null. Clone checks for that case.
            /// </summary>
            public MemoText Komentarz;

            /// <summary>
            /// Kept apart from Komentarz and cloned separately, so the history of a copy never
            /// shares an object with the original.
            /// </summary>
            public MemoText HistoriaKomentarzy;

            /// <summary>
            /// Required, with at most 30 characters. The empty default fails ImieRequiredVerifier
            /// until a name is entered.
            /// </summary>
            [RequiredAttribute()]
            [MaxLengthAttribute(30)]
            public string Imie = "";

            [MaxLengthAttribute(30)]
            public string DrugieImie = "";

            /// <summary>
            /// Required, with at most 81 characters, which is wider than the 30 allowed for the
            /// other name fields.
            /// </summary>
            [RequiredAttribute()]
            [MaxLengthAttribute(81)]
            public string Nazwisko = "";

            [MaxLengthAttribute(30)]
            public string ImieMatki = "";

            [MaxLengthAttribute(30)]
            public string ImieOjca = "";

            /// <summary>
            /// Created at declaration. Load and Clone rely on it never being null.
            /// </summary>
            public ObywatelstwoQuestRecord Obywatelstwo = new ObywatelstwoQuestRecord();

            /// <summary>
            /// Optional and not required, unlike Data.
            /// </summary>
            public Date Urodzony;

            [MaxLengthAttribute(26)]
            public string MiejsceUrodzenia = "";

            /// <summary>
            /// Limited to 11 characters. Its content is not validated in this record.
            /// </summary>
            [MaxLengthAttribute(11)]
            public string PESEL = "";

            /// <summary>
            /// Stored as an int. It describes the document whose number is kept in NumerInnyDok.
            /// </summary>
            public KodRodzajuDokumentu InnyTypDok;

            [MaxLengthAttribute(50)]
            public string NumerInnyDok = "";

            public bool ZamiNaPITa;

            /// <summary>
            /// The emergency contact is split across three fields: person (42 characters), address
            /// (50 characters) and phone (30 characters).
            /// </summary>
            [MaxLengthAttribute(42)]
            public string PowiadomOsobe = "";

            [MaxLengthAttribute(50)]
            public string PowiadomAdres = "";

            [MaxLengthAttribute(30)]
            public string PowiadomTel = "";

            /// <summary>
            /// Has the same 81 character limit as Nazwisko.
            /// </summary>
            [MaxLengthAttribute(81)]
            public string NazwiskoRod = "";

            public PłećOsoby Plec;

            public KodStNiepelnosprawnosci StNiepl;

            /// <summary>
            /// A date range, read in one call during Load.
            /// </summary>
            public FromTo OkresStNiepl;

            public KodPrawaEmRent EmertRenta;

            /// <summary>
            /// At most 7 characters.
            /// </summary>
            [MaxLengthAttribute(7)]
            public string NFZ = "";

            /// <summary>
            /// Required. It is also enforced by USRequiredVerifier, which fails only when the
            /// reference is null.
            /// </summary>
            [RequiredAttribute()]
            [ParentTableAttribute("UrzadSkarbowy")]
            public IRow US;

            public IdentyfikatorPodatkowyPracownika IdentPodatkowy;

            /// <summary>
            /// At most 16 characters. It is the second to last column read.
            /// </summary>
            [MaxLengthAttribute(16)]
            public string EuVAT = "";

            /// <summary>
            /// Stored independently of PESEL. Nothing in this record keeps the two consistent.
            /// </summary>
            public bool NiePosiadaPESEL;

            /// <summary>
            /// Copies the record so that changing the copy never changes the original.
            /// MemberwiseClone copies strings, enums, dates and IRow references as they are. The
            /// copy and the original share those row references, which is fine because they are
            /// references to parent rows and are replaced, not edited in place.
            /// </summary>
            public override Record Clone()
            {
                // Shallow copy first. The fields below that hold mutable nested objects are then
                // replaced with their own copies.
                ZmianaDanychRecord clone = (ZmianaDanychRecord)this.MemberwiseClone();
                // Numer is a nested record. Without its own clone, editing the document number on
                // the copy would also change the original. No null check is needed because the
                // field is always created at declaration, and Load only fills it in.
                clone.Numer = (CoreModule.NumerDokumentuRecord)this.Numer.Clone();
                // Memo fields may be null, for example on a record that was never given a comment.
                // They are copied only when present, so a null stays null on the clone.
                if (this.Komentarz != null)
                    clone.Komentarz = this.Komentarz.Clone();
                if (this.HistoriaKomentarzy != null)
                    clone.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
                // Obywatelstwo is a nested record that is created at declaration, so it is cloned
                // without a null check, just like Numer.
                clone.Obywatelstwo = (ObywatelstwoQuestRecord)this.Obywatelstwo.Clone();
                return clone;
            }
            /// <summary>
            /// Reads the columns in the stored column order, which is not the field declaration
            /// order: Guid comes first and TypZmianyDanych is read before Numer. Each Read_* call
            /// takes the next value from the reader, so moving, adding or removing a line shifts
            /// every later column into the wrong field.
            /// </summary>
            public override void Load(RecordReader creator)
            {
                Guid = creator.Read_guid();
                // The stored int is cast straight to the enum. A value with no matching member
                // still loads as that raw number and is not rejected here.
                TypZmianyDanych = (dorbenor.kwestionariusze.enums.TypZmianyDanych)(creator.Read_int());
                // Numer is a nested record and reads its own columns in place. It must stay
                // between TypZmianyDanych and Symbol to keep the column order.
                Numer.Load(creator);
                Symbol = creator.Read_string();
                Data = creator.Read_date();
                // Read_Row takes the name of the table the row is looked up in. That name is its
                // own string and is not taken from the ParentTableAttribute on the field.
                Definicja = creator.Read_Row("DefKwestionary");
                Pracownik = creator.Read_Row("Pracownicy");
                WFWorkflow = creator.Read_Row("WFWorkflows");
                // Read in sequence right after WFWorkflow and before PrzyczynaAkt. The raw int is
                // cast to the enum the same way as TypZmianyDanych.
                StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)(creator.Read_int());
                PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
                Imie = creator.Read_string();
                DrugieImie = creator.Read_string();
                Nazwisko = creator.Read_string();
                ImieMatki = creator.Read_string();
                ImieOjca = creator.Read_string();
                // Obywatelstwo reads its columns in place, between ImieOjca and Urodzony. It is
                // never null here because the field is created when it is declared.
                Obywatelstwo.Load(creator);
                Urodzony = creator.Read_date();
                MiejsceUrodzenia = creator.Read_string();
                PESEL = creator.Read_string();
                // InnyTypDok, Plec, StNiepl, EmertRenta and IdentPodatkowy are all stored as ints
                // and cast without a range check.
                InnyTypDok = (KodRodzajuDokumentu)(creator.Read_int());
                NumerInnyDok = creator.Read_string();
                ZamiNaPITa = creator.Read_boolean();
                PowiadomOsobe = creator.Read_string();
                PowiadomAdres = creator.Read_string();
                PowiadomTel = creator.Read_string();
                NazwiskoRod = creator.Read_string();
                Plec = (PłećOsoby)(creator.Read_int());
                StNiepl = (KodStNiepelnosprawnosci)(creator.Read_int());
                // OkresStNiepl is read as a single FromTo value.
                OkresStNiepl = creator.Read_FromTo();
                EmertRenta = (KodPrawaEmRent)(creator.Read_int());
                NFZ = creator.Read_string();
                // The tax office is required by USRequiredVerifier, but Load itself accepts a null
                // row here.
                US = creator.Read_Row("UrzedySkarbowe");
                IdentPodatkowy = (IdentyfikatorPodatkowyPracownika)(creator.Read_int());
                EuVAT = creator.Read_string();
                // NiePosiadaPESEL is the last column. A new column read after it has to match the
                // same position in storage.
                NiePosiadaPESEL = creator.Read_boolean();
            }
        }

        /// <summary>Dane tabeli Kwestionariusziustawien.ZmianaDanych </summary>
        public static partial class ZmianaDanychSchema
        {
            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Symbol w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> SymbolBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Symbol w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> SymbolAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="SymbolBeforeEdit"/> wywoływany przed zmianą kolumny Symbol w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddSymbolBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => SymbolBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(SymbolBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="SymbolAfterEdit"/> wywoływany po zmianie kolumny Symbol w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddSymbolAfterEdit(RowDelegate<ZmianaDanychRow> value) => SymbolAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(SymbolAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Data w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, Date> DataBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Data w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> DataAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="DataBeforeEdit"/> wywoływany przed zmianą kolumny Data w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddDataBeforeEdit(RowDelegate<ZmianaDanychRow, Date> value) => DataBeforeEdit = (RowDelegate<ZmianaDanychRow, Date>)Delegate.Combine(DataBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="DataAfterEdit"/> wywoływany po zmianie kolumny Data w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddDataAfterEdit(RowDelegate<ZmianaDanychRow> value) => DataAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(DataAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny WFWorkflow w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, WFWorkflow> WFWorkflowBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny WFWorkflow w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> WFWorkflowAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="WFWorkflowBeforeEdit"/> wywoływany przed zmianą kolumny WFWorkflow w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(RowDelegate<ZmianaDanychRow, WFWorkflow> value) => WFWorkflowBeforeEdit = (RowDelegate<ZmianaDanychRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="WFWorkflowAfterEdit"/> wywoływany po zmianie kolumny WFWorkflow w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(RowDelegate<ZmianaDanychRow> value) => WFWorkflowAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(WFWorkflowAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny StatusKwestionariusza w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny StatusKwestionariusza w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> StatusKwestionariuszaAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="StatusKwestionariuszaBeforeEdit"/> wywoływany przed zmianą kolumny StatusKwestionariusza w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<ZmianaDanychRow, StatusKwestionariusza> value) => StatusKwestionariuszaBeforeEdit = (RowDelegate<ZmianaDanychRow, StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="StatusKwestionariuszaAfterEdit"/> wywoływany po zmianie kolumny StatusKwestionariusza w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<ZmianaDanychRow> value) => StatusKwestionariuszaAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny PrzyczynaAkt w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny PrzyczynaAkt w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PrzyczynaAktAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="PrzyczynaAktBeforeEdit"/> wywoływany przed zmianą kolumny PrzyczynaAkt w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddPrzyczynaAktBeforeEdit(RowDelegate<ZmianaDanychRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) => PrzyczynaAktBeforeEdit = (RowDelegate<ZmianaDanychRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="PrzyczynaAktAfterEdit"/> wywoływany po zmianie kolumny PrzyczynaAkt w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddPrzyczynaAktAfterEdit(RowDelegate<ZmianaDanychRow> value) => PrzyczynaAktAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Komentarz w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, MemoText> KomentarzBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Komentarz w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> KomentarzAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="KomentarzBeforeEdit"/> wywoływany przed zmianą kolumny Komentarz w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddKomentarzBeforeEdit(RowDelegate<ZmianaDanychRow, MemoText> value) => KomentarzBeforeEdit = (RowDelegate<ZmianaDanychRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="KomentarzAfterEdit"/> wywoływany po zmianie kolumny Komentarz w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddKomentarzAfterEdit(RowDelegate<ZmianaDanychRow> value) => KomentarzAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(KomentarzAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny HistoriaKomentarzy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, MemoText> HistoriaKomentarzyBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny HistoriaKomentarzy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> HistoriaKomentarzyAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="HistoriaKomentarzyBeforeEdit"/> wywoływany przed zmianą kolumny HistoriaKomentarzy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<ZmianaDanychRow, MemoText> value) => HistoriaKomentarzyBeforeEdit = (RowDelegate<ZmianaDanychRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="HistoriaKomentarzyAfterEdit"/> wywoływany po zmianie kolumny HistoriaKomentarzy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<ZmianaDanychRow> value) => HistoriaKomentarzyAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Imie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> ImieBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Imie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> ImieAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="ImieBeforeEdit"/> wywoływany przed zmianą kolumny Imie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => ImieBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(ImieBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="ImieAfterEdit"/> wywoływany po zmianie kolumny Imie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieAfterEdit(RowDelegate<ZmianaDanychRow> value) => ImieAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(ImieAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny DrugieImie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> DrugieImieBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny DrugieImie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> DrugieImieAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="DrugieImieBeforeEdit"/> wywoływany przed zmianą kolumny DrugieImie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddDrugieImieBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => DrugieImieBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(DrugieImieBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="DrugieImieAfterEdit"/> wywoływany po zmianie kolumny DrugieImie w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddDrugieImieAfterEdit(RowDelegate<ZmianaDanychRow> value) => DrugieImieAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(DrugieImieAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Nazwisko w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> NazwiskoBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Nazwisko w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> NazwiskoAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="NazwiskoBeforeEdit"/> wywoływany przed zmianą kolumny Nazwisko w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddNazwiskoBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => NazwiskoBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(NazwiskoBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="NazwiskoAfterEdit"/> wywoływany po zmianie kolumny Nazwisko w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddNazwiskoAfterEdit(RowDelegate<ZmianaDanychRow> value) => NazwiskoAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(NazwiskoAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny ImieMatki w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> ImieMatkiBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny ImieMatki w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> ImieMatkiAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="ImieMatkiBeforeEdit"/> wywoływany przed zmianą kolumny ImieMatki w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieMatkiBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => ImieMatkiBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(ImieMatkiBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="ImieMatkiAfterEdit"/> wywoływany po zmianie kolumny ImieMatki w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieMatkiAfterEdit(RowDelegate<ZmianaDanychRow> value) => ImieMatkiAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(ImieMatkiAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny ImieOjca w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> ImieOjcaBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny ImieOjca w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> ImieOjcaAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="ImieOjcaBeforeEdit"/> wywoływany przed zmianą kolumny ImieOjca w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieOjcaBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => ImieOjcaBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(ImieOjcaBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="ImieOjcaAfterEdit"/> wywoływany po zmianie kolumny ImieOjca w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddImieOjcaAfterEdit(RowDelegate<ZmianaDanychRow> value) => ImieOjcaAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(ImieOjcaAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Urodzony w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, Date> UrodzonyBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Urodzony w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> UrodzonyAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="UrodzonyBeforeEdit"/> wywoływany przed zmianą kolumny Urodzony w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddUrodzonyBeforeEdit(RowDelegate<ZmianaDanychRow, Date> value) => UrodzonyBeforeEdit = (RowDelegate<ZmianaDanychRow, Date>)Delegate.Combine(UrodzonyBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="UrodzonyAfterEdit"/> wywoływany po zmianie kolumny Urodzony w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddUrodzonyAfterEdit(RowDelegate<ZmianaDanychRow> value) => UrodzonyAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(UrodzonyAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny MiejsceUrodzenia w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> MiejsceUrodzeniaBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny MiejsceUrodzenia w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> MiejsceUrodzeniaAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="MiejsceUrodzeniaBeforeEdit"/> wywoływany przed zmianą kolumny MiejsceUrodzenia w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddMiejsceUrodzeniaBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => MiejsceUrodzeniaBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(MiejsceUrodzeniaBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="MiejsceUrodzeniaAfterEdit"/> wywoływany po zmianie kolumny MiejsceUrodzenia w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddMiejsceUrodzeniaAfterEdit(RowDelegate<ZmianaDanychRow> value) => MiejsceUrodzeniaAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(MiejsceUrodzeniaAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny PESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> PESELBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny PESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PESELAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="PESELBeforeEdit"/> wywoływany przed zmianą kolumny PESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddPESELBeforeEdit(RowDelegate<ZmianaDanychRow, string> value) => PESELBeforeEdit = (RowDelegate<ZmianaDanychRow, string>)Delegate.Combine(PESELBeforeEdit, value);

            /// <summary>
            /// Dodaje delegat <see cref="PESELAfterEdit"/> wywoływany po zmianie kolumny PESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddPESELAfterEdit(RowDelegate<ZmianaDanychRow> value) => PESELAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PESELAfterEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny InnyTypDok w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, KodRodzajuDokumentu> InnyTypDokBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny InnyTypDok w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> InnyTypDokAfterEdit;

            /// <summary>
            /// Dodaje delegat <see cref="InnyTypDokBeforeEdit"/> wywoływany przed zmianą kolumny InnyTypDok w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            public static void AddInnyTypDokBeforeEdit(RowDelegate<ZmianaDanychRow, KodRodzajuDokumentu> value) => InnyTypDokBeforeEdit = (RowDelegate<ZmianaDanychRow, KodRodzajuDokumentu>)Delegate.Combine(InnyTypDokBeforeEdit, value);

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny NumerInnyDok w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> NumerInnyDokBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny NumerInnyDok w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> NumerInnyDokAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny ZamiNaPITa w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, bool> ZamiNaPITaBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny ZamiNaPITa w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> ZamiNaPITaAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny PowiadomOsobe w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> PowiadomOsobeBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny PowiadomOsobe w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PowiadomOsobeAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny PowiadomAdres w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> PowiadomAdresBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny PowiadomAdres w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PowiadomAdresAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny PowiadomTel w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> PowiadomTelBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny PowiadomTel w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PowiadomTelAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny NazwiskoRod w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> NazwiskoRodBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny NazwiskoRod w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> NazwiskoRodAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny Plec w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, PłećOsoby> PlecBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny Plec w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> PlecAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny StNiepl w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, KodStNiepelnosprawnosci> StNieplBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny StNiepl w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> StNieplAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny OkresStNiepl w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, FromTo> OkresStNieplBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny OkresStNiepl w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OkresStNieplAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny EmertRenta w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, KodPrawaEmRent> EmertRentaBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny EmertRenta w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> EmertRentaAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny NFZ w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> NFZBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny NFZ w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> NFZAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny US w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, IPodmiotUI> USBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny US w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> USAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny IdentPodatkowy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, IdentyfikatorPodatkowyPracownika> IdentPodatkowyBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny IdentPodatkowy w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> IdentPodatkowyAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny EuVAT w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, string> EuVATBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny EuVAT w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> EuVATAfterEdit;

            /// <summary>
            /// Delegat wywoływany przed zmianą kolumny NiePosiadaPESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow, bool> NiePosiadaPESELBeforeEdit;

            /// <summary>
            /// Delegat wywoływany po zmianie kolumny NiePosiadaPESEL w wierszu tabeli Kwestionariusziustawien.ZmianaDanych.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> NiePosiadaPESELAfterEdit;

            /// <summary>
            /// Defines the Loaded event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnLoaded;

            /// <summary>
            /// Defines the Added event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnAdded;

            /// <summary>
            /// Defines the Editing event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnEditing;

            /// <summary>
            /// Defines the Deleting event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnDeleting;

            /// <summary>
            /// Defines the Deleted event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnDeleted;

            /// <summary>
            /// Defines the Repacked event handler.
            /// </summary>
            internal static RowDelegate<ZmianaDanychRow> OnRepacked;

            /// <summary>
            /// Defines the CalcObjectRight event handler.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianaDanychRow> OnCalcObjectRight;

            /// <summary>
            /// Defines the CalcParentsObjectRight event handler.
            /// </summary>
            internal static RowAccessRightsDelegate<ZmianaDanychRow> OnCalcParentsObjectRight;

            /// <summary>
            /// Defines the CalcReadOnly event handler.
            /// </summary>
            internal static RowReadOnlyDelegate<ZmianaDanychRow> OnCalcReadOnly;
        }
    }
}
