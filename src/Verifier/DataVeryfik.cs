/*
 * Rejects a past Data on data-change and contract-statement rows, checked when the Data property
 * changes. Today and later dates pass, and other row types are not checked. The message is always
 * Ver_DataStartVeryfik.
 */
using Soneta.Business;
using Soneta.Core.Types;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Business.UI;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Core;
using Soneta.Zadania;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.Handel;
using Soneta.KadryPlace;
using Soneta.Kasa;


namespace dorbenor.kwestionariusze.Verifier
{
    public class DataVeryfik : RowVerifier
    {
        private const string PropName = "Data";

        public override string Description
        {
            get
            {
                return Strings.Ver_DataStartVeryfik;
            }
        }

        private readonly IKwestionariusz kwestionariusz;

        protected override bool IsValid()
        {
            // The two types are tested separately, each reading its own Data through a cast.
            if (kwestionariusz is ZmianaDanych)
            {
                // sprawdzenie czy data jest z przeszłości
                if (((Model.ZmianaDanych)kwestionariusz).Data < Date.Today)
                {
                    //False = nie przejdzie walidacji i wyświetli komunikat
                    return false;
                }
                return true;
            }
            if (kwestionariusz is OswiadczenieZlec)
            {
                // sprawdzenie czy data jest z przeszłości
                if (((Model.OswiadczenieZlec)kwestionariusz).Data < Date.Today)
                {
                    //False = nie przejdzie walidacji i wyświetli komunikat
                    return false;
                }
                return true;
            }
            // Rows of any other type pass.
            return true;            
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
        public DataVeryfik(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Limited to the Data property of this row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
