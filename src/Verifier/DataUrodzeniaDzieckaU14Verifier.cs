/*
 * Rejects a care declaration outside Wariant1 for a child who has reached fourteen, checked when
 * DataUrDziecka changes.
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
    public class DataUrodzeniaDzieckaU14Verifier : RowVerifier
    {
        private const string PropName = "DataUrDziecka";

        public override string Description
        {
            get
            {
                return Strings.Ver_DeklaracjaU14;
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
            // The row must be a DeklaracjaOpieki; any other IKwestionariusz makes this cast throw.
            var deklaracja = (DeklaracjaOpieki)kwestionariusz;
            if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
            {
                // Dla deklaracji srodowiskowej nie sprawdza wymogu dziecka do lat 14
                return true;
            }
            // The fourteenth birthday itself already fails: for a child born on 10 March, the
            // declaration fails from 10 March fourteen years later. An empty birth date passes.
            if ((Date.Today >= deklaracja.DataUrDziecka.AddYears(14)) && (deklaracja.DataUrDziecka != Date.Empty))
            {
                return false;
            }

            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }

        public DataUrodzeniaDzieckaU14Verifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Only edits to DataUrDziecka on this row start the check.
            return data == Row && property == PropName;
        }
    }
}
