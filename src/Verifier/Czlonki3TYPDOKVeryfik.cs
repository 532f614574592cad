/*
 * Soft column check bound to InnyTypDok3 of a family report row, built like the checks for members
 * 2, 4 and 5 with field suffix 3. IsValid tests whether DataZgloszenia3 through StNiepl3 are all
 * blank. It returns true in either outcome, so no failure is raised and the description is the
 * empty Desc.
 */
using Soneta.Business;
using Soneta.Types;
using System;
using ComponentModel = System.ComponentModel;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Handel;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Business.App;
using Soneta.CRM;
using Soneta.Kasa;
using dorbenor.kwestionariusze.Model;

#region VER_BirthDateVerifier

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki3TYPDOKVeryfik: ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";

        public Czlonki3TYPDOKVeryfik(ZgloszenieRodziny row) : base(row, "InnyTypDok3") { }
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsValid()
        {
            #region VER_BirthDateVerifier
            ZgloszenieRodziny zgloszenie = Row;
            if (zgloszenie == null)
                return true; // Brak pracownika = brak wymagań

            // Blank means Date.Empty for dates, "" for texts and 0 for codes, so one filled field
            // is enough to skip this branch; a null text is not equal to "".
            if (zgloszenie.DataZgloszenia3 == Date.Empty &&
                zgloszenie.Imie3 == "" &&
                zgloszenie.Nazwisko3 == "" &&
                zgloszenie.DataUro3 == Date.Empty &&
                zgloszenie.PESEL3 == "" &&
                zgloszenie.InnyTypDok3 == 0 &&
                zgloszenie.NumerInnyDok3 == "" &&
                zgloszenie.StPokrewienstwa3 == 0 &&
                zgloszenie.StNiepl3 == 0)
            {
                zgloszenie.Adres2.IsEmpty();
                return true;
                 // Wszystkie pola puste
            }

            return true;
            #endregion
        }

        public override VerifierType Type => VerifierType.Soft;
    }
}
#endregion
