/*
 * Checks a family deregistration form whenever its CzlonekRodziny5Kw property changes, and checks
 * all five member slots, not only the fifth. Each filled slot needs a deregistration date that is
 * set and later than the start of that member's insurance period. The first slot that fails stores
 * its message in Desc and returns false. Description reports that message.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class CzlonekDataWyrejestrowania5Veryfik : RowVerifier
    {
        private const string PropName = "CzlonekRodziny5Kw";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Holds the message from the most recent failing slot. It starts empty.
        /// </summary>
        private string Desc = "";
        public override string Description
        {
            get
            {
                return this.Desc;
            }
        }

        protected override bool IsValid()
        {
            // This hard cast assumes the row is a WyrejestrRodziny; any other row type throws
            // InvalidCastException.
            WyrejestrRodziny wyrejestrowanie = (WyrejestrRodziny)this.kwestionariusz;
            // The check runs in slot order 1 to 5 and stops at the first failure. A slot whose
            // member is null is skipped.
            if (wyrejestrowanie.Czlonek1 != null) { if (wyrejestrowanie.DataWyrejestrowania1 <= wyrejestrowanie.Czlonek1.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania1 == Date.Empty) { this.Desc = Strings.Ver_Czlonek1; return false; } }
            if (wyrejestrowanie.Czlonek2 != null) { if (wyrejestrowanie.DataWyrejestrowania2 <= wyrejestrowanie.Czlonek2.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania2 == Date.Empty) { this.Desc = Strings.Ver_Czlonek2; return false; } }
            if (wyrejestrowanie.Czlonek3 != null) { if (wyrejestrowanie.DataWyrejestrowania3 <= wyrejestrowanie.Czlonek3.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania3 == Date.Empty) { this.Desc = Strings.Ver_Czlonek3; return false; } }
            if (wyrejestrowanie.Czlonek4 != null) { if (wyrejestrowanie.DataWyrejestrowania4 <= wyrejestrowanie.Czlonek4.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania4 == Date.Empty) { this.Desc = Strings.Ver_Czlonek4; return false; } }
            // Slot 5 fails if its date is empty or on or before the insurance start. A date equal
            // to From fails; one day later passes.
            if (wyrejestrowanie.Czlonek5 != null) { if (wyrejestrowanie.DataWyrejestrowania5 <= wyrejestrowanie.Czlonek5.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania5 == Date.Empty) { this.Desc = Strings.Ver_Czlonek5; return false; } }
            // Every filled slot passed; empty slots never make the form invalid.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public CzlonekDataWyrejestrowania5Veryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Reacts only to PropName on this verifier's own row, for any action.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == this.Row && property == PropName;
        }
    }
}
