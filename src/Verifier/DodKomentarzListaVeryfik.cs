/*
 * Flags a Zaswiadczenie whose standard option is on, whose ListaMsc choice is inne and whose
 * DodKomenatarz is empty, reporting the fixed Strings message on the ListaMsc cell.
 */
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DodKomentarzListaVeryfik : RowVerifier
    {
        private const string PropName = "ListaMsc";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.VerDodKomentarzVeryfik;
            }
        }

        protected override bool IsValid()
        {
            var zaswiadczenie = (Zaswiadczenie)kwestionariusz;
            // All three conditions must hold to fail. A null DodKomenatarz is not equal to "" and
            // passes, and the cast throws for rows of another type.
            if (zaswiadczenie.StandardZas == true && zaswiadczenie.ListaMsc == ListaMsc.inne && zaswiadczenie.DodKomenatarz == "")
                return false;

            return true;
        }

        public override VerifierType Type => VerifierType.Cell;

        public DodKomentarzListaVeryfik(IKwestionariusz row) : base(row)
        {
            kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {            
            return data == Row && property == PropName;
        }
    }
}
