/*
 * Checks a family deregistration form whenever its CzlonekRodziny4Kw property changes, and checks
 * all five member slots, not just the fourth. Each filled slot needs a deregistration date that is
 * set and later than the start of that member's insurance period. The first failing slot writes
 * its message to Desc and ends the check. Description returns that message.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class CzlonekDataWyrejestrowania4Veryfik : RowVerifier
    {
        private const string PropName = "CzlonekRodziny4Kw";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Message of the most recent failing slot. It is empty until a check fails.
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
            // Slots are checked from 1 to 5. An earlier failing slot hides a problem in slot 4
            // until it is corrected. Null members are skipped.
            if (wyrejestrowanie.Czlonek1 != null) { if (wyrejestrowanie.DataWyrejestrowania1 <= wyrejestrowanie.Czlonek1.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania1 == Date.Empty) { this.Desc = Strings.Ver_Czlonek1; return false; } }
            if (wyrejestrowanie.Czlonek2 != null) { if (wyrejestrowanie.DataWyrejestrowania2 <= wyrejestrowanie.Czlonek2.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania2 == Date.Empty) { this.Desc = Strings.Ver_Czlonek2; return false; } }
            if (wyrejestrowanie.Czlonek3 != null) { if (wyrejestrowanie.DataWyrejestrowania3 <= wyrejestrowanie.Czlonek3.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania3 == Date.Empty) { this.Desc = Strings.Ver_Czlonek3; return false; } }
            // Fails for an empty date or one not after From. Example: a date equal to From fails,
            // and the next day passes.
            if (wyrejestrowanie.Czlonek4 != null) { if (wyrejestrowanie.DataWyrejestrowania4 <= wyrejestrowanie.Czlonek4.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania4 == Date.Empty) { this.Desc = Strings.Ver_Czlonek4; return false; } }
            if (wyrejestrowanie.Czlonek5 != null) { if (wyrejestrowanie.DataWyrejestrowania5 <= wyrejestrowanie.Czlonek5.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania5 == Date.Empty) { this.Desc = Strings.Ver_Czlonek5; return false; } }
            // No filled slot failed, so the form is accepted.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public CzlonekDataWyrejestrowania4Veryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Accepts only changes of PropName on its own row; the action is ignored.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == this.Row && property == PropName;
        }
    }
}
