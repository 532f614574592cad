/*
 * Checks a family deregistration form whenever its CzlonekRodziny2Kw property changes, and checks
 * all five member slots in order, not just the second. Each filled slot needs a deregistration
 * date that is set and later than the start of that member's insurance period. The first failing
 * slot writes its message to Desc and ends the check. Description reports that message.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class CzlonekDataWyrejestrowania2Veryfik : RowVerifier
    {
        private const string PropName = "CzlonekRodziny2Kw";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Message of the most recent failing slot. It is empty until IsValid finds a problem.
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
            // The checks run from slot 1 to slot 5. So if slot 1 also fails, its message wins even
            // though this verifier was triggered by member 2. A null member skips its slot.
            if (wyrejestrowanie.Czlonek1 != null) { if (wyrejestrowanie.DataWyrejestrowania1 <= wyrejestrowanie.Czlonek1.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania1 == Date.Empty) { this.Desc = Strings.Ver_Czlonek1; return false; } }
            // Fails when the date is empty or not after From. Example: a date equal to From fails,
            // and a date one day later passes.
            if (wyrejestrowanie.Czlonek2 != null) { if (wyrejestrowanie.DataWyrejestrowania2 <= wyrejestrowanie.Czlonek2.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania2 == Date.Empty) { this.Desc = Strings.Ver_Czlonek2; return false; } }
            if (wyrejestrowanie.Czlonek3 != null) { if (wyrejestrowanie.DataWyrejestrowania3 <= wyrejestrowanie.Czlonek3.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania3 == Date.Empty) { this.Desc = Strings.Ver_Czlonek3; return false; } }
            if (wyrejestrowanie.Czlonek4 != null) { if (wyrejestrowanie.DataWyrejestrowania4 <= wyrejestrowanie.Czlonek4.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania4 == Date.Empty) { this.Desc = Strings.Ver_Czlonek4; return false; } }
            if (wyrejestrowanie.Czlonek5 != null) { if (wyrejestrowanie.DataWyrejestrowania5 <= wyrejestrowanie.Czlonek5.UbezpieczenieOkres.From || wyrejestrowanie.DataWyrejestrowania5 == Date.Empty) { this.Desc = Strings.Ver_Czlonek5; return false; } }
            // Only reached if no filled slot failed; empty slots never fail.
            return true;
        }

        public override VerifierType Type
        {
            get
            {
                return VerifierType.Wywazajacy;
            }
        }

        public CzlonekDataWyrejestrowania2Veryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Accepts only changes of PropName on its own row; the action is not consulted.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == this.Row && property == PropName;
        }
    }
}
