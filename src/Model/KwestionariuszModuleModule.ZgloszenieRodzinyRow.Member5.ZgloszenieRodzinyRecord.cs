/*
 * Holds the fifth family member's editable properties for the family-report row, along with the
 * row's table wiring, its access-right and lifecycle hooks, two required-field verifiers, and the
 * record that stores the fields for members 1 to 5. Each getter reads from a record fetched on
 * first use. Each setter runs a ZgloszenieRodzinySchema BeforeEdit hook that may rewrite the
 * value, then trims and length-checks strings, opens the row through GetEdit, writes the record
 * field, queues member-5 verifiers when the row is attached, and fires AfterEdit last. Lifecycle
 * overrides call the base implementation first and then the matching schema delegate, so outside
 * code can extend behaviour without subclassing. The record copies itself with its own Numer and
 * memo objects, and it loads its fields from a RecordReader in a fixed sequence.
 */
using System;
using Soneta.Business;

namespace dorbenor.kwestionariusze.Model {

  public partial class KwestionariuszModuleModule : Soneta.Business.Module {

    public abstract partial class ZgloszenieRodzinyRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker {

      /// <summary>
      /// Nazwisko5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Nazwisko")]
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko5 {
        // The getter never writes, so reading does not open the row for editing.
        get {
          // The record is fetched only when this.record is still null; later reads reuse the
          // cached instance.
          if (this.record == null) this.GetRecord();
          return this.record.Nazwisko5;
        }
        set {
          // The BeforeEdit hook receives the value by reference, so a subscriber can replace it
          // before trimming and the length check run. With no handler attached, the
          // null-conditional call is skipped and the caller's value is used as given.
          ZgloszenieRodzinySchema.Nazwisko5BeforeEdit?.Invoke(this, ref value);
          // Only trailing whitespace is removed and leading spaces are kept. Because trimming
          // comes before the length check, trailing blanks never count toward the limit: "Nowak
          // " is stored and measured as "Nowak", which is 5 characters.
          if (value != null) value = value.TrimEnd();
          // A value longer than Nazwisko5Length throws before GetEdit, so the record stays
          // unchanged and no verifiers are queued.
          if (value.Length > Nazwisko5Length) throw new Soneta.Business.ValueToLongException(this, "Nazwisko5", Nazwisko5Length);
          // GetEdit is called before the field is written. It is passed whether the record is
          // still unfetched, which covers a setter called before any getter.
          this.GetEdit(this.record == null, false);
          this.record.Nazwisko5 = value;
          // Verifiers are queued only for rows that are not Detached. A detached row still stores
          // the new value but gets no checks from this setter.
          if (this.State != Soneta.Business.RowState.Detached) {
            // Editing any one of the member-5 fields Nazwisko5, DataUro5, PESEL5, InnyTypDok5 or
            // NumerInnyDok5 queues the same seven member-5 verifiers, so a change to one field
            // re-runs the checks tied to all the others.
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          // AfterEdit fires only after the record holds the new value and the verifiers are
          // queued, so handlers see the stored, trimmed value.
          ZgloszenieRodzinySchema.Nazwisko5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// DataUro5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Data urodzenia")]
      public Soneta.Types.Date DataUro5 {
        // Same lazy-fetch pattern as Nazwisko5.
        get {
          if (this.record == null) this.GetRecord();
          return this.record.DataUro5;
        }
        set {
          // Date is a value type, so no trimming or length check applies; the value, possibly
          // changed by the hook, goes straight to the record.
          ZgloszenieRodzinySchema.DataUro5BeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.DataUro5 = value;
          // Queues the same seven verifiers as Nazwisko5, and only for an attached row.
          if (this.State != Soneta.Business.RowState.Detached) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.DataUro5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// PESEL5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("PESEL")]
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.PESEL5;
        }
        set {
          // Runs the hook before trimming, so a handler sees the raw, untrimmed input.
          ZgloszenieRodzinySchema.PESEL5BeforeEdit?.Invoke(this, ref value);
          // Trailing spaces after the digits are dropped before the value is compared with
          // PESEL5Length, so padded input is measured without its padding.
          if (value != null) value = value.TrimEnd();
          // The exception names the property "PESEL5" and carries the limit, so the failure can be
          // reported against this field.
          if (value.Length > PESEL5Length) throw new Soneta.Business.ValueToLongException(this, "PESEL5", PESEL5Length);
          this.GetEdit(this.record == null, false);
          this.record.PESEL5 = value;
          // PESEL5 shares the seven-verifier set with the other member-5 identity fields.
          if (this.State != Soneta.Business.RowState.Detached) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.PESEL5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// InnyTypDok5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.InnyTypDok5;
        }
        set {
          // The enum is passed by reference to the hook, like the string fields.
          ZgloszenieRodzinySchema.InnyTypDok5BeforeEdit?.Invoke(this, ref value);
          // No range check is made on the enum, so any int-backed value, including one that
          // KodRodzajuDokumentu does not define, is stored as given.
          this.GetEdit(this.record == null, false);
          this.record.InnyTypDok5 = value;
          // Changing the document type re-queues the member-5 checks, just as changing the
          // document number does.
          if (this.State != Soneta.Business.RowState.Detached) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.InnyTypDok5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// NumerInnyDok5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Numer innego dokumentu")]
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.NumerInnyDok5;
        }
        set {
          // Same hook, trim and limit sequence as Nazwisko5, but checked against
          // NumerInnyDok5Length.
          ZgloszenieRodzinySchema.NumerInnyDok5BeforeEdit?.Invoke(this, ref value);
          if (value != null) value = value.TrimEnd();
          // The check uses the trimmed length, so "ABC123  " counts as 6 characters.
          if (value.Length > NumerInnyDok5Length) throw new Soneta.Business.ValueToLongException(this, "NumerInnyDok5", NumerInnyDok5Length);
          this.GetEdit(this.record == null, false);
          this.record.NumerInnyDok5 = value;
          if (this.State != Soneta.Business.RowState.Detached) {
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.NumerInnyDok5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// StPokrewienstwa5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Stopień pokrewieństwa")]
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.StPokrewienstwa5;
        }
        set {
          // Unlike the identity fields, this setter queues no verifiers in any row state; only the
          // hooks and GetEdit run.
          ZgloszenieRodzinySchema.StPokrewienstwa5BeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.StPokrewienstwa5 = value;
          ZgloszenieRodzinySchema.StPokrewienstwa5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// StNiepl5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Stopień niepełnosprawności - zaznaczyć właściwy")]
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.StNiepl5;
        }
        set {
          // StNiepl5 follows the plain pattern with no verifiers, so a change here does not re-run
          // the member-5 checks.
          ZgloszenieRodzinySchema.StNiepl5BeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.StNiepl5 = value;
          ZgloszenieRodzinySchema.StNiepl5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// CzlonekWDomu5
      /// </summary>
      [System.ComponentModel.Category("Ogólne")]
      [Soneta.Types.CaptionAttribute("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
      public bool CzlonekWDomu5 {
        get {
          if (this.record == null) this.GetRecord();
          return this.record.CzlonekWDomu5;
        }
        set {
          // A bool cannot be null or too long, so this setter only hooks, opens the edit and
          // stores the value.
          ZgloszenieRodzinySchema.CzlonekWDomu5BeforeEdit?.Invoke(this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.CzlonekWDomu5 = value;
          ZgloszenieRodzinySchema.CzlonekWDomu5AfterEdit?.Invoke(this);
        }
      }

      /// <summary>
      /// Tabela nadrzędna: <see cref="ZgloszeniaRodz"/>.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public new ZgloszeniaRodz Table { get { return (ZgloszeniaRodz) base.Table; } }
      /// <summary>
      /// Module is reached through Table, and Table is an explicit cast of base.Table to
      /// ZgloszeniaRodz, which throws InvalidCastException if the base table is of another type.
      /// </summary>
      [System.ComponentModel.Browsable(false)]
      public KwestionariuszModuleModule Module { get { return Table.Module; } }
      /// <summary>
      /// TableInfo comes from a static member of the module class, so every row of this type
      /// reports the same table description.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo { get { return KwestionariuszModuleModule.ZgloszeniaRodzTableInfo; } }

      /// <summary>
      /// Pobiera uprawnienia dostępu do tego obiektu dla bieżącego użytkownika (<see cref="Session.User"/>).
      /// </summary>
      public sealed override Soneta.Business.AccessRights GetObjectRight() {
        // The default right from CalcObjectRight is passed by reference to OnCalcObjectRight, so a
        // handler can replace it. The method is sealed, so derived classes cannot override it
        // directly.
        var result = this.CalcObjectRight();
        ZgloszenieRodzinySchema.OnCalcObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// Pobiera uprawnienia dostępu do rekordów nadrzędnych (agregujących) dla bieżącego użytkownika (<see cref="Session.User"/>).
      /// </summary>
      protected sealed override Soneta.Business.AccessRights GetParentsObjectRight() {
        // Works the same way for rights inherited from parent records: the computed value first,
        // then an optional handler override.
        var result = this.CalcParentsObjectRight();
        ZgloszenieRodzinySchema.OnCalcParentsObjectRight?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// Ustawianie bitu <see cref="Soneta.Business.RowState.ReadOnly"/>
      /// </summary>
      protected override bool CalcReadOnly() {
        // Rows are writable by default; only an OnCalcReadOnly handler that sets result to true
        // makes the row read-only.
        var result = false;
        ZgloszenieRodzinySchema.OnCalcReadOnly?.Invoke(this, ref result);
        return result;
      }

      /// <summary>
      /// Wywoływane po dodaniu tego wiersza do sesji.
      /// </summary>
      protected override void OnAdded() {
        // The base OnAdded runs first, then the required checks for Data and WFWorkflow and the
        // member-1 verifiers are queued, and the schema hook runs last. Members 2 to 5 get no
        // verifiers here; in this file the member-5 verifiers come only from its setters.
        base.OnAdded();
        this.Session.Verifiers.Add(new DataRequiredVerifier(this));
        this.Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        // The member-1 verifier set mirrors the seven member-5 verifiers the setters queue, but it
        // is keyed to member 1.
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1DATAZGLVeryfik((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1IMIEVeryfik((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1NAZWISKOVeryfik((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1DATAUROVeryfik((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel1DataVerifier((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1PESELVeryfik((ZgloszenieRodziny)this));
        this.Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki1NRDOKVeryfik((ZgloszenieRodziny)this));
        // The hook runs after every verifier is queued, so handlers act on a row whose standard
        // checks are already registered.
        ZgloszenieRodzinySchema.OnAdded?.Invoke(this);
      }

      /// <summary>
      /// Wywoływane po załadowaniu obiektu z bazy danych.
      /// </summary>
      protected override void OnLoaded() {
        // Like the other lifecycle overrides below, this calls the base method before the schema
        // delegate, so base processing finishes before any handler runs.
        base.OnLoaded();
        ZgloszenieRodzinySchema.OnLoaded?.Invoke(this);
      }

      /// <summary>
      /// Wywoływane przed edycją właściwości (za wykorzystaniem metody <see cref="GetEdit"/>).
      /// </summary>
      protected override void OnEditing() {
        // Editing notification: base first, then the optional OnEditing handler.
        base.OnEditing();
        ZgloszenieRodzinySchema.OnEditing?.Invoke(this);
      }

      /// <summary>
      /// Wywoływane przed usunięciem obiektu z sesji.
      /// </summary>
      protected override void OnDeleting() {
        // The deletion notification keeps the same base-then-hook order.
        base.OnDeleting();
        ZgloszenieRodzinySchema.OnDeleting?.Invoke(this);
      }

      /// <summary>
      /// Wywoływane po usunięciu obiektu z sesji.
      /// </summary>
      protected override void OnDeleted() {
        // Post-deletion notification: base first, then the optional OnDeleted handler.
        base.OnDeleted();
        ZgloszenieRodzinySchema.OnDeleted?.Invoke(this);
      }

      /// <summary>
      /// Wywoływane po reorganizacji usuniętego rekodu.
      /// </summary>
      protected override void OnRepacked() {
        // After the deleted record is reorganised, the base runs and then OnRepacked.
        base.OnRepacked();
        ZgloszenieRodzinySchema.OnRepacked?.Invoke(this);
      }

      /// <summary>
      /// Treats Date.MinValue as empty, so a row whose Data equals Date.MinValue fails this
      /// required check.
      /// </summary>
      private class DataRequiredVerifier : Soneta.Business.RequiredVerifier {
        /// <summary>
        /// The string passed to the base names the checked property, here "Data".
        /// </summary>
        internal DataRequiredVerifier(Soneta.Business.IRow row) : base(row, "Data") {}

        protected override bool IsValid() {
          // Casts the verified row back to ZgloszenieRodzinyRow to read Data; this works because
          // OnAdded creates the verifier with this row.
          return ((ZgloszenieRodzinyRow) this.Row).Data != Soneta.Types.Date.MinValue;
        }
      }

      /// <summary>
      /// Required check for the workflow link.
      /// </summary>
      private class WFWorkflowRequiredVerifier : Soneta.Business.RequiredVerifier {
        internal WFWorkflowRequiredVerifier(Soneta.Business.IRow row) : base(row, "WFWorkflow") {}

        protected override bool IsValid() {
          // Valid only when a WFWorkflow reference is set; null fails.
          return ((ZgloszenieRodzinyRow) this.Row).WFWorkflow != null;
        }
      }

      /// <summary>
      /// An explicit interface implementation, reachable only through an IRowInvoker reference. It
      /// hands the delegate the Numer member rather than this row, so the action runs on the
      /// document-number object.
      /// </summary>
      void Soneta.Business.IRowInvoker.Invoke(Action<RowBase> invoker) {
        invoker(this.Numer);
      }
    }

    /// <summary>
    /// Record tabeli "ZgloszeniaRodz" z modułu "Kwestionariusz".
    /// </summary>
    public sealed class ZgloszenieRodzinyRecord : Soneta.Business.GuidedRecord {
      /// <summary>
      /// Numer is created with each record, so it is never null after construction; Clone replaces
      /// it with its own copy.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// Strings start as empty strings rather than null, so a freshly constructed record reads
      /// back "" through the row getters.
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(10)]
      public string Symbol = "";
      /// <summary>
      /// Data
      /// </summary>
      [Soneta.Business.RequiredAttribute]
      public Soneta.Types.Date Data;
      /// <summary>
      /// Definicja
      /// </summary>
      [Soneta.Business.ParentTableAttribute("DefKwestionariusza")]
      public Soneta.Business.IRow Definicja;
      /// <summary>
      /// Pracownik
      /// </summary>
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("Pracownik")]
      public Soneta.Business.IRow Pracownik;
      /// <summary>
      /// WFWorkflow
      /// </summary>
      [Soneta.Business.RequiredAttribute]
      [Soneta.Business.ParentTableAttribute("WFWorkflow")]
      public Soneta.Business.IRow WFWorkflow;
      /// <summary>
      /// StatusKwestionariusza
      /// </summary>
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      /// <summary>
      /// PrzyczynaAkt
      /// </summary>
      [Soneta.Business.ParentTableAttribute("PrzyczynaAkt")]
      public Soneta.Business.IRow PrzyczynaAkt;
      /// <summary>
      /// Komentarz
      /// </summary>
      public Soneta.Business.MemoText Komentarz;
      /// <summary>
      /// HistoriaKomentarzy
      /// </summary>
      public Soneta.Business.MemoText HistoriaKomentarzy;
      /// <summary>
      /// Członek 1
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(30)]
      public string Imie1 = "";
      /// <summary>
      /// Each member block repeats the layout Imie, Nazwisko, DataZgloszenia, DataUro, PESEL,
      /// InnyTypDok, NumerInnyDok, StPokrewienstwa, StNiepl and CzlonekWDomu, suffixed 1 to 5.
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko1 = "";
      /// <summary>
      /// Dates and enum fields have no initialiser and start at their type defaults.
      /// </summary>
      public Soneta.Types.Date DataZgloszenia1;
      public Soneta.Types.Date DataUro1;
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL1 = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok1;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok1 = "";
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa1;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl1;
      public bool CzlonekWDomu1;
      /// <summary>
      /// Członek 2
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(30)]
      public string Imie2 = "";
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko2 = "";
      public Soneta.Types.Date DataZgloszenia2;
      public Soneta.Types.Date DataUro2;
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL2 = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok2;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok2 = "";
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa2;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl2;
      public bool CzlonekWDomu2;
      /// <summary>
      /// Członek 3
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(30)]
      public string Imie3 = "";
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko3 = "";
      public Soneta.Types.Date DataZgloszenia3;
      public Soneta.Types.Date DataUro3;
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL3 = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok3;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok3 = "";
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa3;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl3;
      public bool CzlonekWDomu3;
      /// <summary>
      /// Członek 4
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(30)]
      public string Imie4 = "";
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko4 = "";
      public Soneta.Types.Date DataZgloszenia4;
      public Soneta.Types.Date DataUro4;
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL4 = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok4;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok4 = "";
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa4;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl4;
      public bool CzlonekWDomu4;
      /// <summary>
      /// Członek 5
      /// </summary>
      [Soneta.Types.MaxLengthAttribute(30)]
      public string Imie5 = "";
      [Soneta.Types.MaxLengthAttribute(81)]
      public string Nazwisko5 = "";
      public Soneta.Types.Date DataZgloszenia5;
      public Soneta.Types.Date DataUro5;
      [Soneta.Types.MaxLengthAttribute(11)]
      public string PESEL5 = "";
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok5;
      [Soneta.Types.MaxLengthAttribute(50)]
      public string NumerInnyDok5 = "";
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa5;
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl5;
      /// <summary>
      /// The last member field; Load reads CzlonekWDomu5 as its final value.
      /// </summary>
      public bool CzlonekWDomu5;

      /// <summary>
      /// MemberwiseClone copies every field shallowly. Strings are immutable, and Date, enum and
      /// bool fields are values, so only mutable reference members need extra handling.
      /// </summary>
      public override Soneta.Business.Record Clone() {
        var result = (ZgloszenieRodzinyRecord) this.MemberwiseClone();
        // Numer is replaced by the result of its own Clone, so the copy does not keep the
        // reference MemberwiseClone copied over.
        result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord) this.Numer.Clone();
        // Memo texts are cloned only when present; a null Komentarz stays null in the copy.
        if (this.Komentarz != null) result.Komentarz = this.Komentarz.Clone();
        // HistoriaKomentarzy gets the same null-guarded copy as Komentarz.
        if (this.HistoriaKomentarzy != null) result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        // Parent references such as Pracownik, Definicja and WFWorkflow are not cloned, so both
        // records point to the same rows.
        return result;
      }

      /// <summary>
      /// Fields are read strictly in sequence from the reader, so reordering, adding or dropping a
      /// read shifts every later field. The sequence differs from declaration order, with
      /// DataZgloszenia read before Imie in each member block.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator) {
        // Guid comes first. Numer then loads its own sub-fields from the same reader, consuming
        // them before Symbol is read.
        this.Guid = creator.Read_guid();
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // Parent rows are resolved by the table name string passed to Read_Row.
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // Enum fields are read as int and cast without a range check, so a stored number outside
        // the defined values is kept as it is.
        this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza) creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        // Member 1 block: ten reads in the order DataZgloszenia, Imie, Nazwisko, DataUro, PESEL,
        // InnyTypDok, NumerInnyDok, StPokrewienstwa, StNiepl, CzlonekWDomu.
        this.DataZgloszenia1 = creator.Read_date();
        this.Imie1 = creator.Read_string();
        this.Nazwisko1 = creator.Read_string();
        this.DataUro1 = creator.Read_date();
        this.PESEL1 = creator.Read_string();
        this.InnyTypDok1 = (Soneta.Kadry.KodRodzajuDokumentu) creator.Read_int();
        this.NumerInnyDok1 = creator.Read_string();
        this.StPokrewienstwa1 = (Soneta.Kadry.KodStPokrewienstwa) creator.Read_int();
        this.StNiepl1 = (Soneta.Kadry.KodStNiepelnosprawnosci) creator.Read_int();
        this.CzlonekWDomu1 = creator.Read_boolean();
        // Member 2 block, in the same ten-read order.
        this.DataZgloszenia2 = creator.Read_date();
        this.Imie2 = creator.Read_string();
        this.Nazwisko2 = creator.Read_string();
        this.DataUro2 = creator.Read_date();
        this.PESEL2 = creator.Read_string();
        this.InnyTypDok2 = (Soneta.Kadry.KodRodzajuDokumentu) creator.Read_int();
        this.NumerInnyDok2 = creator.Read_string();
        this.StPokrewienstwa2 = (Soneta.Kadry.KodStPokrewienstwa) creator.Read_int();
        this.StNiepl2 = (Soneta.Kadry.KodStNiepelnosprawnosci) creator.Read_int();
        this.CzlonekWDomu2 = creator.Read_boolean();
        // Member 3 block, in the same ten-read order.
        this.DataZgloszenia3 = creator.Read_date();
        this.Imie3 = creator.Read_string();
        this.Nazwisko3 = creator.Read_string();
        this.DataUro3 = creator.Read_date();
        this.PESEL3 = creator.Read_string();
        this.InnyTypDok3 = (Soneta.Kadry.KodRodzajuDokumentu) creator.Read_int();
        this.NumerInnyDok3 = creator.Read_string();
        this.StPokrewienstwa3 = (Soneta.Kadry.KodStPokrewienstwa) creator.Read_int();
        this.StNiepl3 = (Soneta.Kadry.KodStNiepelnosprawnosci) creator.Read_int();
        this.CzlonekWDomu3 = creator.Read_boolean();
        // Member 4 block, in the same ten-read order.
        this.DataZgloszenia4 = creator.Read_date();
        this.Imie4 = creator.Read_string();
        this.Nazwisko4 = creator.Read_string();
        this.DataUro4 = creator.Read_date();
        this.PESEL4 = creator.Read_string();
        this.InnyTypDok4 = (Soneta.Kadry.KodRodzajuDokumentu) creator.Read_int();
        this.NumerInnyDok4 = creator.Read_string();
        this.StPokrewienstwa4 = (Soneta.Kadry.KodStPokrewienstwa) creator.Read_int();
        this.StNiepl4 = (Soneta.Kadry.KodStNiepelnosprawnosci) creator.Read_int();
        this.CzlonekWDomu4 = creator.Read_boolean();
        // Member 5 block; these are the fields the row properties above expose.
        this.DataZgloszenia5 = creator.Read_date();
        this.Imie5 = creator.Read_string();
        this.Nazwisko5 = creator.Read_string();
        this.DataUro5 = creator.Read_date();
        // PESEL5 is read as a plain string, with no trimming or length check at load time; those
        // apply only in the row setter.
        this.PESEL5 = creator.Read_string();
        this.InnyTypDok5 = (Soneta.Kadry.KodRodzajuDokumentu) creator.Read_int();
        this.NumerInnyDok5 = creator.Read_string();
        this.StPokrewienstwa5 = (Soneta.Kadry.KodStPokrewienstwa) creator.Read_int();
        this.StNiepl5 = (Soneta.Kadry.KodStNiepelnosprawnosci) creator.Read_int();
        this.CzlonekWDomu5 = creator.Read_boolean();
      }
    }
  }
}
