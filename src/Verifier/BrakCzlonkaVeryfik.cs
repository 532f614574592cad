/*
 * Fails a family-deregistration questionnaire that lists no members and reports this as an error.
 * The row is taken as IKwestionariusz, but IsValid casts it to WyrejestrRodziny, so the verifier
 * works only on that type.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.Verifier
{
    public class BrakCzlonkaVeryfik : RowVerifier
    {
        const string PropName = "Czlonek1";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_BrakCzlonka;
        protected override bool IsValid()
        {
            // The cast throws InvalidCastException if the row is another questionnaire type.
            WyrejestrRodziny WyrejestrRodziny = (WyrejestrRodziny)kwestionariusz;
            // Fails only when all five member slots are null; any single filled slot passes.
            if (WyrejestrRodziny.Czlonek1 == null && WyrejestrRodziny.Czlonek2 == null && WyrejestrRodziny.Czlonek3 == null
                && WyrejestrRodziny.Czlonek4 == null && WyrejestrRodziny.Czlonek5 == null)
            {
                return false;
            }
            return true;
        }
        public override VerifierType Type
        {
            get => VerifierType.Error;
        }
        public BrakCzlonkaVeryfik(IKwestionariusz row) : base(row)
        {
            kwestionariusz = row;
        }
        /// <summary>
        /// Accepts a change to any property of this row, so adding or removing any member re-runs
        /// the check.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row;
        }
    }
}
