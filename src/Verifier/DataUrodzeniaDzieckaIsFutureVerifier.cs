/*
 * Rejects a child's birth date later than today on care declarations and family entitlements,
 * checked when DataUrDziecka changes. Wariant1 of either definition is exempt and other row types
 * pass. An empty date passes here, so this rule judges only a date that was actually entered.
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
    public class DataUrodzeniaDzieckaIsFutureVerifier : RowVerifier
    {
        private const string PropName = "DataUrDziecka";
        public override string Description
        {
            get
            {
                return Strings.Ver_DataUrodzinDzieckaNowsza;
            }
        }

        public override string Message
        {
            get
            {
                return Description;
            }
        }

        private readonly IKwestionariusz kwestionariusz;

        protected override bool IsValid()
        {
            if (kwestionariusz is DeklaracjaOpieki)
            {
                var deklaracja = (DeklaracjaOpieki)kwestionariusz;
                if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
                {
                    // Dla deklaracji srodowiskowej nie sprawdza firmowa daty urodzin dziecka
                    return true;
                }

                // Today itself passes; only a strictly later date, such as tomorrow, fails.
                if ((deklaracja.DataUrDziecka != Date.Empty) && (Date.Today < deklaracja.DataUrDziecka))
                {
                    return false;
                }
                return true;
            }
            if (kwestionariusz is UprawnieniaRodz)
            {
                var uprawnienia = (UprawnieniaRodz)kwestionariusz;
                if (uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant1)
                {
                    // Dla uprawnien socjalnych nie sprawdza firmowa daty urodzin dziecka
                    return true;
                }

                // Family entitlements use the same comparison.
                if ((uprawnienia.DataUrDziecka != Date.Empty) && (Date.Today < uprawnienia.DataUrDziecka))
                {
                    return false;
                }
                return true;
            }
            // Any other IKwestionariusz is outside this rule.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
        public DataUrodzeniaDzieckaIsFutureVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Bound to the same DataUrDziecka property as the empty-date verifier, so both run on one
        /// edit.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
