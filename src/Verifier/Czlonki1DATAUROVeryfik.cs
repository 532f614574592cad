/*
 * Reports a missing birth date of the first family member on a registration questionnaire as an
 * error. The check re-runs only when DataUro1 on this row changes.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki1DATAUROVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        const string PropName = "DataUro1";
        /// <summary>
        /// Text that Description returns; it starts empty and is set only when the check fails.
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
            ZgloszenieRodziny z = Row;
            // A missing row passes rather than being reported.
            if (z == null)
            {
                return true;
            }
            if (z.DataUro1 == Date.Empty)
            {
                Desc = Strings.VerCzlonkiDataUro;
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get => VerifierType.Error;
        }
        public Czlonki1DATAUROVeryfik(ZgloszenieRodziny row) : base(row, "DataUro1")
        {
        }
        /// <summary>
        /// Limits re-checks to edits of DataUro1 on this same row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
