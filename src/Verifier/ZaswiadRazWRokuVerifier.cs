/*
 * Enforces at most one accepted certificate per year for an employee, reported on the Data cell,
 * and only while the KwestionaConfig switch ZaswiadZatPrzyRazWRoku is on. It compares the
 * questionnaire's Data with both the last accepted ZaswiadZatPrzy record for the same employee and
 * a date stored in an employee feature. It fails if either date lies within the year before Data.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Core;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class ZaswiadRazWRokuVerifier : RowVerifier
    {
        private const string PropName = "Data";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description
        {
            get
            {
                return Strings.Ver_ZaswiadRazWRoku;
            }
        }

        public ZaswiadRazWRokuVerifier(IKwestionariusz row) : base(row)
        {
            kwestionariusz = row;
        }

        protected override bool IsValid()
        {            
            if (!KwestionaConfig.GetKwestionaConfig(kwestionariusz.Session).ZaswiadZatPrzyRazWRoku)
            {
                return true;
            }

            // Limits the employee's records to status Zaakceptowany. LastOrDefault takes the last
            // one the index yields, or null when there is none.
            RowCondition rq = new FieldCondition.Equal("StatusKwestionariusza", enums.StatusKwestionariusza.Zaakceptowany);
            var ostatnieZaswiadczenie = KwestionariuszModuleModule.GetInstance(kwestionariusz.Session).ZaswiadZatPrzy.WgPracownik[kwestionariusz.Pracownik][rq].LastOrDefault();
            var poprawne = true;

            if (ostatnieZaswiadczenie != null)
            {
                // Fails when the earlier date is on or after Data minus one year. For example, a
                // certificate eleven months earlier fails and one thirteen months earlier passes.
                if (kwestionariusz.Data.AddYears(-1) <= ostatnieZaswiadczenie.Data)
                {
                    poprawne = false;
                }
            }

            // Applies the same one-year test to the feature date; an empty feature date is
            // skipped.
            if (kwestionariusz.Data.AddYears(-1) <= kwestionariusz.Pracownik.Features.GetDate("Zaswiadczenie zat przywilej") && kwestionariusz.Pracownik.Features.GetDate("Zaswiadczenie zat przywilej") != Date.Empty)
            {
                poprawne = false;
            }

            return poprawne;
        }

        public override VerifierType Type => VerifierType.Cell;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
