/*
 * Validates the deregistration dates of up to five family members on a WyrejestrRodziny
 * questionnaire, as a cell check tied to the DataWyrejestrowania2 property. IsAccept filters by
 * row and property name. IsValid then walks members 1 to 5 in order and stops at the first bad
 * date, putting its message in Desc for Description. The check covers every member that is set, so
 * an error about another member can surface on this cell.
 */
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DataWyrejestrowania2Veryfik : RowVerifier
    {
        /// <summary>
        /// Property name that IsAccept matches against; the verifier reacts to no other field.
        /// </summary>
        private const string PropName = "DataWyrejestrowania2";
        private readonly IKwestionariusz kwestionariusz;
        /// <summary>
        /// Message of the most recent failed check; it is not cleared when a later run passes.
        /// </summary>
        private string Desc = "";
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        public DataWyrejestrowania2Veryfik(IKwestionariusz row) : base(row)
        {
            kwestionariusz = row;        
        }
        protected override bool IsValid()
        {
            // Direct cast: a row that is not a WyrejestrRodziny throws InvalidCastException here.
            var w = (WyrejestrRodziny)kwestionariusz;
            // A member slot left null is skipped, so its date is not checked at all.
            if (w.Czlonek1 != null)
            {
                // A date on or before the start of the member's insurance period, or an empty
                // date, fails. For example, with insurance from the 1st, a deregistration on the
                // 1st fails and one on the 2nd passes this test.
                if (w.DataWyrejestrowania1 <= w.Czlonek1.UbezpieczenieOkres.From || w.DataWyrejestrowania1 == Date.Empty)
                {
                    Desc = Strings.Ver_Czlonek1;
                    return false;
                }
                else if (w.DataWyrejestrowania1 < Date.Today.AddDays(-7))
                {
                    // Dates more than seven days in the past fail. With today the 10th, the 3rd
                    // still passes and the 2nd fails.
                    Desc = Strings.Ver_DataWyrej;
                    return false;
                }
            }
            if (w.Czlonek2 != null)
            {
                if (w.DataWyrejestrowania2 <= w.Czlonek2.UbezpieczenieOkres.From || w.DataWyrejestrowania2 == Date.Empty)
                {
                    Desc = Strings.Ver_Czlonek2;
                    return false;
                }
                else if (w.DataWyrejestrowania2 < Date.Today.AddDays(-7))
                {
                    Desc = Strings.Ver_DataWyrej;
                    return false;
                }
            }
            if (w.Czlonek3 != null)
            {
                if (w.DataWyrejestrowania3 <= w.Czlonek3.UbezpieczenieOkres.From || w.DataWyrejestrowania3 == Date.Empty)
                {
                    Desc = Strings.Ver_Czlonek3;
                    return false;
                }
                else if (w.DataWyrejestrowania3 < Date.Today.AddDays(-7))
                {
                    Desc = Strings.Ver_DataWyrej;
                    return false;
                }
            }
            if (w.Czlonek4 != null)
            {
                if (w.DataWyrejestrowania4 <= w.Czlonek4.UbezpieczenieOkres.From || w.DataWyrejestrowania4 == Date.Empty)
                {
                    Desc = Strings.Ver_Czlonek4;
                    return false;
                }
                else if (w.DataWyrejestrowania4 < Date.Today.AddDays(-7))
                {
                    Desc = Strings.Ver_DataWyrej;
                    return false;
                }
            }
            if (w.Czlonek5 != null)
            {
                if (w.DataWyrejestrowania5 <= w.Czlonek5.UbezpieczenieOkres.From || w.DataWyrejestrowania5 == Date.Empty)
                {
                    Desc = Strings.Ver_Czlonek5;
                    return false;
                }
                else if (w.DataWyrejestrowania5 < Date.Today.AddDays(-7))
                {
                    Desc = Strings.Ver_DataWyrej;
                    return false;
                }
            }
            // Reached only when every member that is set passed both tests.
            return true;
        }

        public override VerifierType Type => VerifierType.Cell;

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Runs only when asked about this very row and the DataWyrejestrowania2 property; the
            // action argument is ignored.
            return data == Row && property == PropName;
        }
    }
}
