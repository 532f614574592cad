/*
 * Compares the Zwiekoszne flag of a cost-and-income questionnaire with the tax cost kind recorded
 * in the employee's history at a date derived from the questionnaire's date. It fires only on
 * changes of Zwiekoszne. It fails when the flag is set while the history holds
 * PodwyzszoneKoszty50, or when the flag is clear while it holds PodstawoweKoszty20.
 */
using Soneta.Business;
using Soneta.Types;
using System;
using Soneta.Kadry;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.Utils;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KosztyVerifier : RowVerifier
    {
        private const string PropName = "Zwiekoszne";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_KosztyVer;
        protected override bool IsValid()
        {

            KosztPrzychod k = (KosztPrzychod)kwestionariusz;

            // The lookup date comes from Tools.WyznaczDzienAktualizacjiP applied to k.Data, not
            // from k.Data directly.
            Date d = Tools.WyznaczDzienAktualizacjiP(k.Data);

            // The date indexer selects the employee history record in force on that day.
            PracHistoria ph = k.Pracownik[d];

            if (k.Zwiekoszne && ph.Podatki.KosztyRodzaj == RodzajKosztowUzyskania.PodwyzszoneKoszty50)
            {
                return false;
            }

            if (!k.Zwiekoszne && ph.Podatki.KosztyRodzaj == RodzajKosztowUzyskania.PodstawoweKoszty20)
            {
                return false;
            }


            // Every other combination of flag and cost kind passes.
            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        public KosztyVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
