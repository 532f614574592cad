/*
 * Checks the number of care hours on a care declaration when IloscGodzin changes, applied only
 * when the care type is hours. The available level is sixteen hours scaled by the employee's
 * working-time fraction, less hours already used in this year's opening balance. Without an
 * employment start date it is a flat sixteen with nothing subtracted. Wariant1 compares a required
 * amount to that level, while Wariant2 validates the entered count itself. The message goes into
 * DynamicDesc.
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
    public class IloscGodzinVerifier : RowVerifier
    {
        /// <summary>
        /// Hour limit for a full working-time fraction.
        /// </summary>
        private const int MaxIloscGodzin = 16;
        private const string PropName = "IloscGodzin";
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
            DeklaracjaOpieki deklaracja = (DeklaracjaOpieki)kwestionariusz;
            PracHistoria pracHistoria = deklaracja.Pracownik[Date.Now];

            // Stays zero for definition types other than Wariant1 and Wariant2, which go straight
            // to the final return.
            double poziomSwiadczenia = 0;
            if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant1)
            {

                if (pracHistoria.Etat.Okres.From == Date.Empty)
                { 
                    poziomSwiadczenia = MaxIloscGodzin;
                }
                else
                { 
                    // A Wymiar value of 0.5 gives 8 hours, and with 3 hours already used this year
                    // the level becomes 5.
                    poziomSwiadczenia = pracHistoria.Etat.Zaszeregowanie.Wymiar.Value * MaxIloscGodzin;
                    // odjecie godzin wykorzystanych
                    if (pracHistoria.Opiekunczy188BO.Data.Year == Date.Now.Year)
                    {
                        if (!pracHistoria.Opiekunczy188BO.UPoprzednichGodz.IsEmptyOrZero())
                        {
                            // Only the Hours of the used time are subtracted, and only when the
                            // balance is dated in the current year and is neither empty nor zero.
                            poziomSwiadczenia = poziomSwiadczenia - pracHistoria.Opiekunczy188BO.UPoprzednichGodz.Hours;
                        }
                    }
                }

                // Wariant1 needs 8 hours of room when IloscGodzin is zero and 16 otherwise, so
                // with the level of 5 above both fail. Once Wariant1 passes, control skips the
                // Wariant2 block and returns true.
                if ((deklaracja.IloscGodzin == 0 ? 8 : MaxIloscGodzin) > poziomSwiadczenia
                    && deklaracja.TypOpieki == RodzajLimituOp188.Godziny)
                {
                    
                    DynamicDesc = Strings.Ver_IloscGodzin;
                    //False = nie przejdzie walidacji i wyświetli komunikat
                    return false;
                }
            }
            if (deklaracja.Definicja.TypDeklaracjiOpieki == TypDeklaracjiOpieki.Wariant2)
            {

                if (pracHistoria.Etat.Okres.From == Date.Empty)
                {
                    poziomSwiadczenia = MaxIloscGodzin;
                }
                else
                {
                    poziomSwiadczenia = pracHistoria.Etat.Zaszeregowanie.Wymiar.Value * MaxIloscGodzin;
                    // odjecie godzin wykorzystanych
                    if (pracHistoria.Opiekunczy188BO.Data.Year == Date.Now.Year)
                    {
                        if (!pracHistoria.Opiekunczy188BO.UPoprzednichGodz.IsEmptyOrZero())
                        {
                            poziomSwiadczenia = poziomSwiadczenia - pracHistoria.Opiekunczy188BO.UPoprzednichGodz.Hours;
                        }
                    }
                }

                // Wariant2 uses IloscGodzinInt, and a count of zero or less fails when the type is
                // hours.
                if ((deklaracja.IloscGodzinInt < 1) || (deklaracja.IloscGodzinInt == 0) || string.IsNullOrEmpty(deklaracja.IloscGodzinInt.ToString()))
                {
                    if (deklaracja.TypOpieki == RodzajLimituOp188.Godziny)
                    {
                        DynamicDesc = Strings.Ver_WartoscZero;
                        return false;
                    }
                }
                // sprawdzenie czy ilosc godzin przekracza dostepny limit
                if ((deklaracja.IloscGodzinInt > poziomSwiadczenia) && deklaracja.TypOpieki == RodzajLimituOp188.Godziny)
                {

                    // Full working time with 10 hours used leaves 6, so a request for 7 hours
                    // fails here.
                    DynamicDesc = Strings.Ver_IloscGodzin;
                    return false;
                }
            }
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
        public IloscGodzinVerifier(IKwestionariusz row) : base(row)
        {
            this.kwestionariusz = row;
        }

        /// <summary>
        /// Triggered only by IloscGodzin on this row.
        /// </summary>
        protected override bool IsAccept(object data, string property, VerifierAction action)
        {
            return data == Row && property == PropName;
        }
    }
}
