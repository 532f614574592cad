/*
 * Questionnaire row accepted under a single definition only. OnAdded throws
 * DefinicjaKwestionariuszaException when the definition's Guid differs from DefGuid; otherwise it
 * sets the date to now and assigns a symbol while the row is still unsaved.
 * AktualizujZapiszPracownik finds or creates the employee history record starting on the update
 * day, commits it, and reports success. Attachments are public and read-only through the
 * interface.
 */
using System;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using Tools = dorbenor.kwestionariusze.Utils.Tools;

namespace dorbenor.kwestionariusze.Model
{
    public class LuxMed : KwestionariuszModuleModule.LuxMedRow, IKwestionariusz
    {
        /// <summary>
        /// Compared with Definicja.Guid in OnAdded, so a LuxMed row cannot be added under any other
        /// definition.
        /// </summary>
        public Guid DefGuid => Guid.Parse("00000000-0015-0001-0009-000000000000");

        public LuxMed(RowCreator creator) : base(creator)
        {
        }

        public LuxMed(Model.DefKwestionariusza definicja) : base(definicja)
        {
        }

        public void CopyFromPracownik()
        {
            var prac = Pracownik[Data];
        }

        public bool AktualizujZapiszPracownik()
        {
            using (var t = Session.Logout(true))
            {
                // Uses WyznaczDzienAktualizacji on Data to pick the day from which the history
                // change applies.
                Date dzienAktualizacji = Tools.WyznaczDzienAktualizacji(Data);

                PracHistoria pracHistoria = null;
                var currentHist = Pracownik[dzienAktualizacji];
                if (currentHist != null)
                {
                    if (currentHist.Aktualnosc.From == dzienAktualizacji)
                    {
                        pracHistoria = currentHist;
                    }
                }
                // If no record starts exactly on that day, Historia.Update supplies a new one,
                // which is added to the HR table and given a reason text.
                if (pracHistoria == null)
                {
                    pracHistoria = Pracownik.Historia.Update(dzienAktualizacji);
                    Session.Logins.Session.GetKadry().PracHistorie.AddRow(pracHistoria);
                    pracHistoria.UpdateReason = "Zmiana typu progu podatkowego";
                }

                // Commits even when an existing record was reused; the result is always true when
                // the method completes.
                t.Commit();
                return true;
            }
        }

        protected override void OnAdded()
        {
            if (this.Definicja.Guid != DefGuid)
            {
                throw new Utils.DefinicjaKwestionariuszaException(this);
            }

            // Data is set only after the definition check has passed.
            Data = Date.Now;
            RecalcNumber();
            base.OnAdded();
        }

        #region IKwestionariusz

        /// <summary>
        /// Re-exposes the base attachments publicly, in addition to the explicit interface member
        /// below.
        /// </summary>
        public SubTable Attachments => base.Attachments;

        IDefinicjaDokumentu Soneta.Core.IDokument.Definicja => Definicja;

        public string IDokumentNumerPelny => Numer.NumerPelny;

        SubTable IKwestionariusz.Attachments
        {
            get => Attachments;
            set => throw new NotSupportedException();
        }

        #endregion

        #region Pomocnicze

        /// <summary>
        /// The symbol is recalculated only for rows not yet saved (Added), so the numbers of stored
        /// rows stay fixed.
        /// </summary>
        private void RecalcNumber()
        {
            if (this.State == RowState.Added)
            {
                NumerKwestionariusza.PrzeliczSymbol(this, "Definicja.Symbol");
            }
        }

        #endregion
    }

    /// <summary>
    /// Table class for LuxMed rows, adding no members.
    /// </summary>
    public class LuxMeds : KwestionariuszModuleModule.LuxMedTable
    {
    }
}
