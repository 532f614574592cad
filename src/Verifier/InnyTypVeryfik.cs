/*
 * Soft column check for the InnyTypDok property of any IKwestionariusz row. IsValid returns true
 * unconditionally, so it never reports a problem and Description returns the empty Desc.
 */
using Soneta.Business;
using Soneta.Types;
using System;
using ComponentModel = System.ComponentModel;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.Handel;
using Soneta.Deklaracje;
using Soneta.Workflow;
using Soneta.Business.App;
using Soneta.CRM;
using Soneta.Kasa;
using dorbenor.kwestionariusze.Model;

#region VER_BirthDateVerifier

namespace dorbenor.kwestionariusze.Verifier
{
    public class InnyTypVeryfik: ColVerifier<IKwestionariusz>
    {
        private string Desc ="";

        /// <summary>
        /// Passes the row and the literal "InnyTypDok" property name to the base class.
        /// </summary>
        public InnyTypVeryfik(IKwestionariusz row) : base(row, "InnyTypDok") { }
        public override string Description
        {
            get
            {
                return Desc;
            }
        }

        protected override bool IsValid()
        {
            return true;
        }

        public override VerifierType Type => VerifierType.Soft;
    }
}
#endregion
