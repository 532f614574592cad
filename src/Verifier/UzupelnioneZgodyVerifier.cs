/*
 * Requires the consent fields on a parental-entitlement questionnaire to be answered, with the set
 * of required consents depending on the entitlement type and the child's age. IsAccept reacts to a
 * change of any of the five consent properties listed in PropNames. IsValid switches on
 * TypUprawnieniaRodz and fails when a required consent is still TypZgody.brak. Types outside the
 * four handled cases pass.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Handel;
using Soneta.Types;
using System;
using System.Linq;

namespace dorbenor.kwestionariusze.Verifier
{
    public class UzupelnioneZgodyVerifier : RowVerifier
    {
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Strings.Ver_WypelnijPolaWOswiadczeniu;
        public override string Message => base.Description;
        protected override bool IsValid()
        {
            UprawnieniaRodz u = (UprawnieniaRodz)kwestionariusz;

            switch (u.Definicja.TypUprawnieniaRodz)
            {
                case TypUprawnieniaRodz.PieczIshDzDo14:
                case TypUprawnieniaRodz.Opiek:
                    {
                        // For PieczIshDzDo14 and Opiek, all five consents are required.
                        if (u.ZgodaPowyzej8h == TypZgody.brak || u.ZgodaSysPrzerw == TypZgody.brak || u.ZgodaNadgodziny == TypZgody.brak || u.ZgodaPoraNocna == TypZgody.brak || u.ZgodaDelegacja == TypZgody.brak)
                        {
                            return false;   
                        }
                        else
                        {
                            return true;
                        }
                    }
                case TypUprawnieniaRodz.PieczIshDzPowy14:
                case TypUprawnieniaRodz.PieczIshDzDo14NotTime:
                    {
                        // This is the window from the child's fourth to eighth birthday, used
                        // below to test the benefit end date.
                        FromTo od4do8 = new FromTo(u.DataUrDziecka.AddYears(4), u.DataUrDziecka.AddYears(8));
                        

                        // The over-8h consent is dropped once the child is at least four today, or
                        // when the benefit end date falls in the four-to-eight window. Example: a
                        // child turning four next month, with the benefit ending after that
                        // birthday but before the eighth, takes this branch. A two-year-old whose
                        // benefit ends before the fourth birthday does not.
                        if (Date.Today >= u.DataUrDziecka.AddYears(4) || od4do8.Contains(u.DataDoObowiazywaniaSwiadczenia))
                        {
                            // Four consents are required here; ZgodaPowyzej8h is not checked.
                            if(u.ZgodaSysPrzerw == TypZgody.brak || u.ZgodaNadgodziny == TypZgody.brak || u.ZgodaPoraNocna == TypZgody.brak || u.ZgodaDelegacja == TypZgody.brak)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }
                            
                        }
                        else
                        {
                            // For a younger child whose benefit does not end in the window, all
                            // five consents are required, as for the first group of types.
                            if (u.ZgodaPowyzej8h == TypZgody.brak || u.ZgodaSysPrzerw == TypZgody.brak || u.ZgodaNadgodziny == TypZgody.brak || u.ZgodaPoraNocna == TypZgody.brak || u.ZgodaDelegacja == TypZgody.brak)
                            {
                                return false;
                            }
                            else
                            {
                                return true;
                            }

                        }

                    }
                // Any other entitlement type passes without checking consents.
                default: return true;
            }

            
        }
        public override VerifierType Type => VerifierType.Fatal;
        /// <summary>
        /// These are the properties whose change triggers this check; they are the fields read in
        /// IsValid.
        /// </summary>
        private readonly string[] PropNames = {"ZgodaPowyzej8h", "ZgodaSysPrzerw", "ZgodaNadgodziny", "ZgodaPoraNocna", "ZgodaDelegacja"};
        public UzupelnioneZgodyVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            // Contains here is the LINQ extension on the array, which is why System.Linq is
            // imported.
            return (data == this.Row && PropNames.Contains(property));
        }
    }
}
