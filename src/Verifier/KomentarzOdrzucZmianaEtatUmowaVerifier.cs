/*
 * Validates the private e-mail on a ZgodaWysylkiDekl, attached to the PrywatnyEmail column. When
 * Zgoda is false, any value passes. Otherwise the address must be non-empty, accepted by
 * EnovaMail.TestMail and free of a fixed domain fragment. The bilingual message of the first
 * failed test goes into Komunikat and is returned through Description.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.Model;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KomentarzOdrzucZmianaEtatUmowaVerifier: ColVerifier<ZgodaWysylkiDekl>
    {
        public override string Description
        {
            get
            {
                return GetKomunikat();
            }
        }

        /// <summary>
        /// Set only on failure; it keeps its previous value after a pass.
        /// </summary>
        private string Komunikat { get; set; }

        private string GetKomunikat()
        {
            return Komunikat;
        }

        public KomentarzOdrzucZmianaEtatUmowaVerifier(ZgodaWysylkiDekl row) : base(row, nameof(row.PrywatnyEmail))
        {
        }

        protected override bool IsValid()
        {
            // Without consent the field is not checked at all.
            if (!Row.Zgoda)
            {
                return true;
            }
            if (string.IsNullOrEmpty(Row.PrywatnyEmail))
            {
                Komunikat = "Wartość w polu e-mail nie może być pusta. The e-mail field cannot be empty.";
                return false;
            }
            if (!EnovaMail.TestMail(Row.PrywatnyEmail))
            {
                Komunikat = "Proszę wpisać poprawną wartość w polu adres e-mail. Please enter a valid email address.";
                return false;
            }
            // Contains is a case-sensitive substring test, so the same domain text in a different
            // letter case does not trigger this message.
            if (Row.PrywatnyEmail.Contains("employer.example"))
            {
                Komunikat = "Wprowadziłeś służbowy adres e-mail, możliwe jest wprowadzenie jedynie prywatnego adresu e-mail”. „You have entered a business e-mail address, it is only possible to enter a private e-mail address.";
                return false;
            }
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.Cell; }
        }
    }
}
