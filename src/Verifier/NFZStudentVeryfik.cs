/*
 * Requires an NFZ branch on a contract declaration unless the person is marked as a student, and
 * reacts to changes of the Student flag. On failure IsValid puts the Ver_NFZ text into Desc, which
 * Description exposes.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Types;
using System;

namespace dorbenor.kwestionariusze.Verifier
{
    public class NFZStudentVeryfik : RowVerifier
    {
        private const string PropName = "Student";
        private readonly IKwestionariusz kwestionariusz;
        public override string Description => Desc;

        protected override bool IsValid()
        {
            OswiadczenieZlec zlecenie = (OswiadczenieZlec)kwestionariusz;

            // Fails only when Student is false and NFZ equals the empty string; a student passes
            // whatever NFZ holds.
            if (zlecenie.Student == false && zlecenie.NFZ == "")
            {
                Desc = Strings.Ver_NFZ;
                return false;
            }
            return true;
        }
        public override VerifierType Type => VerifierType.Fatal;
        /// <summary>
        /// Empty until the first failure and not cleared when a later check passes.
        /// </summary>
        private string Desc = "";
        public NFZStudentVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return (data == this.Row && property == PropName);
        }
    }
}
