/*
 * Collects caller-supplied handlers for before-edit and after-edit hooks on the fields of
 * OswiadczenieZlecRow, each hook held in a static delegate member of the nested
 * OswiadczenieZlecSchema class. Every Add method merges its argument into one of these members
 * with Delegate.Combine, so handlers pile up in registration order and are shared by every row,
 * since the members are static. Before-edit delegates are typed with the row and the field's value
 * type (String, Date, Boolean, FromTo or a Soneta.Kadry type), while after-edit delegates take
 * only the row. Handlers are only appended here; this code never invokes the delegates.
 */
namespace dorbenor.kwestionariusze.Model
{
    using dorbenor.kwestionariusze;
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using Soneta.Business;
    using Soneta.Business.UI;
    using Soneta.Kadry;
    using Soneta.Types;
    using Soneta.Zadania;
    using Soneta.CRM;
    using Soneta.Handel;
    using Soneta.Core;
    using Soneta.Workflow;
    using Soneta.Deklaracje;
    using Soneta.Magazyny;
    
    public partial class KwestionariuszModuleModule : Soneta.Business.Module
    {
        public static partial class OswiadczenieZlecSchema
        {
            // Historia komentarzy
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Delegate.Combine accepts a null first argument and then returns value itself, so
                // the first registration needs no special case; the cast is required because
                // Combine returns the base Delegate type.
                HistoriaKomentarzyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(HistoriaKomentarzyAfterEdit, value);
            }
            
            // Imię
            public static void AddImieBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // Before-edit handlers for Imie are typed with System.String, the field's value
                // type, so a handler written for another field's type cannot be passed here.
                ImieBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(ImieBeforeEdit, value);
            }
            
