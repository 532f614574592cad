/*
 * Exposes the fields for family members three to five of a family registration row as typed
 * properties, each backed by a record that is loaded lazily. Each getter fetches the record if it
 * has not been loaded yet and then reads one field. Each setter follows the same order: a
 * schema-level BeforeEdit hook that may replace the value, then trimming and a length check for
 * strings, then GetEdit, then the store, then an AfterEdit hook. Setters for the registration
 * date, names, birth date, PESEL and document fields also queue seven verifiers for their member
 * number when the row is attached. The relationship, disability and household setters queue none.
 */
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.ComponentModel;
using Soneta.CRM;
using Soneta.Tools;

namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Module
  {
    // Zgłoszenie członka rodziny
    public abstract partial class ZgloszenieRodzinyRow : GuidedRow, IRowInvoker
    {

      #region Fields
      // Pola

      #region NumerInnyDok3
      [Category("Ogólne")]
      [Caption("Numer innego dokumentu")]
      [MaxLength(50)]
      public string NumerInnyDok3
      {
        // Fetches the backing record on demand so the read never goes through a null record; a
        // value stored by the setter is read back from that same record.
        get { if (record == null) GetRecord(); return record.NumerInnyDok3; }
        set
        {
          // The hook takes the value by reference, so a handler attached to the schema can rewrite
          // it before trimming and the length check see it. If no handler is attached, the
          // null-conditional call does nothing.
          ZgloszenieRodzinySchema.NumerInnyDok3BeforeEdit?.Invoke(this, ref value);
          // Only trailing whitespace is removed. Leading spaces stay and count toward the limit.
          value = value?.TrimEnd();
          // The check runs before GetEdit, so a value that is too long throws ValueToLongException
          // with the property name and limit while the row is not yet in editing and the record is
          // unchanged. Example: if NumerInnyDok3Length is the declared 50, a 52-character entry
          // ending in two spaces trims to 50 and passes.
          if ((value).Length > NumerInnyDok3Length) throw new ValueToLongException(this, "NumerInnyDok3", NumerInnyDok3Length);
          // Puts the row into editing before any record field is written. The first argument says
          // whether the record is still unloaded, since the setter does not call GetRecord itself.
          GetEdit(record == null, false);
          // The trimmed value, possibly already changed by the BeforeEdit hook, is what reaches
          // the record.
          record.NumerInnyDok3 = value;
          // Verifiers are queued only when the row is not Detached. An edit made while the row is
          // detached queues none of them, and only a later edit on the attached row adds them.
          if (base.State != RowState.Detached)
          {
            // All seven member-three verifiers are queued together, whichever single field
            // changed. Each gets this row cast to ZgloszenieRodziny, so the instance must be that
            // concrete type or the cast throws. A new verifier object is created on every edit.
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel3DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki3NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          // Runs last, after the record holds the new value and the verifiers are queued, so a
          // handler sees the final stored value. It is not reached if any earlier step threw.
          ZgloszenieRodzinySchema.NumerInnyDok3AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region StPokrewienstwa3
      /// <summary>
      /// Category places the property in the general group and Caption gives its label. Non-string
      /// properties have no MaxLength, and their setters do no trimming or length check.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Stopień pokrewieństwa")]
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa3
      {
        get { if (record == null) GetRecord(); return record.StPokrewienstwa3; }
        set
        {
          // The relationship degree setter queues no verifiers. Changing it affects only the
          // record and the two schema hooks, not the member-three checks.
          ZgloszenieRodzinySchema.StPokrewienstwa3BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.StPokrewienstwa3 = value;
          ZgloszenieRodzinySchema.StPokrewienstwa3AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region StNiepl3
      /// <summary>
      /// The disability degree uses a code type from Soneta.Kadry and is stored exactly as it
      /// leaves the BeforeEdit hook.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl3
      {
        get { if (record == null) GetRecord(); return record.StNiepl3; }
        set
        {
          ZgloszenieRodzinySchema.StNiepl3BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.StNiepl3 = value;
          ZgloszenieRodzinySchema.StNiepl3AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region CzlonekWDomu3
      /// <summary>
      /// Household membership is a checkbox-style bool with no verifiers attached.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
      public bool CzlonekWDomu3
      {
        get { if (record == null) GetRecord(); return record.CzlonekWDomu3; }
        set
        {
          // Through the ref parameter, a BeforeEdit handler can override the ticked value, for
          // example turn true back to false, before it is stored.
          ZgloszenieRodzinySchema.CzlonekWDomu3BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.CzlonekWDomu3 = value;
          ZgloszenieRodzinySchema.CzlonekWDomu3AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region DataZgloszenia4
      /// <summary>
      /// Member four's fields start here. They repeat member three's layout but queue the Czlonki4
      /// verifier set instead.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data zgłoszenia do ubezpieczenia zdrowotnego")]
      public Soneta.Types.Date DataZgloszenia4
      {
        get { if (record == null) GetRecord(); return record.DataZgloszenia4; }
        set
        {
          ZgloszenieRodzinySchema.DataZgloszenia4BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.DataZgloszenia4 = value;
          // Changing only the registration date still queues all seven member-four verifiers, so
          // checks tied to the other member-four fields are queued again.
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.DataZgloszenia4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region Imie4
      /// <summary>
      /// MaxLength declares 30 as an attribute. The rejection in the setter comes from comparing
      /// against Imie4Length.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Pierwsze imię")]
      [MaxLength(30)]
      public string Imie4
      {
        get { if (record == null) GetRecord(); return record.Imie4; }
        set
        {
          ZgloszenieRodzinySchema.Imie4BeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd();
          // Example: "Anna  " trims to "Anna", 4 characters, and is compared with Imie4Length.
          // Trailing spaces alone can never push a name over the limit.
          if ((value).Length > Imie4Length) throw new ValueToLongException(this, "Imie4", Imie4Length);
          GetEdit(record == null, false);
          record.Imie4 = value;
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          // The AfterEdit handler gets the row itself, not the value, and reads the stored name
          // back through the getter if it needs it.
          ZgloszenieRodzinySchema.Imie4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region Nazwisko4
      /// <summary>
      /// The surname allows the longest text among these fields, 81 characters by its MaxLength.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Nazwisko")]
      [MaxLength(81)]
      public string Nazwisko4
      {
        get { if (record == null) GetRecord(); return record.Nazwisko4; }
        set
        {
          ZgloszenieRodzinySchema.Nazwisko4BeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd();
          // If Nazwisko4Length matches the declared 81, a surname of 81 letters plus two trailing
          // spaces trims to 81 and passes. An 82nd non-space character throws before GetEdit runs.
          if ((value).Length > Nazwisko4Length) throw new ValueToLongException(this, "Nazwisko4", Nazwisko4Length);
          GetEdit(record == null, false);
          record.Nazwisko4 = value;
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.Nazwisko4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region DataUro4
      /// <summary>
      /// Date properties hold a Soneta.Types.Date and have no length limit.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data urodzenia")]
      public Soneta.Types.Date DataUro4
      {
        get { if (record == null) GetRecord(); return record.DataUro4; }
        set
        {
          ZgloszenieRodzinySchema.DataUro4BeforeEdit?.Invoke(this, ref value);
          // There is no trimming or range check for the birth date here. Any check is left to the
          // BeforeEdit hook and to the verifiers queued below.
          GetEdit(record == null, false);
          record.DataUro4 = value;
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.DataUro4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region PESEL4
      /// <summary>
      /// PESEL is stored as a string, so leading zeros stay in place.
      /// </summary>
      [Category("Ogólne")]
      [Caption("PESEL")]
      [MaxLength(11)]
      public string PESEL4
      {
        get { if (record == null) GetRecord(); return record.PESEL4; }
        set
        {
          ZgloszenieRodzinySchema.PESEL4BeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd();
          // An 11-character number with trailing spaces trims back to 11 and is accepted under the
          // declared limit of 11. A 12th non-space character throws. This setter checks length
          // only, not the characters themselves.
          if ((value).Length > PESEL4Length) throw new ValueToLongException(this, "PESEL4", PESEL4Length);
          GetEdit(record == null, false);
          record.PESEL4 = value;
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.PESEL4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region InnyTypDok4
      /// <summary>
      /// The alternative document type is a Soneta.Kadry code. Its caption ties it to the case
      /// where PESEL is empty.
      /// </summary>
      [Category("Ogólne")]
      [Caption("W przypadku braku numeru PESEL proszę wybrać inny typ dokumentu")]
      public Soneta.Kadry.KodRodzajuDokumentu InnyTypDok4
      {
        get { if (record == null) GetRecord(); return record.InnyTypDok4; }
        set
        {
          ZgloszenieRodzinySchema.InnyTypDok4BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.InnyTypDok4 = value;
          // Picking a document type queues the same seven member-four verifiers as the identity
          // fields, so the document choice is checked together with them.
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.InnyTypDok4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region NumerInnyDok4
      /// <summary>
      /// The document number for member four repeats member three's setter, with a 50-character
      /// declared limit.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Numer innego dokumentu")]
      [MaxLength(50)]
      public string NumerInnyDok4
      {
        get { if (record == null) GetRecord(); return record.NumerInnyDok4; }
        set
        {
          ZgloszenieRodzinySchema.NumerInnyDok4BeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd();
          // Trimming happens before the check, so "ABC123   " is stored and measured as "ABC123",
          // 6 characters.
          if ((value).Length > NumerInnyDok4Length) throw new ValueToLongException(this, "NumerInnyDok4", NumerInnyDok4Length);
          GetEdit(record == null, false);
          record.NumerInnyDok4 = value;
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel4DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki4NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.NumerInnyDok4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region StPokrewienstwa4
      /// <summary>
      /// The member-four relationship degree, like member three's, only passes through the hooks
      /// and into the record.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Stopień pokrewieństwa")]
      public Soneta.Kadry.KodStPokrewienstwa StPokrewienstwa4
      {
        get { if (record == null) GetRecord(); return record.StPokrewienstwa4; }
        set
        {
          ZgloszenieRodzinySchema.StPokrewienstwa4BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.StPokrewienstwa4 = value;
          ZgloszenieRodzinySchema.StPokrewienstwa4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region StNiepl4
      /// <summary>
      /// The disability degree for member four queues no verifiers, so a change here does not
      /// trigger the member-four identity checks.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Stopień niepełnosprawności - zaznaczyć właściwy")]
      public Soneta.Kadry.KodStNiepelnosprawnosci StNiepl4
      {
        get { if (record == null) GetRecord(); return record.StNiepl4; }
        set
        {
          ZgloszenieRodzinySchema.StNiepl4BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.StNiepl4 = value;
          ZgloszenieRodzinySchema.StNiepl4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region CzlonekWDomu4
      /// <summary>
      /// The household flag for member four has the same hook, edit and store order as the other
      /// non-verified fields.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Czy członek rodziny pozostaje we wspólnym gospodarstwie domowym z osobą ubezpieczoną")]
      public bool CzlonekWDomu4
      {
        get { if (record == null) GetRecord(); return record.CzlonekWDomu4; }
        set
        {
          ZgloszenieRodzinySchema.CzlonekWDomu4BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.CzlonekWDomu4 = value;
          ZgloszenieRodzinySchema.CzlonekWDomu4AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region DataZgloszenia5
      /// <summary>
      /// Member five's fields start here. From this property on, the setters queue the Czlonki5
      /// verifier set.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Data zgłoszenia do ubezpieczenia zdrowotnego")]
      public Soneta.Types.Date DataZgloszenia5
      {
        get { if (record == null) GetRecord(); return record.DataZgloszenia5; }
        set
        {
          ZgloszenieRodzinySchema.DataZgloszenia5BeforeEdit?.Invoke(this, ref value);
          GetEdit(record == null, false);
          record.DataZgloszenia5 = value;
          // When a block is copied from another member, every verifier class name must change to
          // the matching member number. A leftover Czlonki4 class here would queue member four's
          // verifiers for a member-five edit.
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          ZgloszenieRodzinySchema.DataZgloszenia5AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #region Imie5
      /// <summary>
      /// Member five's first name has the same 30-character declared limit and setter order as
      /// Imie4.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Pierwsze imię")]
      [MaxLength(30)]
      public string Imie5
      {
        get { if (record == null) GetRecord(); return record.Imie5; }
        set
        {
          ZgloszenieRodzinySchema.Imie5BeforeEdit?.Invoke(this, ref value);
          value = value?.TrimEnd();
          // Example: "Jan" followed by a tab trims to "Jan", since TrimEnd strips all trailing
          // whitespace characters. The check then compares 3 with Imie5Length.
          if ((value).Length > Imie5Length) throw new ValueToLongException(this, "Imie5", Imie5Length);
          GetEdit(record == null, false);
          record.Imie5 = value;
          // As for member four, the attached-row check decides whether the seven member-five
          // verifiers are queued for this edit.
          if (base.State != RowState.Detached)
          {
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAZGLVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5IMIEVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NAZWISKOVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5DATAUROVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonkiPesel5DataVerifier((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5PESELVeryfik((ZgloszenieRodziny)this));
            Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.Czlonki5NRDOKVeryfik((ZgloszenieRodziny)this));
          }
          // The hook fires only after the name is stored and the verifiers are queued, which keeps
          // the order the same as in every other setter of this row.
          ZgloszenieRodzinySchema.Imie5AfterEdit?.Invoke(this);
        }
      }
      #endregion

      #endregion Fields

    }
  }
}
