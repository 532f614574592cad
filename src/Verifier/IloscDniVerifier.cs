/*
 * Checks the number of care days on a care declaration, run when IloscDni changes and applied only
 * when the care type is days. The available level starts at two days and is reduced by days
 * already used in the opening balance, when that balance is dated in the current year. Wariant1
 * compares a required amount against that level, while Wariant2 also rejects a count below one.
 * Messages go into DynamicDesc.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Core.Types;
using Soneta.Core;
using Soneta.Zadania;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.Handel;
using Soneta.KadryPlace;
using Soneta.Kasa;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;

namespace dorbenor.kwestionariusze.Verifier
{
    public class IloscDniVerifier : RowVerifier
    {
        /// <summary>
        /// Yearly day limit from which the available level starts.
        /// </summary>
        private const int MaxIloscDni = 2;
        private const string PropName = "IloscDni";
        private readonly IKwestionariusz kwestionariusz;

        public override string Description
        {
            get
            {
                return DynamicDesc;
            }
        }

        public override string Message
        {
            get
            {
                return Description;
            }
        }

        private String DynamicDesc = "";

        protected override bool IsValid()
        {
            // The row must be a DeklaracjaOpieki; any other IKwestionariusz makes this cast throw.
            DeklaracjaOpieki deklaracja = (DeklaracjaOpieki)kwestionariusz;
            // Employee history as of now, which holds the opening balance and the employment
            // record.
            PracHistoria pracHistoria = deklaracja.Pracownik[Date.Now];

            int poziomSwiadczenia = 0;
            if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
            {

                poziomSwiadczenia = MaxIloscDni;

                // odjecie dni wykorzystanych
                if (pracHistoria.Opiekunczy188BO.Data.Year == Date.Now.Year)
                {
                    poziomSwiadczenia = poziomSwiadczenia - pracHistoria.Opiekunczy188BO.UPoprzednich;
                }

                // Wariant1 needs 1 day of room when IloscDni is zero and 2 otherwise. With 1 day
                // already used, the level is 1, so a non-zero IloscDni fails while zero passes.
                if ((deklaracja.IloscDni == 0 ? 1 : 2) > poziomSwiadczenia
                    && deklaracja.TypOpieki == RodzajLimituOp188.Dni)
                {

                    DynamicDesc = Strings.Ver_IloscDni;
                    //False = nie przejdzie walidacji i wyświetli komunikat
                    return false;
                }
                return true;
            }
            else if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant2)
            {
                // Both branches start from two days; used days are subtracted only when the
                // employment record has a start date.
                if (pracHistoria.Etat.Okres.From == Date.Empty)
                {
                    poziomSwiadczenia = MaxIloscDni;
                }
                else
                {
                    
                    poziomSwiadczenia = MaxIloscDni;

                    // odjecie dni wykorzystanych
                    if (pracHistoria.Opiekunczy188BO.Data.Year == Date.Now.Year)
                    {
                        poziomSwiadczenia = poziomSwiadczenia - pracHistoria.Opiekunczy188BO.UPoprzednich;
                    }
                }
                
                // Wariant2 uses IloscDniInt, and a count of zero or less fails with
                // Ver_WartoscZero when the type is days.
                if ((deklaracja.IloscDniInt < 1) || string.IsNullOrEmpty(deklaracja.IloscDniInt.ToString()))
                {
                    if (deklaracja.TypOpieki == RodzajLimituOp188.Dni)
                    {
                        DynamicDesc = Strings.Ver_WartoscZero;
                        return false;
                    }
                }
                // sprawdzenie czy ilosc dni przekracza dostepny limit
                if ((deklaracja.IloscDniInt > poziomSwiadczenia) && deklaracja.TypOpieki == RodzajLimituOp188.Dni)
                {

                    // With no days used the level is 2, so an IloscDniInt of 3 fails with
                    // Ver_IloscDni.
                    DynamicDesc = Strings.Ver_IloscDni;
                    return false;
                }
                return true;
            }

            // Other definition types pass.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
        public IloscDniVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
