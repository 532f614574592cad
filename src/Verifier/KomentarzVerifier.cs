/*
 * Makes a comment mandatory on questionnaires whose definition enables comment display, and passes
 * all others. It reacts only to changes of Komentarz on its own row and works through the
 * IKwestionariusz interface, so it applies to any questionnaire type.
 */
using System;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.core.Model;

namespace dorbenor.kwestionariusze.Verifier
{
    public class KomentarzVerifier : RowVerifier
    {
        private const string PropName = "Komentarz";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_KwestionariuszOdrzucenie;
        protected override bool IsValid()
        {

            if (!kwestionariusz.Definicja.WyswietlanieKomentarzy)
            {
                return true;
            }
            else
            {
                // Replaces a null comment with an empty string on the row itself, so running the
                // check writes to the questionnaire. The result is unaffected, since IsNullOrEmpty
                // treats null and empty alike.
                if (kwestionariusz.Komentarz == null) kwestionariusz.Komentarz = "";
                return !String.IsNullOrEmpty(kwestionariusz.Komentarz);
            }
        }
        public override VerifierType Type => VerifierType.Fatal;
        public KomentarzVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
