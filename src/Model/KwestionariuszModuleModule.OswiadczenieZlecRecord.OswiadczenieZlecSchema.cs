/*
 * Defines, for the Soneta business framework, the required-field checks of the OswiadczenieZlecRow
 * row class, the record that stores one row's raw field values, and the static schema hooks that
 * hold edit and lifecycle delegates for that row type. A record is filled by Load, which reads a
 * RecordReader field by field in a fixed order. Clone copies a record and gives the copy its own
 * nested records and memo texts. Each verifier casts its Row to OswiadczenieZlecRow and checks one
 * property. Schema delegates are static, so every row of the type shares one invocation list per
 * hook, and the Add methods grow those lists.
 */
using System;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Types;
using System.CodeDom.Compiler;

using Soneta.Business.UI;
using Soneta.Business.Views;
using dorbenor.kwestionariusze.core;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Workflow;
using Soneta.Deklaracje;
using Soneta.Handel;
using Soneta.Kasa;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using System.Linq.Expressions;
using Soneta.Zadania;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Module
  {
    public abstract partial class OswiadczenieZlecRow : GuidedRow, IRowInvoker
    {
      #region Verifiers

      /// <summary>
      /// Passes the property name "Data" to RequiredVerifier. IsValid treats Date.MinValue as an
      /// empty date. For example, a row with Data = Date.MinValue fails, and any later date passes.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(Soneta.Business.IRow row)
            : base(row, "Data")
        { }

        protected override bool IsValid()
        {
          // Each verifier in this region casts Row the same way, so it must be created for an
          // OswiadczenieZlecRow or its subclass. Any other row type throws InvalidCastException
          // when IsValid runs.
          OswiadczenieZlecRow row = (OswiadczenieZlecRow)this.Row;
          return row.Data != Date.MinValue;
        }
      }
      /// <summary>
      /// Fails only when the WFWorkflow reference is null. Any non-null workflow passes, whatever
      /// its own state.
      /// </summary>
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row)
            : base(row, "WFWorkflow")
        { }

        protected override bool IsValid()
        {
          OswiadczenieZlecRow row = (OswiadczenieZlecRow)this.Row;
          return row.WFWorkflow != null;
        }
      }
      /// <summary>
      /// Fails only when the PrzyczynaAkt reference is null.
      /// </summary>
      private class PrzyczynaAktRequiredVerifier : RequiredVerifier
      {
        internal PrzyczynaAktRequiredVerifier(Soneta.Business.IRow row)
            : base(row, "PrzyczynaAkt")
        { }

        protected override bool IsValid()
        {
          OswiadczenieZlecRow row = (OswiadczenieZlecRow)this.Row;
          return row.PrzyczynaAkt != null;
        }
      }
      /// <summary>
      /// Fails on both null and "" through String.IsNullOrEmpty. A name made only of spaces, such
      /// as "  ", is not empty and passes.
      /// </summary>
      private class ImieRequiredVerifier : RequiredVerifier
      {
        internal ImieRequiredVerifier(Soneta.Business.IRow row)
            : base(row, "Imie")
        { }

        protected override bool IsValid()
        {
          OswiadczenieZlecRow row = (OswiadczenieZlecRow)this.Row;
          return !String.IsNullOrEmpty(row.Imie);
        }
      }
      /// <summary>
      /// Same rule as the first-name check: null or "" fails, and whitespace-only text passes.
      /// </summary>
      private class NazwiskoRequiredVerifier : RequiredVerifier
      {
        internal NazwiskoRequiredVerifier(Soneta.Business.IRow row)
            : base(row, "Nazwisko")
        { }

        protected override bool IsValid()
        {
          OswiadczenieZlecRow row = (OswiadczenieZlecRow)this.Row;
          return !String.IsNullOrEmpty(row.Nazwisko);
        }
      }
      #endregion
    }

    #region Stored CRG sources

    /// <summary>
    /// Holds the stored values behind one OswiadczenieZlecRow. Parent links are IRow fields, and
    /// their ParentTable attribute names the parent table. MaxLength caps the stored length of a
    /// string. String fields start as "" rather than null, so code that reads a record before Load
    /// still sees non-null text.
    /// </summary>
    public sealed class OswiadczenieZlecRecord : GuidedRecord
    {
      /// <summary>
      /// Symbol is limited to 10 characters.
      /// </summary>
      [MaxLength(10)]
      public string Symbol = "";

      /// <summary>
      /// The Required attribute here pairs with DataRequiredVerifier on the row, which rejects
      /// Date.MinValue.
      /// </summary>
      [Required]
      public Date Data;

      /// <summary>
      /// Not marked Required. Load reads this link with the table name "DefKwestionary".
      /// </summary>
      [ParentTable("DefKwestionariusza")]

      public IRow Definicja;

      /// <summary>
      /// Required reference to the parent Pracownik row, which Load reads from "Pracownicy".
      /// </summary>
      [Required]
      [ParentTable("Pracownik")]

      public IRow Pracownik;

      /// <summary>
      /// Required link that WFWorkflowRequiredVerifier checks for null.
      /// </summary>
      [Required]
      [ParentTable("WFWorkflow")]

      public IRow WFWorkflow;

      /// <summary>
      /// Stored as an int and cast back in Load. The cast accepts any integer, including one with
      /// no named enum member.
      /// </summary>
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;

      [Required]
      [ParentTable("PrzyczynaAkt")]

      public IRow PrzyczynaAkt;

      /// <summary>
      /// May be null. Clone copies it only when it is present.
      /// </summary>
      public Soneta.Business.MemoText Komentarz;

      /// <summary>
      /// Like Komentarz, this may be null, and Clone copies it only when present.
      /// </summary>
      public Soneta.Business.MemoText HistoriaKomentarzy;

      /// <summary>
      /// Required and limited to 30 characters. ImieRequiredVerifier enforces non-empty on the row.
      /// </summary>
      [Required]
      [MaxLength(30)]
      public string Imie = "";

      [MaxLength(30)]
      public string DrugieImie = "";

      /// <summary>
      /// Nazwisko allows up to 81 characters. NazwiskoRod uses the same limit.
      /// </summary>
      [Required]
      [MaxLength(81)]
      public string Nazwisko = "";

      /// <summary>
      /// Created inline because Load and Clone call its members directly. Clone has no null check
      /// here, so the field must stay non-null.
      /// </summary>
      public KwestionariuszModuleModule.ObywatelstwoQuestRecord Obywatelstwo = new ObywatelstwoQuestRecord();

      public Date Urodzony;

      [MaxLength(26)]
      public string MiejsceUrodzenia = "";

      /// <summary>
      /// Up to 11 characters. NiePosiadaPESEL is a separate flag stored at the end of the record.
      /// </summary>
      [MaxLength(11)]
      public string PESEL = "";

      /// <summary>
      /// Enum value stored as an int, like the other enum fields of this record.
      /// </summary>
      public KodRodzajuDokumentu InnyTypDok;

      [MaxLength(50)]
      public string NumerInnyDok = "";

      public bool ZamiNaPITa;

      [MaxLength(81)]
      public string NazwiskoRod = "";

      public PłećOsoby Plec;

      public bool Student;

      [MaxLength(7)]
      public string NFZ = "";

      public KodStNiepelnosprawnosci StNiepl;

      /// <summary>
      /// Read as one FromTo value by Read_FromTo, not as two separate dates.
      /// </summary>
      public FromTo OkresStNiepl;

      public KodPrawaEmRent EmertRenta;

      public bool UrzadPracy;

      public Date UrzadPracyDoDnia;

      public bool PracSklPowy;

      public bool UbezEmRe;

      public bool UrlWych;

      /// <summary>
      /// UrlWychOd and UrlWychDo are two separate Date fields read one after the other. Nothing in
      /// this record checks that Od is on or before Do.
      /// </summary>
      public Date UrlWychOd;

      public Date UrlWychDo;

      public bool UrlBezpla;

      public Date UrlBezplaOd;

      public Date UrlBezplaDo;

      public bool ZlecAgencyjny;

      public bool ZlecAgencyjnyJedno;

      public Date ZlecAgencyjnyJednoOd;

      public Date ZlecAgencyjnyJednoDo;

      public bool ZlecAgencyjnySklMin;

      public bool OsDzial;

      public bool OsDzialPodsTrzy;

      public bool OsDzialPodsMin;

      public bool OsDzialPodsStand;

      public bool DobroChoro;

      /// <summary>
      /// Parent link to an "UrzadSkarbowy" row. Load reads it from "UrzedySkarbowe".
      /// </summary>
      [ParentTable("UrzadSkarbowy")]
      public IRow US;

      public IdentyfikatorPodatkowyPracownika IdentPodatkowy;

      [MaxLength(16)]
      public string EuVAT = "";

      public bool NiePosiadaPESEL;

      /// <summary>
      /// Nested document-number record. Load reads it right after Guid, before every other field.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();

      /// <summary>
      /// MemberwiseClone makes a shallow copy. Value fields and immutable strings are then
      /// independent, but IRow links still point to the same parent row objects in both records.
      /// The nested records and memo texts are replaced by their own clones, so editing the copy
      /// does not change the original through them.
      /// </summary>
      public override Record Clone()
      {
        OswiadczenieZlecRecord record = (OswiadczenieZlecRecord)base.MemberwiseClone();
        // The cast to Record reaches the base Clone. The result is cast back because Clone returns
        // Record.
        record.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)((Record)this.Numer).Clone();
        // If Komentarz is null, the copy keeps the null it got from MemberwiseClone.
        if (this.Komentarz != null)
          record.Komentarz = this.Komentarz.Clone();
        if (this.HistoriaKomentarzy != null)
          record.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        // Replaces the shared Obywatelstwo reference with a separate copy. Without this, both
        // records would edit the same citizenship record.
        record.Obywatelstwo = (KwestionariuszModuleModule.ObywatelstwoQuestRecord)this.Obywatelstwo.Clone();
        return (Record)record;
      }

      /// <summary>
      /// Each Read_ call takes the next value from the reader, so the statement order must match
      /// the stored field order exactly. Moving, inserting or removing one read shifts every later
      /// field onto the wrong data. For example, swapping Imie and DrugieImie would silently
      /// exchange them, and swapping a string read with a date read would read the wrong type.
      /// </summary>
      public override void Load(RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        ((Record)this.Numer).Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // Read_Row takes the name of the table to look the parent row up in, which is how each
        // IRow field gets its target table.
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // The stored int is cast without a range check, as with every enum read below.
        this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        this.Imie = creator.Read_string();
        this.DrugieImie = creator.Read_string();
        this.Nazwisko = creator.Read_string();
        // Obywatelstwo consumes its own fields here, between Nazwisko and Urodzony, so its layout
        // is part of this record's read order.
        this.Obywatelstwo.Load(creator);
        this.Urodzony = creator.Read_date();
        this.MiejsceUrodzenia = creator.Read_string();
        this.PESEL = creator.Read_string();
        this.InnyTypDok = (KodRodzajuDokumentu)creator.Read_int();
        this.NumerInnyDok = creator.Read_string();
        this.ZamiNaPITa = creator.Read_boolean();
        this.NazwiskoRod = creator.Read_string();
        this.Plec = (PłećOsoby)creator.Read_int();
        this.Student = creator.Read_boolean();
        this.NFZ = creator.Read_string();
        this.StNiepl = (KodStNiepelnosprawnosci)creator.Read_int();
        // A single call reads the whole range for OkresStNiepl.
        this.OkresStNiepl = creator.Read_FromTo();
        this.EmertRenta = (KodPrawaEmRent)creator.Read_int();
        this.UrzadPracy = creator.Read_boolean();
        this.UrzadPracyDoDnia = creator.Read_date();
        this.PracSklPowy = creator.Read_boolean();
        this.UbezEmRe = creator.Read_boolean();
        this.UrlWych = creator.Read_boolean();
        this.UrlWychOd = creator.Read_date();
        this.UrlWychDo = creator.Read_date();
        this.UrlBezpla = creator.Read_boolean();
        this.UrlBezplaOd = creator.Read_date();
        this.UrlBezplaDo = creator.Read_date();
        this.ZlecAgencyjny = creator.Read_boolean();
        this.ZlecAgencyjnyJedno = creator.Read_boolean();
        this.ZlecAgencyjnyJednoOd = creator.Read_date();
        this.ZlecAgencyjnyJednoDo = creator.Read_date();
        this.ZlecAgencyjnySklMin = creator.Read_boolean();
        this.OsDzial = creator.Read_boolean();
        this.OsDzialPodsTrzy = creator.Read_boolean();
        this.OsDzialPodsMin = creator.Read_boolean();
        this.OsDzialPodsStand = creator.Read_boolean();
        this.DobroChoro = creator.Read_boolean();
        this.US = creator.Read_Row("UrzedySkarbowe");
        this.IdentPodatkowy = (IdentyfikatorPodatkowyPracownika)creator.Read_int();
        this.EuVAT = creator.Read_string();
        // This last read ends the record's layout. A new field read after it must also come last
        // in the stored data.
        this.NiePosiadaPESEL = creator.Read_boolean();
      }
    }
    #endregion

    public static partial class OswiadczenieZlecSchema
    {
      #region BeforeEdit, AfterEdit

      #region Symbol
      /// <summary>
      /// One static hook per edit event for this row type. The BeforeEdit delegate takes the row
      /// and the new value, and AfterEdit takes only the row. Each stays null until something is
      /// added, so any caller must check for null before invoking it.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> SymbolBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> SymbolAfterEdit;
      #endregion Symbol

      #region Data
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> DataBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> DataAfterEdit;
      #endregion Data

      #region WFWorkflow
      /// <summary>
      /// The before-edit value is typed as Soneta.Workflow.WFWorkflow, while the record stores this
      /// link as IRow.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> WFWorkflowAfterEdit;
      #endregion WFWorkflow

      #region StatusKwestionariusza
      /// <summary>
      /// The value type is the enum itself, not the int stored in the record.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> StatusKwestionariuszaAfterEdit;
      #endregion StatusKwestionariusza

      #region PrzyczynaAkt
      /// <summary>
      /// Typed as PrzyczynaAkt, matching the row-level type of that parent link.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> PrzyczynaAktAfterEdit;
      #endregion PrzyczynaAkt

      #region Komentarz
      /// <summary>
      /// MemoText hooks receive the memo object, which the record keeps as a reference.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, MemoText> KomentarzBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> KomentarzAfterEdit;
      #endregion Komentarz

      #region HistoriaKomentarzy
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, MemoText> HistoriaKomentarzyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> HistoriaKomentarzyAfterEdit;
      #endregion HistoriaKomentarzy

      #region Imie
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> ImieBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ImieAfterEdit;
      #endregion Imie

      #region DrugieImie
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> DrugieImieBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> DrugieImieAfterEdit;
      #endregion DrugieImie

      #region Nazwisko
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> NazwiskoBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> NazwiskoAfterEdit;
      #endregion Nazwisko

      #region Urodzony
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrodzonyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrodzonyAfterEdit;
      #endregion Urodzony

      #region MiejsceUrodzenia
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> MiejsceUrodzeniaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> MiejsceUrodzeniaAfterEdit;
      #endregion MiejsceUrodzenia

      #region PESEL
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> PESELBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> PESELAfterEdit;
      #endregion PESEL

      #region InnyTypDok
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, KodRodzajuDokumentu> InnyTypDokBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> InnyTypDokAfterEdit;
      #endregion InnyTypDok

      #region NumerInnyDok
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> NumerInnyDokBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> NumerInnyDokAfterEdit;
      #endregion NumerInnyDok

      #region ZamiNaPITa
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> ZamiNaPITaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZamiNaPITaAfterEdit;
      #endregion ZamiNaPITa

      #region NazwiskoRod
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> NazwiskoRodBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> NazwiskoRodAfterEdit;
      #endregion NazwiskoRod

      #region Plec
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, PłećOsoby> PlecBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> PlecAfterEdit;
      #endregion Plec

      #region Student
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> StudentBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> StudentAfterEdit;
      #endregion Student

      #region NFZ
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> NFZBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> NFZAfterEdit;
      #endregion NFZ

      #region StNiepl
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, KodStNiepelnosprawnosci> StNieplBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> StNieplAfterEdit;
      #endregion StNiepl

      #region OkresStNiepl
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, FromTo> OkresStNieplBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> OkresStNieplAfterEdit;
      #endregion OkresStNiepl

      #region EmertRenta
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, KodPrawaEmRent> EmertRentaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> EmertRentaAfterEdit;
      #endregion EmertRenta

      #region UrzadPracy
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> UrzadPracyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrzadPracyAfterEdit;
      #endregion UrzadPracy

      #region UrzadPracyDoDnia
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrzadPracyDoDniaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrzadPracyDoDniaAfterEdit;
      #endregion UrzadPracyDoDnia

      #region PracSklPowy
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> PracSklPowyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> PracSklPowyAfterEdit;
      #endregion PracSklPowy

      #region UbezEmRe
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> UbezEmReBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UbezEmReAfterEdit;
      #endregion UbezEmRe

      #region UrlWych
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> UrlWychBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlWychAfterEdit;
      #endregion UrlWych

      #region UrlWychOd
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrlWychOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlWychOdAfterEdit;
      #endregion UrlWychOd

      #region UrlWychDo
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrlWychDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlWychDoAfterEdit;
      #endregion UrlWychDo

      #region UrlBezpla
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> UrlBezplaBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlBezplaAfterEdit;
      #endregion UrlBezpla

      #region UrlBezplaOd
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrlBezplaOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlBezplaOdAfterEdit;
      #endregion UrlBezplaOd

      #region UrlBezplaDo
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> UrlBezplaDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> UrlBezplaDoAfterEdit;
      #endregion UrlBezplaDo

      #region ZlecAgencyjny
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> ZlecAgencyjnyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZlecAgencyjnyAfterEdit;
      #endregion ZlecAgencyjny

      #region ZlecAgencyjnyJedno
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> ZlecAgencyjnyJednoBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZlecAgencyjnyJednoAfterEdit;
      #endregion ZlecAgencyjnyJedno

      #region ZlecAgencyjnyJednoOd
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> ZlecAgencyjnyJednoOdBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZlecAgencyjnyJednoOdAfterEdit;
      #endregion ZlecAgencyjnyJednoOd

      #region ZlecAgencyjnyJednoDo
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Date> ZlecAgencyjnyJednoDoBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZlecAgencyjnyJednoDoAfterEdit;
      #endregion ZlecAgencyjnyJednoDo

      #region ZlecAgencyjnySklMin
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> ZlecAgencyjnySklMinBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> ZlecAgencyjnySklMinAfterEdit;
      #endregion ZlecAgencyjnySklMin

      #region OsDzial
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> OsDzialBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> OsDzialAfterEdit;
      #endregion OsDzial

      #region OsDzialPodsTrzy
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> OsDzialPodsTrzyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> OsDzialPodsTrzyAfterEdit;
      #endregion OsDzialPodsTrzy

      #region OsDzialPodsMin
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> OsDzialPodsMinBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> OsDzialPodsMinAfterEdit;
      #endregion OsDzialPodsMin

      #region OsDzialPodsStand
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> OsDzialPodsStandBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> OsDzialPodsStandAfterEdit;
      #endregion OsDzialPodsStand

      #region DobroChoro
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> DobroChoroBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> DobroChoroAfterEdit;
      #endregion DobroChoro

      #region US
      /// <summary>
      /// The before-edit value for US is typed as Soneta.Core.IPodmiotUI, not as a tax-office row.
      /// </summary>
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, Soneta.Core.IPodmiotUI> USBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> USAfterEdit;
      #endregion US

      #region IdentPodatkowy
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, IdentyfikatorPodatkowyPracownika> IdentPodatkowyBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> IdentPodatkowyAfterEdit;
      #endregion IdentPodatkowy

      #region EuVAT
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, string> EuVATBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> EuVATAfterEdit;
      #endregion EuVAT

      #region NiePosiadaPESEL
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow, bool> NiePosiadaPESELBeforeEdit;
      internal static Soneta.Business.RowDelegate<OswiadczenieZlecRow> NiePosiadaPESELAfterEdit;
      #endregion NiePosiadaPESEL
      #endregion

      #region event methods

      /// <summary>
      /// Delegate.Combine appends value to the end of the existing invocation list. When the field
      /// is still null, the result is value itself, and adding null leaves the list as it was.
      /// Adding the same handler twice makes it run twice for each edit.
      /// </summary>
      public static void AddSymbolBeforeEdit(RowDelegate<OswiadczenieZlecRow, string> value)
      {
        // The cast is needed because Delegate.Combine returns the untyped Delegate.
        SymbolBeforeEdit = (RowDelegate<OswiadczenieZlecRow, string>)Delegate.Combine(SymbolBeforeEdit, value);
      }
      /// <summary>
      /// Appends an after-edit handler for Symbol in the same way, and the list keeps the order
      /// handlers were added.
      /// </summary>
      public static void AddSymbolAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        SymbolAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(SymbolAfterEdit, value);
      }
      /// <summary>
      /// Appends to the Data before-edit list. Handlers receive the new Date value.
      /// </summary>
      public static void AddDataBeforeEdit(RowDelegate<OswiadczenieZlecRow, Date> value)
      {
        DataBeforeEdit = (RowDelegate<OswiadczenieZlecRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }
      public static void AddDataAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        DataAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(DataAfterEdit, value);
      }
      /// <summary>
      /// The handler type must match WFWorkflowBeforeEdit exactly, or Combine fails at runtime.
      /// </summary>
      public static void AddWFWorkflowBeforeEdit(RowDelegate<OswiadczenieZlecRow, Soneta.Workflow.WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = (RowDelegate<OswiadczenieZlecRow, Soneta.Workflow.WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }
      public static void AddWFWorkflowAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        WFWorkflowAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(WFWorkflowAfterEdit, value);
      }
      /// <summary>
      /// Appends a handler that sees the new status enum value before it is applied.
      /// </summary>
      public static void AddStatusKwestionariuszaBeforeEdit(RowDelegate<OswiadczenieZlecRow, StatusKwestionariusza> value)
      {
        StatusKwestionariuszaBeforeEdit = (RowDelegate<OswiadczenieZlecRow, StatusKwestionariusza>)Delegate.Combine(StatusKwestionariuszaBeforeEdit, value);
      }
      public static void AddStatusKwestionariuszaAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        StatusKwestionariuszaAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(StatusKwestionariuszaAfterEdit, value);
      }
      /// <summary>
      /// Appends to the PrzyczynaAkt before-edit list with the same Combine rules as the Symbol
      /// hooks.
      /// </summary>
      public static void AddPrzyczynaAktBeforeEdit(RowDelegate<OswiadczenieZlecRow, PrzyczynaAkt> value)
      {
        PrzyczynaAktBeforeEdit = (RowDelegate<OswiadczenieZlecRow, PrzyczynaAkt>)Delegate.Combine(PrzyczynaAktBeforeEdit, value);
      }
      public static void AddPrzyczynaAktAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        PrzyczynaAktAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(PrzyczynaAktAfterEdit, value);
      }
      /// <summary>
      /// Appends to the Komentarz before-edit list. Handlers receive the new MemoText.
      /// </summary>
      public static void AddKomentarzBeforeEdit(RowDelegate<OswiadczenieZlecRow, MemoText> value)
      {
        KomentarzBeforeEdit = (RowDelegate<OswiadczenieZlecRow, MemoText>)Delegate.Combine(KomentarzBeforeEdit, value);
      }
      public static void AddKomentarzAfterEdit(RowDelegate<OswiadczenieZlecRow> value)
      {
        KomentarzAfterEdit = (RowDelegate<OswiadczenieZlecRow>)Delegate.Combine(KomentarzAfterEdit, value);
      }
      /// <summary>
      /// Appends to the HistoriaKomentarzy before-edit list, following the same Combine rules.
      /// </summary>
      public static void AddHistoriaKomentarzyBeforeEdit(RowDelegate<OswiadczenieZlecRow, MemoText> value)
      {
        HistoriaKomentarzyBeforeEdit = (RowDelegate<OswiadczenieZlecRow, MemoText>)Delegate.Combine(HistoriaKomentarzyBeforeEdit, value);
      }
      #endregion

      #region Events lists

      /// <summary>
      /// Lifecycle hooks for the row type are static and internal, and each is null until assigned.
      /// OnLoaded, OnAdded, OnEditing, OnDeleting, OnDeleted and OnRepacked all take only the row.
      /// </summary>
      internal static RowDelegate<OswiadczenieZlecRow> OnLoaded;

      internal static RowDelegate<OswiadczenieZlecRow> OnAdded;

      internal static RowDelegate<OswiadczenieZlecRow> OnEditing;

      internal static RowDelegate<OswiadczenieZlecRow> OnDeleting;

      internal static RowDelegate<OswiadczenieZlecRow> OnDeleted;

      internal static RowDelegate<OswiadczenieZlecRow> OnRepacked;

      /// <summary>
      /// Unlike the plain row hooks, these use RowAccessRightsDelegate, which takes part in working
      /// out access rights for the row itself and, through OnCalcParentsObjectRight, for its
      /// parents.
      /// </summary>
      internal static RowAccessRightsDelegate<OswiadczenieZlecRow> OnCalcObjectRight;

      internal static RowAccessRightsDelegate<OswiadczenieZlecRow> OnCalcParentsObjectRight;

      /// <summary>
      /// Uses RowReadOnlyDelegate to take part in deciding whether a row is read-only. Like the
      /// other hooks, it is null until assigned.
      /// </summary>
      internal static RowReadOnlyDelegate<OswiadczenieZlecRow> OnCalcReadOnly;
      #endregion
    }
  }
}
