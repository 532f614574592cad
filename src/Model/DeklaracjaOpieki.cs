/*
 * Models a care declaration questionnaire row tied to an employee and a workflow. The row holds
 * the chosen limit type (days or hours), the requested amounts and the child's birth date. Generuj
 * picks the concrete subclass from the questionnaire definition found for the workflow definition;
 * OnAdded then stamps the date, resets fields to defaults and renumbers. Form helpers decide which
 * fields are visible from TypOpieki and the status. Each Akcja method runs in its own session
 * transaction, moves StatusKwestionariusza and saves the comment; accepting or confirming also
 * writes the limit type into the employee's history records from the one in force at Data onward.
 */
using dorbenor.kwestionariusze.Interface;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.Verifier;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Kalend;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Linq;


namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Abstract base; Generuj creates either DeklaracjaOpiekiLista or DeklaracjaOpiekiWartosci from
    /// it, and the second constructor passes the declaration type down to the generated row.
    /// </summary>
    public abstract class DeklaracjaOpieki : KwestionariuszModuleModule.DeklaracjaOpiekiRow,
    //BaseClass ------
    IKwestionariusz, IDokumentRozszerzony,
    //IKwestionariusz

    IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
    IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
    IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja,
    IKwestionariuszPotwierdz, IKwestionariuszPotwierdzWalidacja

    {
        #region Konstruktory
        protected DeklaracjaOpieki(RowCreator creator) : base(creator)
        {
        }
        protected DeklaracjaOpieki(TypDeklaracjiOpieki typDeklaracjiOpieki, DefKwestionariusza definicja, Pracownik pracownik) : base(typDeklaracjiOpieki, definicja, pracownik)
        {
        }
        #endregion

        #region OnAdded
        /// <summary>
        /// Runs when the row is added to its table. Data is set first because PracHistoria
        /// (Pracownik[Data]) depends on it; the defaults follow, then the number is recalculated
        /// and the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
            Data = Date.Now;
            CopyFromPracownik();
            this.RecalcNumber();
            base.OnAdded();
        }
        #endregion

        #region Generator
        /// <summary>
        /// Dispatches on the definition's TypDeklaracjiOpieki. A missing definition throws, and an
        /// unrecognised type returns null, so the caller gets no row. The chosen generator repeats
        /// the definition lookup itself.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {

            var defkwest = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (defkwest == null)
                throw new Exception("Brak definicji wniosku");

            switch (defkwest.TypDeklaracjiOpieki)
            {
                case TypDeklaracjiOpieki.Lista:
                    return DeklaracjaOpiekiLista.DeklaracjaOpiekiGeneruj(workflow, pracownik);
                case TypDeklaracjiOpieki.Wartosci:
                    return DeklaracjaOpiekiWartosci.DeklaracjaOpiekiGeneruj(workflow, pracownik);
                default:
                    return null;
            }
        }
        #endregion

        #region Załączniki

        /// <summary>
        /// Exposes the inherited attachment table publicly; through IKwestionariusz the same table
        /// is read-only.
        /// </summary>
        public SubTable Attachments => base.Attachments;
        #endregion

        #region IDokument Members
        IDefinicjaDokumentu IDokument.Definicja { get { return this.Definicja; } }

        public string IDokumentNumerPelny
        {
            get { return this.Numer.NumerPelny; }
        }
        #endregion

        #region Kopiuj

        /// <summary>
        /// History record in force on Data; DodajLimity uses its start as the lower bound.
        /// </summary>
        public PracHistoria PracHistoria => Pracownik[Data];

        /// <summary>
        /// Reads nothing from Pracownik. It resets the type to Brak, hours to 16, days to 2 and
        /// clears the birth date, so a new declaration starts with no type chosen and the
        /// type-dependent fields hidden.
        /// </summary>
        public void CopyFromPracownik()
        {
            this.TypOpieki = RodzajLimituOp188.Brak;
            this.IloscGodzinInt = 16;
            this.IloscDniInt = 2;
            this.DataUrDziecka = Date.Empty;
        }
        #endregion

        #region Wartość limitu dla pracownika
        public RodzajLimituOp188 TypOpieki
        {
            get => base.TypOpieki;
            set
            {
                base.TypOpieki = value;
            }
        }

        #region Lista Wartości selectów

        /// <summary>
        /// Selectable values for TypOpieki. Brak is not offered, so once a type is picked the
        /// initial Brak set by CopyFromPracownik cannot be chosen again from this list.
        /// </summary>
        public RodzajLimituOp188[] GetListTypOpieki()
        {
            return new[]
            {
                RodzajLimituOp188.LimitDni,
                RodzajLimituOp188.LimitGodzin
            };
        }


        #endregion
        #endregion



        #region Dodawanie limitu pracownika

        /// <summary>
        /// Walks the employee's history records whose start is on or after the start of the record
        /// in force at Data, so the current record and every later one get the request date and
        /// limit type. Example: with records starting in January and July and Data in March,
        /// PracHistoria is the January record and both records are updated. With TypOpieki Brak
        /// nothing changes.
        /// </summary>
        public void DodajLimity()
        {
            var col = Pracownik.Historia.Where(x => x.Aktualnosc.From >= PracHistoria.Aktualnosc.From);
            foreach (var pracHistoria in col)
            {
                switch (TypOpieki)
                    {
                        case RodzajLimituOp188.LimitDni:
                            pracHistoria.Opiekunczy188BO.DataWniosku = Data;
                            pracHistoria.Opiekunczy188BO.RodzajLimitu = RodzajLimituOp188.LimitDni;
                            break;
                        case RodzajLimituOp188.LimitGodzin:
                            pracHistoria.Opiekunczy188BO.DataWniosku = Data;
                            pracHistoria.Opiekunczy188BO.RodzajLimitu = RodzajLimituOp188.LimitGodzin;
                            break;
                    }
            }
        }


        #endregion

        #region Widzialność pól na podstawie typu
        /// <summary>
        /// Visibility rules: the days field shows only for LimitDni and the hours field only for
        /// LimitGodzin. The birth date shows for either of them, so with Brak all three are hidden.
        /// </summary>
        public bool IsVisibleDni()
        {
            if (TypOpieki == RodzajLimituOp188.LimitDni)
                return true;
            return false;
        }

        public bool IsVisibleGodziny()
        {
            if (TypOpieki == RodzajLimituOp188.LimitGodzin)
                return true;
            return false;
        }

        public bool IsVisibleDataUrodzenia()
        {
            if (TypOpieki != RodzajLimituOp188.Brak)
                return true;
            return false;
        }
        #endregion

        #region Mail do HR

        /// <summary>
        /// Picks the Polish statement template when the employee's language equals
        /// CoreTools.CulturePL and the EN template otherwise, then fills its paths from this row.
        /// </summary>
        public string CaptionZMailHr
        {
            get
            {
                if (Tools.GetJezykPracownika(this.Pracownik) == CoreTools.CulturePL)
                    return PathDescriptorInfo.Format(this.Definicja.OswiadczenieDeklaracjaOpieki, this);
                else
                    return PathDescriptorInfo.Format(this.Definicja.OswiadczenieDeklaracjaOpiekiEN, this);
            }
        }

        /// <summary>
        /// Returns the HR address set on the definition, or a fixed text when the definition has
        /// none.
        /// </summary>
        public string MailHR
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Definicja.AdresEmailHr))
                {
                    return this.Definicja.AdresEmailHr;
                }
                else
                {
                    return "HR email";
                }
            }
        }
        #endregion

        #region Pole komentarz widoczne w przypadku komentarza
        /// <summary>
        /// The comment field shows only while the questionnaire is DoPoprawy.
        /// </summary>
        public bool IsVisibleKoment()
        {
            var status = this.StatusKwestionariusza;
            if (status == StatusKwestionariusza.DoPoprawy)
                return true;
            return false;
        }
        #endregion

        #region CraeteInclude
        /// <summary>
        /// Builds an include container that loads the given form file; subclasses use it for their
        /// form sections.
        /// </summary>
        protected static UIElement CreateIncludeElement(string source)
        {
            IncludeContainer result = new IncludeContainer();
            result.Source = source;
            return result;
        }
        #endregion

        #region IKwestionariusz Members
        public string AdresUrl => KwestionariuszExt.AdresUrl(this);
        SubTable IKwestionariusz.Attachments
        {
            get => this.Attachments;
            // Replacing the attachment table through the interface throws NotSupportedException.
            set => throw new NotSupportedException();
        }
        /// <summary>
        /// Every Akcja method follows the same pattern: open a transaction with
        /// Session.Logout(true), set the target status, save the comment and commit. Commit is the
        /// last step, so an exception in an earlier step skips it.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = enums.StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();
                transaction.Commit();
            }
        }

        /// <summary>
        /// No extra checks run before sending for acceptance; WalidacjaZaakceptuj,
        /// WalidacjaPotwierdz and WalidacjaAnuluj are empty as well.
        /// </summary>
        public void WalidacjaDoAkceptacji()
        {
        }

        public void AkcjaDoPoprawy()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = enums.StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();
                transaction.Commit();

            }
        }

        /// <summary>
        /// Checks run only when the definition enables comments: a KomentarzVerifier for this row
        /// is registered and all session verifiers are evaluated for errors.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Limits are written to the employee history before the status becomes Zaakceptowany,
        /// inside the same transaction, so both changes land in one commit.
        /// </summary>
        public void AkcjaZaakceptuj()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                DodajLimity();
                this.StatusKwestionariusza = enums.StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                transaction.Commit();
            }
        }

        public void WalidacjaZaakceptuj()
        {

        }

        public void AkcjaOdrzuc()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = enums.StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();
                transaction.Commit();
            }
        }

        /// <summary>
        /// Same comment check as WalidacjaDoPoprawy, applied before rejecting.
        /// </summary>
        public void WalidacjaOdrzuc()
        {
            if (Definicja.WyswietlanieKomentarzy)
            {
                Session.Verifiers.Add(new KomentarzVerifier(this));
                Session.Verifiers.VerifyAllErrors();
            }
        }

        /// <summary>
        /// Writes the same limits and ends in the same Zaakceptowany status as AkcjaZaakceptuj.
        /// </summary>
        public void AkcjaPotwierdz()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                DodajLimity();
                this.StatusKwestionariusza = enums.StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();
                transaction.Commit();
            }
        }

        public void WalidacjaPotwierdz()
        {

        }

        /// <summary>
        /// Cancelling writes no limits; only the status and the comment change.
        /// </summary>
        public void AkcjaAnuluj()
        {
            using (ITransaction transaction = Session.Logout(true))
            {
                this.StatusKwestionariusza = enums.StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
                transaction.Commit();
            }
        }

        public void WalidacjaAnuluj()
        {
        }
        #endregion


    }
}
