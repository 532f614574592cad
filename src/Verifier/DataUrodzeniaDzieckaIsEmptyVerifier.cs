/*
 * Requires a child's birth date when DataUrDziecka is edited on a care declaration or a family
 * entitlement. Both types skip the rule for Wariant1 of their definition, and any other row type
 * always passes. The message is fixed.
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
    public class DataUrodzeniaDzieckaIsEmptyVerifier : RowVerifier
    {
        private const string PropName = "DataUrDziecka";
        public override string Description
        {
            get
            {
                return Strings.Ver_DataUrodzinDzieckaPusta;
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
            // A care declaration outside Wariant1 is valid only with a non-empty birth date.
            if (kwestionariusz is DeklaracjaOpieki)
            {
                var deklaracja = (DeklaracjaOpieki)kwestionariusz;
                if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
                {
                    // Dla deklaracji srodowiskowej nie sprawdza firmowa daty urodzin dziecka
                    return true;
                }

                return deklaracja.DataUrDziecka != Date.Empty;
            }
            // Family entitlements follow the same rule, keyed on TypUprawnieniaRodz instead.
            if (kwestionariusz is UprawnieniaRodz)
            {
                var uprawnienia = (UprawnieniaRodz)kwestionariusz;
                if (uprawnienia.Definicja.TypUprawnieniaRodz == TypUprawnieniaRodz.Wariant1)
                {
                    // Dla uprawnien socjalnych nie sprawdza firmowa daty urodzin dziecka
                    return true;
                }

                return uprawnienia.DataUrDziecka != Date.Empty;
            }
            // Row types other than these two are not checked.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }

        public DataUrodzeniaDzieckaIsEmptyVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Reacts only to DataUrDziecka on the row this verifier was built for.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
