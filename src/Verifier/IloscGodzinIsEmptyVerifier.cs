using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Core.Types;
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
    /// <summary>
    /// Row verifier on IloscGodzin requiring a non-zero hours count outside Wariant1 when the
    /// limit type is hours.
    /// </summary>
    public class IloscGodzinIsEmptyVerifier : RowVerifier
    {
        private const string PropName = "IloscGodzin";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return Strings.Ver_IloscGodzinEmpty;
            }
        }

        public override string Message
        {
            get
            {
                return Description;
            }
        }

        protected override bool IsValid()
        {
            DeklaracjaOpieki deklaracja = (DeklaracjaOpieki)kwestionariusz;

            if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
            {
                return true;
            }
            // An int's ToString is never empty, so in effect this rejects only zero. Negative
            // values pass here, and so does any value when the limit type is days.
            if ((string.IsNullOrEmpty(deklaracja.IloscGodzinInt.ToString()) || (deklaracja.IloscGodzinInt.ToString() == "0"))
                && deklaracja.TypOpieki == RodzajLimituOp188.Godziny)
            {
                return false;
            }

            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
        public IloscGodzinIsEmptyVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
