/*
 * Exposes the stored fields of a declaration row as typed properties and connects each one to the
 * session's verification and to optional static schema hooks. Each getter loads the backing record
 * the first time it is needed and then reads the field. Each setter follows the same order. The
 * BeforeEdit hook may replace the value, then GetEdit runs, the field is written, verifiers are
 * queued if the row is attached, and the AfterEdit hook runs last. Access rights, the read-only
 * flag and lifecycle events are computed or raised here, then passed to schema callbacks that can
 * observe them or override them by reference.
 */
#pragma warning disable 162
#pragma warning disable 1591//comment for xml
#pragma warning disable 108

using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.Verifier;
using Soneta.Business;
using Soneta.Core;
using Soneta.Deklaracje;
using Soneta.KadryPlace;
using Soneta.Types;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {
    public abstract partial class OswiadczenieZlecRow : Soneta.Business.GuidedRow, Soneta.Business.IRowInvoker
    {

      /// <summary>
      /// Date field whose setter queues one verifier, UrzadPracyDoDniaVeryfik, for the new value.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Do dnia")]
      public Soneta.Types.Date UrzadPracyDoDnia
      {
        get
        {
          // A null record means the row data has not been fetched yet, so GetRecord fills
          // this.record first; without it the next line would dereference null.
          if (this.record == null) base.GetRecord();
          return this.record.UrzadPracyDoDnia;
        }
        set
        {
          // The hook receives the value by ref, so a subscriber can change what gets stored; when
          // no handler is attached, the null-conditional call is skipped and the caller's value is
          // written unchanged.
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrzadPracyDoDniaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          // This must come before the write, because the assignment below targets this.record,
          // which may still be null at this point; the first argument is true exactly when the
          // record has not been loaded.
          this.GetEdit(this.record == null, false);
          this.record.UrzadPracyDoDnia = value;
          // Verifiers are queued only for rows that are not Detached, and only after the write, so
          // the check sees the new value; a row not yet attached gets no verifier from this
          // setter.
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new UrzadPracyDoDniaVeryfik((OswiadczenieZlec)this));
          // AfterEdit runs last, so subscribers observe the stored value and the verifier already
          // queued.
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrzadPracyDoDniaAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Unlike the date fields, this flag's setter queues no verifier; only the two schema hooks
      /// see the change.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Oświadczam, iż jestem pracownikiem zatrudnionym u innego pracodawcy z wynagrodzeniem stanowiącym podstawę naliczenia składek na ubezpieczenia emerytalne i rentowe powyżej najniższego krajowego wynagrodzenia tj. 2 250 PLN w przeliczeniu na pełen miesiąc")]
      public bool PracSklPowy
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.PracSklPowy;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.PracSklPowyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.PracSklPowy = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.PracSklPowyAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Plain flag: the setter runs the hooks and writes the record, with no verifier.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Chce zostać objęty dobrowolnym ubezpieczeniem emerytalnym i rentowym")]
      public bool UbezEmRe
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UbezEmRe;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UbezEmReBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UbezEmRe = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UbezEmReAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag that opens a date range (UrlWychOd/UrlWychDo); changing it queues UrlWychVeryfik.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Jestem na urlopie wychowawczym")]
      public bool UrlWych
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlWych;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlWych = value;
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new UrlWychVeryfik((OswiadczenieZlec)this));
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Start date of the range whose flag is UrlWych; the setter queues a field verifier and a
      /// separate Data verifier.
      /// </summary>
      [Category("Ogólne")]
      [Caption("od")]
      public Soneta.Types.Date UrlWychOd
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlWychOd;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychOdBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlWychOd = value;
          // Both verifiers are added in this order and only for attached rows. A detached row gets
          // neither of them from this setter.
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new UrlWychOdVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new UrlWychOdDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychOdAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// End date paired with UrlWychOd; it uses the same two-verifier pattern, with Do-specific
      /// verifier types.
      /// </summary>
      [Category("Ogólne")]
      [Caption("do")]
      public Soneta.Types.Date UrlWychDo
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlWychDo;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychDoBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlWychDo = value;
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new UrlWychDoVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new UrlWychDoDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlWychDoAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag for a second date range (UrlBezplaOd/UrlBezplaDo); changing it queues
      /// UrlBezplaVeryfik.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Jestem na urlopie bezpłatnym")]
      public bool UrlBezpla
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlBezpla;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlBezpla = value;
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new UrlBezplaVeryfik((OswiadczenieZlec)this));
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Start date of the UrlBezpla range; its setter queues UrlBezplaOdVeryfik and then
      /// UrlBezplaOdDataVeryfik.
      /// </summary>
      [Category("Ogólne")]
      [Caption("od")]
      public Soneta.Types.Date UrlBezplaOd
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlBezplaOd;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaOdBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlBezplaOd = value;
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new UrlBezplaOdVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new UrlBezplaOdDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaOdAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// End date of the UrlBezpla range; its setter queues UrlBezplaDoVeryfik and then
      /// UrlBezplaDoDataVeryfik.
      /// </summary>
      [Category("Ogólne")]
      [Caption("do")]
      public Soneta.Types.Date UrlBezplaDo
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.UrlBezplaDo;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaDoBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.UrlBezplaDo = value;
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new UrlBezplaDoVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new UrlBezplaDoDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.UrlBezplaDoAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag with no verifier, although its companion ZlecAgencyjnyJedno and that field's dates do
      /// queue verifiers.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Jestem zleceniobiorcą wykonującym umowę agencyjną/ zlecenia u innego Zleceniodawcy")]
      public bool ZlecAgencyjny
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.ZlecAgencyjny;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.ZlecAgencyjny = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag that opens the ZlecAgencyjnyJednoOd/Do range; changing it queues
      /// ZlecAgencyjnyJednoVeryfik.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Jednocześnie oświadczam, iż z tytułu ww. umowy agencyjnej/zlecenia u innego Zleceniodawcy jestem objęty/a obowiązkowo ubezpieczeniami emerytalnymi i rentowymi")]
      public bool ZlecAgencyjnyJedno
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.ZlecAgencyjnyJedno;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.ZlecAgencyjnyJedno = value;
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new ZlecAgencyjnyJednoVeryfik((OswiadczenieZlec)this));
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Start date of the ZlecAgencyjnyJedno range, checked by a field verifier and a Data
      /// verifier.
      /// </summary>
      [Category("Ogólne")]
      [Caption("od")]
      public Soneta.Types.Date ZlecAgencyjnyJednoOd
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.ZlecAgencyjnyJednoOd;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoOdBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.ZlecAgencyjnyJednoOd = value;
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new ZlecAgencyjnyJednoOdVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new ZlecAgencyjnyJednoOdDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoOdAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// End date of the ZlecAgencyjnyJedno range, checked by the matching pair of Do verifiers.
      /// </summary>
      [Category("Ogólne")]
      [Caption("do")]
      public Soneta.Types.Date ZlecAgencyjnyJednoDo
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.ZlecAgencyjnyJednoDo;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoDoBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.ZlecAgencyjnyJednoDo = value;
          if (this.State != RowState.Detached)
          {
            base.Session.Verifiers.Add(new ZlecAgencyjnyJednoDoVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new ZlecAgencyjnyJednoDoDataVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnyJednoDoAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag that is written without verification.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Przychód stanowiący podstawę składek do ubezpieczeń emerytalnych i rentowych miesięcznie wyniesie co najmniej minimalne wynagrodzenie tj. 2 250 PLN w przeliczeniu na pełen miesiąc")]
      public bool ZlecAgencyjnySklMin
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.ZlecAgencyjnySklMin;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnySklMinBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.ZlecAgencyjnySklMin = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.ZlecAgencyjnySklMinAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag written without verification; the three OsDzialPods flags below are also stored
      /// independently, and nothing in these setters keeps them mutually exclusive.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Jestem właścicielem/wspólnikiem/osobą prowadzącą działalność gospodarczą ubezpieczoną w ZUS")]
      public bool OsDzial
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.OsDzial;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.OsDzial = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Independent flag; setting it does not clear OsDzialPodsMin or OsDzialPodsStand.
      /// </summary>
      [Category("Ogólne")]
      [Caption("- od preferencyjnej podstawy wynoszącej 30% minimalnego wynagrodzenia")]
      public bool OsDzialPodsTrzy
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.OsDzialPodsTrzy;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsTrzyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.OsDzialPodsTrzy = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsTrzyAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Independent flag with no verifier and no link to the other OsDzialPods flags.
      /// </summary>
      [Category("Ogólne")]
      [Caption("- jestem uprawniony/a do opłacania preferencyjnych składek, a mimo to odprowadzam z ich tytułu składki od podstawy wynoszącej co najmniej kwotę minimalnego wynagrodzenia")]
      public bool OsDzialPodsMin
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.OsDzialPodsMin;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsMinBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.OsDzialPodsMin = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsMinAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Independent flag with no verifier and no link to the other OsDzialPods flags.
      /// </summary>
      [Category("Ogólne")]
      [Caption("- opłacam standardowe składki - od podstawy wymiaru wynoszącej co najmniej 60% prognozowanej przeciętnej płacy miesięcznej")]
      public bool OsDzialPodsStand
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.OsDzialPodsStand;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsStandBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.OsDzialPodsStand = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.OsDzialPodsStandAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag written without verification.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Wnoszę o objęcie mnie dobrowolnym ubezpieczeniem chorobowym z tytułu zawarcia umowy zlecenia")]
      public bool DobroChoro
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.DobroChoro;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.DobroChoroBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.DobroChoro = value;
          KwestionariuszModuleModule.OswiadczenieZlecSchema.DobroChoroAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Reference to another row, exposed as IPodmiotUI; the record stores the reference, and the
      /// getter resolves it through GetRowReference.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Urząd Skarbowy")]
      public Soneta.Core.IPodmiotUI US
      {
        get
        {
          if (this.record == null) base.GetRecord();
          // GetRowReference takes the stored field by ref, so the resolved form can be written
          // back into the record, and the result is cast to the interface type.
          return (Soneta.Core.IPodmiotUI)this.GetRowReference(ref this.record.US);
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.USBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.US = value;
          // For attached rows, the key used by keyInfoOswiadczenieZlecUS is resynchronised before
          // the verifier is queued, so lookups keyed on US reflect the new reference; detached
          // rows skip both steps.
          if (this.State != RowState.Detached)
          {
            this.ResyncSet(keyInfoOswiadczenieZlecUS);
            base.Session.Verifiers.Add(new UrzadSkarbowyVeryfik((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.USAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// The identifier type chooses between identifiers; changing it queues PeselVeryfik, so that
      /// check reruns whenever the choice changes.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Typ identyfikator podatkowego")]
      public Soneta.Kadry.IdentyfikatorPodatkowyPracownika IdentPodatkowy
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.IdentPodatkowy;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.IdentPodatkowyBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.IdentPodatkowy = value;
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new PeselVeryfik((OswiadczenieZlec)this));
          KwestionariuszModuleModule.OswiadczenieZlecSchema.IdentPodatkowyAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Text field limited to EuVATLength characters, both by the attribute and by the explicit
      /// check in the setter.
      /// </summary>
      [Category("Ogólne")]
      [Caption("NIP (jeżeli nie wybrano PESEL)")]
      [MaxLength(EuVATLength)]
      public virtual string EuVAT
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.EuVAT;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.EuVATBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          // Only trailing whitespace is removed, before the length is measured; for example,
          // "PL123  " becomes "PL123" with length 5, and leading spaces stay and count. A null
          // value passes through unchanged and is stored as null.
          if (value != null) value = value.TrimEnd();
          // The exception is thrown before GetEdit, so an over-long value leaves the record
          // untouched; the BeforeEdit hook has already run by then, however.
          if (value != null && value.Length > EuVATLength) throw new ValueToLongException(this, @"EuVAT", EuVATLength);
          this.GetEdit(this.record == null, false);
          this.record.EuVAT = value;
          if (this.State != RowState.Detached)
          {
            // Two separate NIP checks are queued for every change on an attached row, NIPVeryfik
            // first and KwestNIPVerifier second.
            base.Session.Verifiers.Add(new NIPVeryfik((OswiadczenieZlec)this));
            base.Session.Verifiers.Add(new KwestNIPVerifier((OswiadczenieZlec)this));
          }
          KwestionariuszModuleModule.OswiadczenieZlecSchema.EuVATAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Flag for having neither identifier; changing it queues BrakPeselNIPVeryfik, so the
      /// consistency check with the identifier fields can rerun.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Nie posiadam numeru PESEL ani NIP")]
      public bool NiePosiadaPESEL
      {
        get
        {
          if (this.record == null) base.GetRecord();
          return this.record.NiePosiadaPESEL;
        }
        set
        {
          KwestionariuszModuleModule.OswiadczenieZlecSchema.NiePosiadaPESELBeforeEdit?.Invoke((OswiadczenieZlec)this, ref value);
          this.GetEdit(this.record == null, false);
          this.record.NiePosiadaPESEL = value;
          if (this.State != RowState.Detached) base.Session.Verifiers.Add(new BrakPeselNIPVeryfik((OswiadczenieZlec)this));
          KwestionariuszModuleModule.OswiadczenieZlecSchema.NiePosiadaPESELAfterEdit?.Invoke((OswiadczenieZlec)this);
        }
      }//property

      /// <summary>
      /// Typed view of the base table, hidden from property grids; the cast assumes the row belongs
      /// to an OswiadczeniaZlec table.
      /// </summary>
      [Browsable(false)]
      public OswiadczeniaZlec Table
      {
        get
        {
          return (OswiadczeniaZlec)base.Table;
        }
      }//property

      /// <summary>
      /// Reaches the module through Table, so it relies on the same cast and on the row already
      /// being in a table.
      /// </summary>
      [Browsable(false)]
      public KwestionariuszModuleModule Module
      {
        get
        {
          return this.Table.Module;
        }
      }//property

      /// <summary>
      /// Every row of this class reports the module's static OswiadczeniaZlecTableInfo.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo
      {
        get
        {
          return KwestionariuszModuleModule.OswiadczeniaZlecTableInfo;
        }
      }//property

      /// <summary>
      /// The right is first computed by CalcObjectRight and then passed by ref to
      /// OnCalcObjectRight, so a handler can raise or lower it. The method is sealed, so the hook
      /// is the only way to adjust the result.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights right = this.CalcObjectRight();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnCalcObjectRight?.Invoke((OswiadczenieZlec)this, ref right);
        return right;
      }//method

      /// <summary>
      /// Same pattern for rights inherited from parent rows: CalcParentsObjectRight gives the start
      /// value, and OnCalcParentsObjectRight may replace it.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights right = this.CalcParentsObjectRight();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnCalcParentsObjectRight?.Invoke((OswiadczenieZlec)this, ref right);
        return right;
      }//method

      /// <summary>
      /// Starts from false, so a row is editable unless an OnCalcReadOnly handler sets the ref flag
      /// to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool right = false;
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnCalcReadOnly?.Invoke((OswiadczenieZlec)this, ref right);
        return right;
      }//method

      /// <summary>
      /// Runs when the row is added: base handling first, then the required-field verifiers, then
      /// the schema hook.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        // Five required-field verifiers (Data, WFWorkflow, PrzyczynaAkt, Imie, Nazwisko) are
        // queued when the row is added, so those fields are checked even if their setters are
        // never called.
        base.Session.Verifiers.Add(new OswiadczenieZlecRow.DataRequiredVerifier(this));
        base.Session.Verifiers.Add(new OswiadczenieZlecRow.WFWorkflowRequiredVerifier(this));
        base.Session.Verifiers.Add(new OswiadczenieZlecRow.PrzyczynaAktRequiredVerifier(this));
        base.Session.Verifiers.Add(new OswiadczenieZlecRow.ImieRequiredVerifier(this));
        base.Session.Verifiers.Add(new OswiadczenieZlecRow.NazwiskoRequiredVerifier(this));
        // The hook runs after the verifiers are queued, so a handler sees a row that already has
        // its required checks queued.
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnAdded?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Each lifecycle override below calls the base first and then the matching schema hook, so
      /// handlers run after the framework's own processing.
      /// </summary>
      protected override void OnLoaded()
      {
        base.OnLoaded();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnLoaded?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Raised when the row enters editing, after the base handling; subscribers get the row cast
      /// to OswiadczenieZlec.
      /// </summary>
      protected override void OnEditing()
      {
        base.OnEditing();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnEditing?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Pre-delete notification, forwarded after the base step.
      /// </summary>
      protected override void OnDeleting()
      {
        base.OnDeleting();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnDeleting?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Post-delete notification, forwarded after the base step.
      /// </summary>
      protected override void OnDeleted()
      {
        base.OnDeleted();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnDeleted?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Forwarded after the base repack handling, like the other lifecycle events.
      /// </summary>
      protected override void OnRepacked()
      {
        base.OnRepacked();
        KwestionariuszModuleModule.OswiadczenieZlecSchema.OnRepacked?.Invoke((OswiadczenieZlec)this);
      }//method

      /// <summary>
      /// Applies the callback to exactly two rows, first Numer and then Obywatelstwo; no other
      /// property of this class is passed to it.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(this.Numer);
        invoker(this.Obywatelstwo);
      }
    }//class
  }//class
}//namespace
