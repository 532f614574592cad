/*
 * Checks the end date of a benefit on a family-entitlement row when DataDoObowiazywaniaSwiadczenia
 * changes. Wariant1 and Wariant3 pass outright. Wariant2 caps the date at the day before the
 * child's fourth birthday and Wariant4 at the day before the eighth, and every remaining case
 * rejects an end date earlier than today. The failing rule's message is left in DynamicDesc, which
 * Description and Message return.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Business.UI;
using Soneta.Core.Types;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Core;
using Soneta.Zadania;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.Handel;
using Soneta.KadryPlace;
using Soneta.Kasa;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;



namespace dorbenor.kwestionariusze.Verifier
{
    public class DataDoObowiazywaniaSwiadczeniaU4Verifier : RowVerifier
    {
        private const string PropName = "DataDoObowiazywaniaSwiadczenia";

        public override string Description
        {
            get
            {
                return DynamicDesc;
            }
        }

        public override string Message
        {
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Set only when a check fails, so after a later pass it still holds the last failure text.
        /// </summary>
        public String DynamicDesc = "";
        private readonly IKwestionariusz kwestionariusz;

        protected override bool IsValid()
        {

            // The row must be an UprawnieniaRodz; any other IKwestionariusz makes this cast throw.
            var uprawnienia = (UprawnieniaRodz)kwestionariusz;

            if (uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant1 || uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant3)
            {
                // Dla uprawnien socjalnych nie sprawdza wymogu dziecka do lat 4 i 8 przy 500+
                return true;
            }

            // For a child born on 10 March, the last allowed date is 9 March four years later, so
            // an end date of 10 March fails.
            var granicaWieku = uprawnienia.DataUrDziecka.AddYears(4);
            if ((granicaWieku.AddDays(-1) < uprawnienia.DataDoObowiazywaniaSwiadczenia) && uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant2)
            {
                DynamicDesc = Strings.Ver_DataUrDziecka;
                return false;
            }

            granicaWieku = uprawnienia.DataUrDziecka.AddYears(8);
            if ((granicaWieku.AddDays(-1) < uprawnienia.DataDoObowiazywaniaSwiadczenia) && uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant4)
            {
                DynamicDesc = Strings.Ver_DataUrDziecka8lat;
                return false;
            }

            // Reached by Wariant2 and Wariant4 once their age limit has passed, and by any other
            // definition type.
            if (uprawnienia.DataDoObowiazywaniaSwiadczenia < Date.Today)
            {
                DynamicDesc = Strings.Ver_DataDoObowiazywaniaSwiadczeniaU4;
                return false;
            }
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }

        public DataDoObowiazywaniaSwiadczeniaU4Verifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Only a change of this row's end-date property triggers the verifier.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
