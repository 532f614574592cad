/*
 * Checks the first member's registration date on a family-registration questionnaire. The date
 * must be set and no earlier than seven days before today. Each kind of failure stores its own
 * message, which Description then returns, and the check re-runs only on edits of DataZgloszenia1.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki1DATAZGLVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        const string PropName = "DataZgloszenia1";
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
            ZgloszenieRodziny z = Row;
            // A missing row passes rather than being reported.
            if (z == null)
            {
                return true;
            }
            // The empty date is tested first so it gets its own message instead of the one for an
            // old date.
            if (z.DataZgloszenia1 == Date.Empty)
            {
                Desc = Strings.Ver_CzlonekDataZgloszenia1;
                return false;
            }
            // A date exactly seven days back still passes: with today on the 15th, the 8th passes
            // and the 7th fails. Future dates are not limited here.
            if (z.DataZgloszenia1 < Date.Today.AddDays(-7))
            {
                Desc = Strings.Ver_CzlonkiZgloszenie;
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get => VerifierType.Error;
        }
        public Czlonki1DATAZGLVeryfik(ZgloszenieRodziny row) : base(row, "DataZgloszenia1")
        {
        }
        /// <summary>
        /// Only an edit of DataZgloszenia1 on this row triggers a re-check.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
