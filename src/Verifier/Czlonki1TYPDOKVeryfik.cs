/*
 * Column check for the InnyTypDok1 property of a family report row (ZgloszenieRodziny), run as a
 * Soft check. IsAccept limits it to changes of that property on its own row. IsValid returns true
 * on every path, null row included, so it never reports a failure, and the description is always
 * the empty Desc.
 */
using System;
using Soneta.Business;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Handel;
using Soneta.Deklaracje;
using Soneta.Tabele;
using Soneta.Workflow;
using Soneta.Business.App;
using Soneta.CRM;
using Soneta.Kasa;
using ComponentModel = System.ComponentModel;


namespace dorbenor.kwestionariusze.Verifier
{
    public class Czlonki1TYPDOKVeryfik : ColVerifier<ZgloszenieRodziny>
    {
        /// <summary>
        /// The same constant feeds the base constructor and the IsAccept comparison, so both always
        /// name the same property.
        /// </summary>
        const string PropName = "InnyTypDok1";
        private string Desc = "";

        public Czlonki1TYPDOKVeryfik(ZgloszenieRodziny row) : base(row, PropName) { }
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsAccept(object data, string property, VerifierAction action) => data == this.Row && property == PropName;
        protected override bool IsValid()
        {

            ZgloszenieRodziny zgloszenie = Row;
            if (zgloszenie == null)
                return true; // Brak pracownika = brak wymagań

            return true;
        }


        public override VerifierType Type => VerifierType.Soft;
    }
}
