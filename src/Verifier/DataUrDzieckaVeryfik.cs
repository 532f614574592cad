/*
 * Checks a child's birth date on a parental-entitlement questionnaire against an age limit that
 * depends on the entitlement type, as a fatal row verifier. IsAccept limits it to changes of
 * DataUrDziecka on its own row. IsValid casts the stored questionnaire to UprawnieniaRodz, picks a
 * four- or eight-year limit and, on failure, stores the matching message in DynamicDesc, which
 * Description returns.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;
using Soneta.KadryPlace;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DataUrDzieckaVeryfik : RowVerifier
    {
        private const string PropName = "DataUrDziecka";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => DynamicDesc;
        protected override bool IsValid()
        {

            // The cast assumes the row is an UprawnieniaRodz; any other IKwestionariusz throws
            // InvalidCastException here.
            UprawnieniaRodz u = (UprawnieniaRodz)kwestionariusz;

            // PieczIshDzDo14 and Opiek use a four-year limit; every other type falls to the
            // eight-year branch.
            if (u.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.PieczIshDzDo14 || u.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Opiek)
            {
                // An empty birth date passes. Example: a child born exactly four years before
                // today fails, because Today equals the date plus four years; a child born one day
                // later passes.
                if (u.DataUrDziecka != Date.Empty && Date.Today >= u.DataUrDziecka.AddYears(4))
                {
                    DynamicDesc = Strings.Ver_DataUrDziecka;
                    return false;
                }
            }
            else
            {
                if (u.DataUrDziecka != Date.Empty && Date.Today >= u.DataUrDziecka.AddYears(8))
                {
                    DynamicDesc = Strings.Ver_DataUrDziecka8lat;
                    return false;
                }
            }

            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        /// <summary>
        /// Starts empty and is written only on failure, so after a later successful check it still
        /// holds the last failure text.
        /// </summary>
        public string DynamicDesc = "";
        public DataUrDzieckaVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
