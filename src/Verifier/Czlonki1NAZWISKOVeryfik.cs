/*
 * Reports an empty surname of the first family member on a registration questionnaire as an error.
 * The check re-runs on edits of Nazwisko1 on this row.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki1NAZWISKOVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        const string PropName = "Nazwisko1";
        /// <summary>
        /// Message that Description returns; it stays empty until a failing check sets it.
        /// </summary>
        string Desc = "";
        public override string Description
        {
            get
            {
                return Desc;
            }
        }
        protected override bool IsValid()
        {
            // Only an exactly empty string fails, so a surname made only of spaces passes.
            if (Row.Nazwisko1 == "")
            {
                Desc = Strings.VerCzlonkiNazwisko;
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get => VerifierType.Error;
        }
        public Czlonki1NAZWISKOVeryfik(ZgloszenieRodziny row) : base(row, "Nazwisko1")
        {
        }
        /// <summary>
        /// Re-checks only when Nazwisko1 on this same row is changed.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