            /// <summary>
            /// After-edit hooks use the single-argument RowDelegate, carrying the row but no field
            /// value.
            /// </summary>
            public static void AddImieAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Delegates are immutable, so Combine builds a new invocation list; code that read
                // ImieAfterEdit earlier still holds the old list without this handler.
                ImieAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ImieAfterEdit, value);
            }
            
            // Drugie imię
            public static void AddDrugieImieBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // Order is kept: with DrugieImieBeforeEdit already holding h1, adding h2 gives the
                // list [h1, h2], and a multicast call runs them in that order.
                DrugieImieBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(DrugieImieBeforeEdit, value);
            }
            
            /// <summary>
            /// Same append pattern as the other after-edit hooks, but it targets
            /// DrugieImieAfterEdit, a separate list.
            /// </summary>
            public static void AddDrugieImieAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // If value is null, Delegate.Combine returns the existing delegate unchanged, so
                // passing null registers nothing and throws nothing.
                DrugieImieAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(DrugieImieAfterEdit, value);
            }
            
            // Nazwisko
            public static void AddNazwiskoBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // Duplicates are not filtered: adding h1 to a list [h1] gives [h1, h1], so a
                // handler registered twice runs twice per edit.
                NazwiskoBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(NazwiskoBeforeEdit, value);
            }
            
            /// <summary>
            /// Nazwisko keeps its own after-edit list, separate from NazwiskoRod's lists further
            /// down, although the two names are alike.
            /// </summary>
            public static void AddNazwiskoAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Because the member is static, a handler added here applies to every
                // OswiadczenieZlecRow, not just one row instance.
                NazwiskoAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(NazwiskoAfterEdit, value);
            }
            
            // Urodzony
            public static void AddUrodzonyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // Urodzony is typed with Soneta.Types.Date, so before-edit handlers for it receive
                // a Date rather than a String.
                UrodzonyBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrodzonyBeforeEdit, value);
            }
            
            /// <summary>
            /// The after-edit hook for Urodzony does not depend on the value type; its signature is
            /// the same as every other after-edit Add method's.
            /// </summary>
            public static void AddUrodzonyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // The assignment replaces the member with the combined result; without it the
                // Combine result would be discarded and nothing would be registered.
                UrodzonyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrodzonyAfterEdit, value);
            }
            
            // Miejsce urodzenia
            public static void AddMiejsceUrodzeniaBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // MiejsceUrodzenia takes String-typed before-edit handlers, the same delegate type
                // as Imie, Nazwisko and PESEL.
                MiejsceUrodzeniaBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(MiejsceUrodzeniaBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the MiejsceUrodzeniaAfterEdit list.
            /// </summary>
            public static void AddMiejsceUrodzeniaAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // The read and write of MiejsceUrodzeniaAfterEdit are two separate steps in one
                // statement; the result is the old list with value appended at the end.
                MiejsceUrodzeniaAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(MiejsceUrodzeniaAfterEdit, value);
            }
            
            // PESEL
            public static void AddPESELBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // PESEL is typed as System.String here, so before-edit handlers get the value as
                // text.
                PESELBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(PESELBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the PESELAfterEdit list.
            /// </summary>
            public static void AddPESELAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Registration order sets call order: handlers added earlier for PESELAfterEdit
                // run before this one.
                PESELAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(PESELAfterEdit, value);
            }
            
            // Inny typ dok. tożsamości
            public static void AddInnyTypDokBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodRodzajuDokumentu> value)
            {
                // InnyTypDok uses Soneta.Kadry.KodRodzajuDokumentu as its value type, so its
                // before-edit handlers take that type instead of a string.
                InnyTypDokBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodRodzajuDokumentu>)Delegate.Combine(InnyTypDokBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the InnyTypDokAfterEdit list.
            /// </summary>
            public static void AddInnyTypDokAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // As elsewhere, a null value leaves InnyTypDokAfterEdit as it was.
                InnyTypDokAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(InnyTypDokAfterEdit, value);
            }
            
            // Numer inny dok. tożsamości
            public static void AddNumerInnyDokBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // NumerInnyDok is a String field with its own before-edit list, separate from
                // InnyTypDok's lists.
                NumerInnyDokBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(NumerInnyDokBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the NumerInnyDokAfterEdit list.
            /// </summary>
            public static void AddNumerInnyDokAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combine(null, value) returns value, so the first handler added simply becomes
                // the NumerInnyDokAfterEdit delegate.
                NumerInnyDokAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(NumerInnyDokAfterEdit, value);
            }
            
            // Zaświadczenie na PIT/IFT/IFTA
            public static void AddZamiNaPITaBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // ZamiNaPITa is a Boolean field; its before-edit handlers are typed
                // RowDelegate<OswiadczenieZlecRow, System.Boolean>.
                ZamiNaPITaBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(ZamiNaPITaBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZamiNaPITaAfterEdit list.
            /// </summary>
            public static void AddZamiNaPITaAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Passing the same delegate instance twice leaves two entries in
                // ZamiNaPITaAfterEdit.
                ZamiNaPITaAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZamiNaPITaAfterEdit, value);
            }
            
            // Nazwisko rodowe
            public static void AddNazwiskoRodBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // NazwiskoRod is a String field whose before-edit list is separate from
                // Nazwisko's.
                NazwiskoRodBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(NazwiskoRodBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the NazwiskoRodAfterEdit list.
            /// </summary>
            public static void AddNazwiskoRodAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Builds a new multicast delegate and stores it back into NazwiskoRodAfterEdit.
                NazwiskoRodAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(NazwiskoRodAfterEdit, value);
            }
            
            // Płeć
            public static void AddPlecBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.PłećOsoby> value)
            {
                // Plec is typed with Soneta.Kadry.PłećOsoby, so the cast must name that exact
                // generic type for the assignment to compile.
                PlecBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.PłećOsoby>)Delegate.Combine(PlecBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the PlecAfterEdit list.
            /// </summary>
            public static void AddPlecAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Same append as the other after-edit hooks, for Plec.
                PlecAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(PlecAfterEdit, value);
            }
            
            // Student?
            public static void AddStudentBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // Student is a Boolean field; its before-edit handlers receive a bool.
                StudentBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(StudentBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the StudentAfterEdit list.
            /// </summary>
            public static void AddStudentAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Stores the combined StudentAfterEdit delegate, with value at the end of the
                // list.
                StudentAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(StudentAfterEdit, value);
            }
            
            // NFZ
            public static void AddNFZBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String> value)
            {
                // NFZ is held as System.String, so its before-edit handlers get text.
                NFZBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.String>)Delegate.Combine(NFZBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the NFZAfterEdit list.
            /// </summary>
            public static void AddNFZAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Appending to NFZAfterEdit does not change any other field's hook list.
                NFZAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(NFZAfterEdit, value);
            }
            
            // Stopień Niepełnosprawności
            public static void AddStNieplBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodStNiepelnosprawnosci> value)
            {
                // StNiepl uses Soneta.Kadry.KodStNiepelnosprawnosci as its value type for
                // before-edit handlers.
                StNieplBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodStNiepelnosprawnosci>)Delegate.Combine(StNieplBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the StNieplAfterEdit list.
            /// </summary>
            public static void AddStNieplAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto StNieplAfterEdit and stores the result.
                StNieplAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(StNieplAfterEdit, value);
            }
            
            // Okres ważności stopnia niepełnoprawności
            public static void AddOkresStNieplBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.FromTo> value)
            {
                // OkresStNiepl is the one field here typed with Soneta.Types.FromTo, so its
                // before-edit handlers receive a whole FromTo value rather than two separate
                // dates.
                OkresStNieplBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.FromTo>)Delegate.Combine(OkresStNieplBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the OkresStNieplAfterEdit list.
            /// </summary>
            public static void AddOkresStNieplAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto OkresStNieplAfterEdit; the range arrives whole, so handlers
                // need not handle its ends one at a time.
                OkresStNieplAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(OkresStNieplAfterEdit, value);
            }
            
            // Prawa emerytalno-rentowe
            public static void AddEmertRentaBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodPrawaEmRent> value)
            {
                // EmertRenta is typed with Soneta.Kadry.KodPrawaEmRent for before-edit handlers.
                EmertRentaBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Kadry.KodPrawaEmRent>)Delegate.Combine(EmertRentaBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the EmertRentaAfterEdit list.
            /// </summary>
            public static void AddEmertRentaAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // As with every hook here, a null value leaves EmertRentaAfterEdit as it was.
                EmertRentaAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(EmertRentaAfterEdit, value);
            }
            
            // Urząd Pracy
            public static void AddUrzadPracyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // UrzadPracy is a Boolean field with its own before-edit list, separate from
                // UrzadPracyDoDnia's Date-typed list below.
                UrzadPracyBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(UrzadPracyBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrzadPracyAfterEdit list.
            /// </summary>
            public static void AddUrzadPracyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrzadPracyAfterEdit and stores the result.
                UrzadPracyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrzadPracyAfterEdit, value);
            }
            
            // Urząd pracy do dnia
            public static void AddUrzadPracyDoDniaBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // UrzadPracyDoDnia is typed with Soneta.Types.Date, so its before-edit handlers
                // take a Date while UrzadPracy's take a bool.
                UrzadPracyDoDniaBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrzadPracyDoDniaBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrzadPracyDoDniaAfterEdit list.
            /// </summary>
            public static void AddUrzadPracyDoDniaAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Handlers already in UrzadPracyDoDniaAfterEdit keep their place; value goes after
                // them.
                UrzadPracyDoDniaAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrzadPracyDoDniaAfterEdit, value);
            }
            
            // Współpraca ze státrym powyżej 12 m-cy
            public static void AddPracSklPowyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // PracSklPowy is a Boolean field; its before-edit handlers receive a bool.
                PracSklPowyBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(PracSklPowyBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the PracSklPowyAfterEdit list.
            /// </summary>
            public static void AddPracSklPowyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto PracSklPowyAfterEdit and stores the result.
                PracSklPowyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(PracSklPowyAfterEdit, value);
            }
            
            // Ubezpieczony w ostatnim miesiącu
            public static void AddUbezEmReBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // UbezEmRe is a Boolean field with its own before-edit list.
                UbezEmReBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(UbezEmReBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UbezEmReAfterEdit list.
            /// </summary>
            public static void AddUbezEmReAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UbezEmReAfterEdit and stores the result.
                UbezEmReAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UbezEmReAfterEdit, value);
            }
            
            // Url. wych. i poświadczenie
            public static void AddUrlWychBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // UrlWych is the Boolean field of a trio with UrlWychOd and UrlWychDo, and each of
                // the three has its own lists.
                UrlWychBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(UrlWychBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlWychAfterEdit list.
            /// </summary>
            public static void AddUrlWychAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // A handler here runs only for edits of UrlWych, not for its Od and Do date
                // fields.
                UrlWychAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlWychAfterEdit, value);
            }
            
            // Url. wych. i poświadczenie od
            public static void AddUrlWychOdBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // UrlWychOd holds a Date, unlike OkresStNiepl, which holds a FromTo range in one
                // field; here the two ends are separate fields.
                UrlWychOdBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrlWychOdBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlWychOdAfterEdit list.
            /// </summary>
            public static void AddUrlWychOdAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrlWychOdAfterEdit and stores the result.
                UrlWychOdAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlWychOdAfterEdit, value);
            }
            
            // Url. wych. i poświadczenie do
            public static void AddUrlWychDoBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // UrlWychDo is the Date end matching UrlWychOd; a handler watching the whole
                // period must be registered on both hooks.
                UrlWychDoBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrlWychDoBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlWychDoAfterEdit list.
            /// </summary>
            public static void AddUrlWychDoAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrlWychDoAfterEdit and stores the result.
                UrlWychDoAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlWychDoAfterEdit, value);
            }
            
            // Wniosek o Urlop Bezpłatny
            public static void AddUrlBezplaBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // UrlBezpla follows the same Boolean-plus-Od/Do-dates layout as UrlWych.
                UrlBezplaBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(UrlBezplaBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlBezplaAfterEdit list.
            /// </summary>
            public static void AddUrlBezplaAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrlBezplaAfterEdit and stores the result.
                UrlBezplaAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlBezplaAfterEdit, value);
            }
            
            // Urlop bezpłatny od
            public static void AddUrlBezplaOdBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // UrlBezplaOd takes Date-typed before-edit handlers.
                UrlBezplaOdBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrlBezplaOdBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlBezplaOdAfterEdit list.
            /// </summary>
            public static void AddUrlBezplaOdAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrlBezplaOdAfterEdit and stores the result.
                UrlBezplaOdAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlBezplaOdAfterEdit, value);
            }
            
            // Urlop bezpłatny do
            public static void AddUrlBezplaDoBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // UrlBezplaDo takes Date-typed before-edit handlers, separate from UrlBezplaOd's.
                UrlBezplaDoBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(UrlBezplaDoBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the UrlBezplaDoAfterEdit list.
            /// </summary>
            public static void AddUrlBezplaDoAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto UrlBezplaDoAfterEdit and stores the result.
                UrlBezplaDoAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(UrlBezplaDoAfterEdit, value);
            }
            
            // Zlecenie Agencyjne
            public static void AddZlecAgencyjnyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // ZlecAgencyjny is a Boolean field; the ZlecAgencyjnyJedno and ZlecAgencyjnySklMin
                // fields below each have separate lists.
                ZlecAgencyjnyBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(ZlecAgencyjnyBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZlecAgencyjnyAfterEdit list.
            /// </summary>
            public static void AddZlecAgencyjnyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // A handler registered here is not called for edits of the related
                // ZlecAgencyjnyJedno fields.
                ZlecAgencyjnyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZlecAgencyjnyAfterEdit, value);
            }
            
            // Jednorazowe zlecenie agencyjne
            public static void AddZlecAgencyjnyJednoBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // ZlecAgencyjnyJedno is a Boolean field with Date fields Od and Do after it.
                ZlecAgencyjnyJednoBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(ZlecAgencyjnyJednoBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZlecAgencyjnyJednoAfterEdit list.
            /// </summary>
            public static void AddZlecAgencyjnyJednoAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto ZlecAgencyjnyJednoAfterEdit and stores the result.
                ZlecAgencyjnyJednoAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZlecAgencyjnyJednoAfterEdit, value);
            }
            
            // Jedno zlecenie agencyjne od
            public static void AddZlecAgencyjnyJednoOdBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // ZlecAgencyjnyJednoOd takes Date-typed before-edit handlers.
                ZlecAgencyjnyJednoOdBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(ZlecAgencyjnyJednoOdBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZlecAgencyjnyJednoOdAfterEdit list.
            /// </summary>
            public static void AddZlecAgencyjnyJednoOdAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto ZlecAgencyjnyJednoOdAfterEdit and stores the result.
                ZlecAgencyjnyJednoOdAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZlecAgencyjnyJednoOdAfterEdit, value);
            }
            
            // Jedno zlecenie agencyjne do
            public static void AddZlecAgencyjnyJednoDoBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date> value)
            {
                // ZlecAgencyjnyJednoDo takes Date-typed before-edit handlers.
                ZlecAgencyjnyJednoDoBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,Soneta.Types.Date>)Delegate.Combine(ZlecAgencyjnyJednoDoBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZlecAgencyjnyJednoDoAfterEdit list.
            /// </summary>
            public static void AddZlecAgencyjnyJednoDoAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto ZlecAgencyjnyJednoDoAfterEdit and stores the result.
                ZlecAgencyjnyJednoDoAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZlecAgencyjnyJednoDoAfterEdit, value);
            }
            
            // Zlecenie agencyjne na skł. min.
            public static void AddZlecAgencyjnySklMinBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // ZlecAgencyjnySklMin is a Boolean field with its own before-edit list.
                ZlecAgencyjnySklMinBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(ZlecAgencyjnySklMinBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the ZlecAgencyjnySklMinAfterEdit list.
            /// </summary>
            public static void AddZlecAgencyjnySklMinAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto ZlecAgencyjnySklMinAfterEdit and stores the result.
                ZlecAgencyjnySklMinAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(ZlecAgencyjnySklMinAfterEdit, value);
            }
            
            // Ośw.dzial inne zł. zlecenie
            public static void AddOsDzialBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // OsDzial starts a group of four Boolean fields (OsDzial, OsDzialPodsTrzy,
                // OsDzialPodsMin, OsDzialPodsStand), and each keeps its own hook lists.
                OsDzialBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(OsDzialBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the OsDzialAfterEdit list.
            /// </summary>
            public static void AddOsDzialAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Handlers here are not shared with the OsDzialPods* hooks; a handler for all four
                // must be added to each.
                OsDzialAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(OsDzialAfterEdit, value);
            }
            
            // Ośw.dzial inne zł. zlecenie PODS 3 mce
            public static void AddOsDzialPodsTrzyBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // OsDzialPodsTrzy takes Boolean before-edit handlers.
                OsDzialPodsTrzyBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(OsDzialPodsTrzyBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the OsDzialPodsTrzyAfterEdit list.
            /// </summary>
            public static void AddOsDzialPodsTrzyAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto OsDzialPodsTrzyAfterEdit and stores the result.
                OsDzialPodsTrzyAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(OsDzialPodsTrzyAfterEdit, value);
            }
            
            // Ośw.dzial inne zł. zlecenie PODS minimum
            public static void AddOsDzialPodsMinBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // OsDzialPodsMin takes Boolean before-edit handlers.
                OsDzialPodsMinBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(OsDzialPodsMinBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the OsDzialPodsMinAfterEdit list.
            /// </summary>
            public static void AddOsDzialPodsMinAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto OsDzialPodsMinAfterEdit and stores the result.
                OsDzialPodsMinAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(OsDzialPodsMinAfterEdit, value);
            }
            
            // Ośw.dzial inne zł. zlecenie PODS o standard
            public static void AddOsDzialPodsStandBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // OsDzialPodsStand takes Boolean before-edit handlers.
                OsDzialPodsStandBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(OsDzialPodsStandBeforeEdit, value);
            }
            
            /// <summary>
            /// Appends to the OsDzialPodsStandAfterEdit list.
            /// </summary>
            public static void AddOsDzialPodsStandAfterEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow> value)
            {
                // Combines value onto OsDzialPodsStandAfterEdit and stores the result.
                OsDzialPodsStandAfterEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(OsDzialPodsStandAfterEdit, value);
            }
            
            // Świadczenie dobro choroby PODS
            public static void AddDobroChoroBeforeEdit(Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean> value)
            {
                // DobroChoro is a Boolean field; this is the only Add method shown for it, and
                // like the others it appends value to the end of DobroChoroBeforeEdit.
                DobroChoroBeforeEdit = (Soneta.Business.RowDelegate<OswiadczenieZlecRow,System.Boolean>)Delegate.Combine(DobroChoroBeforeEdit, value);
            }
        }
    }
}
