/*
 * Registers handlers for NowyPracownikRow and exposes the lookup keys of the ZgodaWysylkiDeklTable
 * table. Each Add method in NowyPracownikSchema reads one static delegate field, joins the new
 * handler onto it with Delegate.Combine and writes the result back, so handlers build up per field
 * in the order they are added. Field handlers come in pairs: a BeforeEdit delegate that takes the
 * row and a value of the field's type, and an AfterEdit delegate that takes only the row.
 * Row-level hooks, access-right delegates and read-only delegates follow the same append pattern.
 * ZgodaWysylkiDeklTable holds no state of its own: each relation or key property fetches an object
 * from Session.Keys with a static key-info field of the module and casts it to the matching nested
 * type.
 */
namespace dorbenor.kwestionariusze.Model
{
    using System;
    using System.CodeDom.Compiler;
    using Soneta.Business;
    using Soneta.Types;
    using Soneta.Tools;
    using dorbenor.kwestionariusze.enums;
    using dorbenor.kwestionariusze.core.Model;
    using Soneta.Workflow;
    using Soneta.Kadry;
    using Soneta.Core;
    
    
    public partial class KwestionariuszModuleModule : Module
    {
        public static partial class NowyPracownikSchema
        {
            /// <summary>
            /// The target field is static, so a handler added here stays for the life of the
            /// process and applies to every NowyPracownikRow, not to one row or one session. On the
            /// first call DataBeforeEdit is null, and Delegate.Combine(null, A) returns A itself. A
            /// later call with B gives an invocation list that runs A and then B.
            /// </summary>
            public static void AddDataBeforeEdit(RowDelegate<NowyPracownikRow, Date> value)
            {
                // Delegate.Combine returns the base Delegate type, so the cast back to
                // RowDelegate<NowyPracownikRow, Date> is needed before the assignment compiles.
                // Both operands have that same delegate type, so the cast and the combine cannot
                // fail on a type mismatch.
                KwestionariuszModuleModule.NowyPracownikSchema.DataBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Date>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.DataBeforeEdit, value)));
            }

            /// <summary>
            /// AfterEdit handlers take only the row and get no value argument, so a handler that
            /// needs the Data value must read it from the row it is given.
            /// </summary>
            public static void AddDataAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                // Passing null leaves DataAfterEdit unchanged, because Delegate.Combine(existing,
                // null) returns existing.
                KwestionariuszModuleModule.NowyPracownikSchema.DataAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.DataAfterEdit, value)));
            }

            /// <summary>
            /// The value parameter is a Soneta.Workflow.WFWorkflow, so a handler added here gets
            /// the workflow object together with the row.
            /// </summary>
            public static void AddWFWorkflowBeforeEdit(RowDelegate<NowyPracownikRow, WFWorkflow> value)
            {
                // Adding the same delegate instance twice puts it in the invocation list twice,
                // and it then runs twice on each invocation. This method does not check for
                // duplicates.
                KwestionariuszModuleModule.NowyPracownikSchema.WFWorkflowBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Workflow.WFWorkflow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.WFWorkflowBeforeEdit, value)));
            }

            /// <summary>
            /// Registration here only appends. No method in this class takes a handler back out of
            /// WFWorkflowAfterEdit or any other list.
            /// </summary>
            public static void AddWFWorkflowAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                // When the combined WFWorkflowAfterEdit is invoked, its targets are called one by
                // one. A handler that throws stops every handler after it in the list from
                // running.
                KwestionariuszModuleModule.NowyPracownikSchema.WFWorkflowAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.WFWorkflowAfterEdit, value)));
            }

            /// <summary>
            /// Handlers added here join StatusKwestionariuszaBeforeEdit after any added before
            /// them. The order of calls to this method sets the order in which they run.
            /// </summary>
            public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<NowyPracownikRow, StatusKwestionariusza> value)
            {
                // StatusKwestionariusza comes from dorbenor.kwestionariusze.enums, so a BeforeEdit
                // handler here receives a value of that enum.
                KwestionariuszModuleModule.NowyPracownikSchema.StatusKwestionariuszaBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.StatusKwestionariuszaBeforeEdit, value)));
            }

            /// <summary>
            /// The list follows the same append pattern as the other AfterEdit fields. It is
            /// separate from StatusKwestionariuszaBeforeEdit, so a row handler must be added to
            /// each list it should belong to.
            /// </summary>
            public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.StatusKwestionariuszaAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.StatusKwestionariuszaAfterEdit, value)));
            }

            public static void AddPrzyczynaAktBeforeEdit(RowDelegate<NowyPracownikRow, PrzyczynaAkt> value)
            {
                // PrzyczynaAkt comes from dorbenor.kwestionariusze.core.Model and is written in
                // full in the cast, while the parameter uses the short name. Both refer to the
                // same type.
                KwestionariuszModuleModule.NowyPracownikSchema.PrzyczynaAktBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PrzyczynaAktBeforeEdit, value)));
            }

            /// <summary>
            /// Calls with A and then B leave PrzyczynaAktAfterEdit holding [A, B]. A third call
            /// with A gives [A, B, A], and A then runs twice.
            /// </summary>
            public static void AddPrzyczynaAktAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PrzyczynaAktAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PrzyczynaAktAfterEdit, value)));
            }

            /// <summary>
            /// Komentarz and HistoriaKomentarzy both pass a Soneta.Business.MemoText value, so one
            /// handler method with the RowDelegate&lt;NowyPracownikRow, MemoText&gt; signature can
            /// be added to either list.
            /// </summary>
            public static void AddKomentarzBeforeEdit(RowDelegate<NowyPracownikRow, MemoText> value)
            {
                // The cast writes Soneta.Business.MemoText in full, while the parameter uses the
                // short name brought in by the using directive. Both name the same type.
                KwestionariuszModuleModule.NowyPracownikSchema.KomentarzBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Business.MemoText>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.KomentarzBeforeEdit, value)));
            }

            /// <summary>
            /// KomentarzAfterEdit is a separate list from HistoriaKomentarzyAfterEdit, even though
            /// both hold handlers of the same signature.
            /// </summary>
            public static void AddKomentarzAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.KomentarzAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.KomentarzAfterEdit, value)));
            }

            /// <summary>
            /// Adding to HistoriaKomentarzyBeforeEdit does not touch KomentarzBeforeEdit. A handler
            /// meant for both fields must be passed to both Add methods.
            /// </summary>
            public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<NowyPracownikRow, MemoText> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.HistoriaKomentarzyBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Business.MemoText>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.HistoriaKomentarzyBeforeEdit, value)));
            }

            /// <summary>
            /// The handler gets only the row, so any value it needs from HistoriaKomentarzy must be
            /// read from the row.
            /// </summary>
            public static void AddHistoriaKomentarzyAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.HistoriaKomentarzyAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.HistoriaKomentarzyAfterEdit, value)));
            }

            /// <summary>
            /// Imie, DrugieImie, Nazwisko, ImieMatki, ImieOjca, MiejsceUrodzenia, PESEL,
            /// NumerInnyDok, PowiadomOsobe, PowiadomAdres, PowiadomTel, NazwiskoRod, NFZ and EuVAT
            /// all use RowDelegate&lt;NowyPracownikRow, string&gt;. A single handler method can
            /// therefore be added to any of these fourteen lists.
            /// </summary>
            public static void AddImieBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                // This method only stores the handler. Any check on the incoming string, such as
                // for null or empty text, has to be done inside the handler itself.
                KwestionariuszModuleModule.NowyPracownikSchema.ImieBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieBeforeEdit, value)));
            }

            public static void AddImieAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                // ImieAfterEdit grows by one entry per call, and the entries are never merged even
                // when the same method is passed again.
                KwestionariuszModuleModule.NowyPracownikSchema.ImieAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieAfterEdit, value)));
            }

            /// <summary>
            /// DrugieImieBeforeEdit keeps its own list, separate from ImieBeforeEdit, even though
            /// both take string values.
            /// </summary>
            public static void AddDrugieImieBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.DrugieImieBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.DrugieImieBeforeEdit, value)));
            }

            public static void AddDrugieImieAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.DrugieImieAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.DrugieImieAfterEdit, value)));
            }

            /// <summary>
            /// A handler added here is shared by all NowyPracownikRow instances, because
            /// NazwiskoBeforeEdit is static.
            /// </summary>
            public static void AddNazwiskoBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoBeforeEdit, value)));
            }

            /// <summary>
            /// Because of Delegate.Combine, a null value leaves NazwiskoAfterEdit as it was and
            /// does not clear it.
            /// </summary>
            public static void AddNazwiskoAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoAfterEdit, value)));
            }

            /// <summary>
            /// ImieMatkiBeforeEdit and ImieOjcaBeforeEdit are two separate string lists with the
            /// same signature.
            /// </summary>
            public static void AddImieMatkiBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ImieMatkiBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieMatkiBeforeEdit, value)));
            }

            public static void AddImieMatkiAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ImieMatkiAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieMatkiAfterEdit, value)));
            }

            /// <summary>
            /// Handlers run in the order they were added to ImieOjcaBeforeEdit, with the first one
            /// added running first.
            /// </summary>
            public static void AddImieOjcaBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ImieOjcaBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieOjcaBeforeEdit, value)));
            }

            public static void AddImieOjcaAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ImieOjcaAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ImieOjcaAfterEdit, value)));
            }

            /// <summary>
            /// Urodzony uses Soneta.Types.Date, the same type as Data, so one Date handler method
            /// fits both lists.
            /// </summary>
            public static void AddUrodzonyBeforeEdit(RowDelegate<NowyPracownikRow, Date> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.UrodzonyBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Types.Date>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.UrodzonyBeforeEdit, value)));
            }

            public static void AddUrodzonyAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.UrodzonyAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.UrodzonyAfterEdit, value)));
            }

            /// <summary>
            /// MiejsceUrodzeniaBeforeEdit is one more string list. It is kept apart from the
            /// Urodzony Date list, so the two cannot share a handler.
            /// </summary>
            public static void AddMiejsceUrodzeniaBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.MiejsceUrodzeniaBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.MiejsceUrodzeniaBeforeEdit, value)));
            }

            public static void AddMiejsceUrodzeniaAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.MiejsceUrodzeniaAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.MiejsceUrodzeniaAfterEdit, value)));
            }

            /// <summary>
            /// PESEL handlers receive a string, while the related NiePosiadaPESEL list takes bool
            /// handlers. The two are kept in separate lists with different signatures.
            /// </summary>
            public static void AddPESELBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PESELBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PESELBeforeEdit, value)));
            }

            public static void AddPESELAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PESELAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PESELAfterEdit, value)));
            }

            /// <summary>
            /// InnyTypDok handlers receive a Soneta.Kadry.KodRodzajuDokumentu, while handlers for
            /// the NumerInnyDok field below receive a string. A handler method cannot be shared
            /// between them.
            /// </summary>
            public static void AddInnyTypDokBeforeEdit(RowDelegate<NowyPracownikRow, KodRodzajuDokumentu> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.InnyTypDokBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Kadry.KodRodzajuDokumentu>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.InnyTypDokBeforeEdit, value)));
            }

            public static void AddInnyTypDokAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.InnyTypDokAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.InnyTypDokAfterEdit, value)));
            }

            /// <summary>
            /// NumerInnyDokBeforeEdit is appended to in the same way as the other string lists.
            /// </summary>
            public static void AddNumerInnyDokBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NumerInnyDokBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NumerInnyDokBeforeEdit, value)));
            }

            public static void AddNumerInnyDokAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NumerInnyDokAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NumerInnyDokAfterEdit, value)));
            }

            /// <summary>
            /// ZamiNaPITa and NiePosiadaPESEL are the two bool fields here, so a
            /// RowDelegate&lt;NowyPracownikRow, bool&gt; handler fits either of them.
            /// </summary>
            public static void AddZamiNaPITaBeforeEdit(RowDelegate<NowyPracownikRow, bool> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ZamiNaPITaBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, bool>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ZamiNaPITaBeforeEdit, value)));
            }

            public static void AddZamiNaPITaAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.ZamiNaPITaAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.ZamiNaPITaAfterEdit, value)));
            }

            /// <summary>
            /// PowiadomOsobe, PowiadomAdres and PowiadomTel each keep their own string list. A
            /// handler for all three must be added three times, once per method.
            /// </summary>
            public static void AddPowiadomOsobeBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomOsobeBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomOsobeBeforeEdit, value)));
            }

            public static void AddPowiadomOsobeAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomOsobeAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomOsobeAfterEdit, value)));
            }

            public static void AddPowiadomAdresBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomAdresBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomAdresBeforeEdit, value)));
            }

            public static void AddPowiadomAdresAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomAdresAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomAdresAfterEdit, value)));
            }

            /// <summary>
            /// PowiadomTelBeforeEdit takes a string value, not a numeric one, so any format check
            /// belongs in the handler.
            /// </summary>
            public static void AddPowiadomTelBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomTelBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomTelBeforeEdit, value)));
            }

            public static void AddPowiadomTelAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PowiadomTelAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PowiadomTelAfterEdit, value)));
            }

            /// <summary>
            /// NazwiskoRodBeforeEdit is a separate list from NazwiskoBeforeEdit, although both take
            /// string values.
            /// </summary>
            public static void AddNazwiskoRodBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoRodBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoRodBeforeEdit, value)));
            }

            public static void AddNazwiskoRodAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoRodAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NazwiskoRodAfterEdit, value)));
            }

            /// <summary>
            /// The Plec handler receives a Soneta.Kadry.PłećOsoby. The cast spells the type name
            /// with its Polish letters exactly as the type is declared.
            /// </summary>
            public static void AddPlecBeforeEdit(RowDelegate<NowyPracownikRow, PłećOsoby> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PlecBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Kadry.PłećOsoby>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PlecBeforeEdit, value)));
            }

            public static void AddPlecAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.PlecAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.PlecAfterEdit, value)));
            }

            /// <summary>
            /// StNiepl takes a Soneta.Kadry.KodStNiepelnosprawnosci, while OkresStNiepl below takes
            /// a Soneta.Types.FromTo. Their signatures differ, so one handler cannot be added to
            /// both.
            /// </summary>
            public static void AddStNieplBeforeEdit(RowDelegate<NowyPracownikRow, KodStNiepelnosprawnosci> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.StNieplBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Kadry.KodStNiepelnosprawnosci>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.StNieplBeforeEdit, value)));
            }

            public static void AddStNieplAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.StNieplAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.StNieplAfterEdit, value)));
            }

            /// <summary>
            /// The FromTo value reaches the handler as a single argument, so the handler must read
            /// any start or end from that one object.
            /// </summary>
            public static void AddOkresStNieplBeforeEdit(RowDelegate<NowyPracownikRow, FromTo> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OkresStNieplBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Types.FromTo>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OkresStNieplBeforeEdit, value)));
            }

            public static void AddOkresStNieplAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OkresStNieplAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OkresStNieplAfterEdit, value)));
            }

            /// <summary>
            /// EmertRenta handlers receive a Soneta.Kadry.KodPrawaEmRent value.
            /// </summary>
            public static void AddEmertRentaBeforeEdit(RowDelegate<NowyPracownikRow, KodPrawaEmRent> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.EmertRentaBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Kadry.KodPrawaEmRent>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.EmertRentaBeforeEdit, value)));
            }

            public static void AddEmertRentaAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.EmertRentaAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.EmertRentaAfterEdit, value)));
            }

            /// <summary>
            /// NFZBeforeEdit takes a string value, unlike US below, which takes an object.
            /// </summary>
            public static void AddNFZBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NFZBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NFZBeforeEdit, value)));
            }

            public static void AddNFZAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NFZAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NFZAfterEdit, value)));
            }

            /// <summary>
            /// US handlers receive a Soneta.Core.IPodmiotUI. Because this is an interface, the
            /// value can be any type that implements it, and a handler that needs a concrete type
            /// must test for it.
            /// </summary>
            public static void AddUSBeforeEdit(RowDelegate<NowyPracownikRow, IPodmiotUI> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.USBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Core.IPodmiotUI>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.USBeforeEdit, value)));
            }

            public static void AddUSAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.USAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.USAfterEdit, value)));
            }

            /// <summary>
            /// IdentPodatkowy handlers receive a Soneta.Kadry.IdentyfikatorPodatkowyPracownika
            /// value.
            /// </summary>
            public static void AddIdentPodatkowyBeforeEdit(RowDelegate<NowyPracownikRow, IdentyfikatorPodatkowyPracownika> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.IdentPodatkowyBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.IdentPodatkowyBeforeEdit, value)));
            }

            public static void AddIdentPodatkowyAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.IdentPodatkowyAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.IdentPodatkowyAfterEdit, value)));
            }

            /// <summary>
            /// EuVATBeforeEdit is the last string list for a field. It follows the same Combine
            /// pattern as the others.
            /// </summary>
            public static void AddEuVATBeforeEdit(RowDelegate<NowyPracownikRow, string> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.EuVATBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, string>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.EuVATBeforeEdit, value)));
            }

            public static void AddEuVATAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.EuVATAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.EuVATAfterEdit, value)));
            }

            /// <summary>
            /// NiePosiadaPESELBeforeEdit gets a bool, so one handler can also be added to
            /// ZamiNaPITaBeforeEdit.
            /// </summary>
            public static void AddNiePosiadaPESELBeforeEdit(RowDelegate<NowyPracownikRow, bool> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NiePosiadaPESELBeforeEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow, bool>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NiePosiadaPESELBeforeEdit, value)));
            }

            public static void AddNiePosiadaPESELAfterEdit(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.NiePosiadaPESELAfterEdit = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.NiePosiadaPESELAfterEdit, value)));
            }

            /// <summary>
            /// From here on the hooks apply to the whole row rather than to one field. OnLoaded
            /// through OnRepacked take RowDelegate&lt;NowyPracownikRow&gt;, the same signature as
            /// the AfterEdit lists, so one handler method can be added to any of them.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnLoaded = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnLoaded, value)));
            }

            /// <summary>
            /// OnAdded grows by one entry per call, so registering the same handler in two places
            /// makes it run twice when this list is invoked.
            /// </summary>
            public static void AddOnAdded(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnAdded = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnAdded, value)));
            }

            /// <summary>
            /// OnEditing is a separate list from the field BeforeEdit lists. Adding here does not
            /// register the handler for any field.
            /// </summary>
            public static void AddOnEditing(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnEditing = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnEditing, value)));
            }

            /// <summary>
            /// OnDeleting and OnDeleted are two separate lists. A handler has to be added to each
            /// list it should belong to.
            /// </summary>
            public static void AddOnDeleting(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnDeleting = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnDeleting, value)));
            }

            public static void AddOnDeleted(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnDeleted = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnDeleted, value)));
            }

            /// <summary>
            /// OnRepacked uses the same append pattern as the other row hooks.
            /// </summary>
            public static void AddOnRepacked(RowDelegate<NowyPracownikRow> value)
            {
                KwestionariuszModuleModule.NowyPracownikSchema.OnRepacked = ((RowDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnRepacked, value)));
            }

            /// <summary>
            /// OnCalcObjectRight and OnCalcParentsObjectRight use RowAccessRightsDelegate, and
            /// OnCalcReadOnly uses RowReadOnlyDelegate. Handlers for them cannot be mixed with
            /// RowDelegate handlers.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<NowyPracownikRow> value)
            {
                // If RowAccessRightsDelegate returns a value, invoking the combined delegate
                // directly gives only the last handler's result. The earlier results are lost
                // unless the caller walks GetInvocationList.
                KwestionariuszModuleModule.NowyPracownikSchema.OnCalcObjectRight = ((RowAccessRightsDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnCalcObjectRight, value)));
            }

            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<NowyPracownikRow> value)
            {
                // OnCalcParentsObjectRight is kept apart from OnCalcObjectRight, although both
                // have the same delegate type.
                KwestionariuszModuleModule.NowyPracownikSchema.OnCalcParentsObjectRight = ((RowAccessRightsDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnCalcParentsObjectRight, value)));
            }

            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<NowyPracownikRow> value)
            {
                // The same rule applies here: with several handlers in OnCalcReadOnly, a direct
                // invocation returns only what the last one returns, if the delegate type has a
                // return value.
                KwestionariuszModuleModule.NowyPracownikSchema.OnCalcReadOnly = ((RowReadOnlyDelegate<KwestionariuszModuleModule.NowyPracownikRow>)(global::System.Delegate.Combine(KwestionariuszModuleModule.NowyPracownikSchema.OnCalcReadOnly, value)));
            }
        }

        public abstract partial class ZgodaWysylkiDeklTable : GuidedTable
        {
            /// <summary>
            /// The constructor is protected on an abstract class, so only derived types can create
            /// the table.
            /// </summary>
            protected ZgodaWysylkiDeklTable()
            {
            }

            /// <summary>
            /// The getter does no caching. Each read of WgDefinicja repeats the Session.Keys lookup
            /// with keyInfoZgodaWysylkiDeklDefinicja.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.DefinicjaRelation WgDefinicja
            {
                get
                {
                    // The indexer result is cast to DefinicjaRelation. An entry of another type
                    // throws InvalidCastException, while a null entry passes the cast as null.
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.DefinicjaRelation)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklDefinicja]));
                }
            }

            /// <summary>
            /// WgPracownik looks up keyInfoZgodaWysylkiDeklPracownik and casts the result to
            /// PracownikRelation. A mismatched entry throws in the same way as WgDefinicja.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.PracownikRelation WgPracownik
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.PracownikRelation)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklPracownik]));
                }
            }

            /// <summary>
            /// WgWFWorkflow uses keyInfoZgodaWysylkiDeklWFWorkflow. This is a different entry from
            /// the one read by WgPracownikWfWorkflow below.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WFWorkflowRelation WgWFWorkflow
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WFWorkflowRelation)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWFWorkflow]));
                }
            }

            /// <summary>
            /// WgPrzyczynaAkt works the same way, with keyInfoZgodaWysylkiDeklPrzyczynaAkt and
            /// PrzyczynaAktRelation.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.PrzyczynaAktRelation WgPrzyczynaAkt
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.PrzyczynaAktRelation)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklPrzyczynaAkt]));
                }
            }

            /// <summary>
            /// WgNumer, WgPracownikWfWorkflow and WgPracownikDefinicja return nested Key types
            /// instead of Relation types. They still use the same lookup and cast, differing only
            /// in key-info field and target type.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgNumerKey WgNumer
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgNumerKey)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWgNumer]));
                }
            }

            /// <summary>
            /// The property name spells WfWorkflow, while the relation above is WgWFWorkflow. They
            /// are separate entries read with different key-info fields.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgPracownikWfWorkflowKey WgPracownikWfWorkflow
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgPracownikWfWorkflowKey)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWgPracownikWfWorkflow]));
                }
            }

            /// <summary>
            /// WgPracownikDefinicja reads keyInfoZgodaWysylkiDeklWgPracownikDefinicja. This is
            /// distinct from keyInfoZgodaWysylkiDeklPracownik, which is used by the WgPracownik
            /// relation.
            /// </summary>
            public KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgPracownikDefinicjaKey WgPracownikDefinicja
            {
                get
                {
                    return ((KwestionariuszModuleModule.ZgodaWysylkiDeklTable.WgPracownikDefinicjaKey)(this.Session.Keys[KwestionariuszModuleModule.keyInfoZgodaWysylkiDeklWgPracownikDefinicja]));
                }
            }
        }
    }
}
