/*
 * Soft column check bound to InnyTypDok2 of a family report row. IsValid reads the nine
 * second-member fields, DataZgloszenia2 through StNiepl2, and tests whether every one of them is
 * blank. It returns true both when they are and when they are not, so the check never fails and
 * Description stays the empty Desc.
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
    public class Czlonki2TYPDOKVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        private string Desc = "";

        public Czlonki2TYPDOKVeryfik (ZgloszenieRodziny row) : base(row, "InnyTypDok2") { }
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
            // A field counts as blank when a date equals Date.Empty, a text equals "" or a numeric
            // code equals 0; a null text is not blank here, because null == "" is false.
            if (zgloszenie.DataZgloszenia2 == Date.Empty &&
                zgloszenie.Imie2 == "" &&
                zgloszenie.Nazwisko2 == "" &&
                zgloszenie.DataUro2 == Date.Empty &&
                zgloszenie.PESEL2 == "" &&
                zgloszenie.InnyTypDok2 == 0 &&
                zgloszenie.NumerInnyDok2 == "" &&
                zgloszenie.StPokrewienstwa2 == 0 &&
                zgloszenie.StNiepl2 == 0 )
                {
                zgloszenie.Adres1.IsEmpty();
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
