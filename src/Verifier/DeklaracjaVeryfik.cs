/*
 * Checks the care type chosen on a care declaration against the employee's opening balance for
 * care leave. Wariant1 only requires that a care type be chosen. Wariant2 first classifies this
 * year's opening balance as none, days or hours, and rejects a balance holding both. It then lets
 * the chosen type pass only when the balance is absent or in the same unit. The failing rule's
 * text goes into DynamicDesc for Description and Message.
 */
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze;
using System;
using Soneta.Business.UI;
using Soneta.Web;
using Soneta.Web.Tools.Dynamic;
using Soneta.Core.Types;

namespace dorbenor.kwestionariusze.Verifier
{
    public class DeklaracjaVeryfik : RowVerifier<DeklaracjaOpieki>
    {
        DeklaracjaOpieki deklaracja;
        /// <summary>
        /// Null until the first failure, and set only when IsValid returns false.
        /// </summary>
        private String DynamicDesc;
        private const String Dni = "dni";
        private const String Godziny = "godz";

        public DeklaracjaVeryfik(DeklaracjaOpieki row) : base(row)
        {
            deklaracja = row;
        }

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

        protected override bool IsValid()
        {
            var row = deklaracja;
            // In Wariant1, any care type other than Brak is accepted.
            if (row.Definicja.TypDeklaracjiOpieki == enums.TypDeklaracjiOpieki.Wariant1)
            {
                // ustawianie dynamicznie o co chodzi

                if ((row.TypOpieki == RodzajLimituOp188.Brak) ) {
                    DynamicDesc = Strings.Ver_Deklaracja;
                    return false;
                }
                return true;

            }
            else if (row.Definicja.TypDeklaracjiOpieki == enums.TypDeklaracjiOpieki.Wariant2)
            {
                //SPRAWDZENIE CZY BYLY BILANSE OTWARCIMIA w tym roku
                bool czyBilansOtwarcia = row.Pracownik[Date.Now].Opiekunczy188BO.Data.Year == Date.Now.Year;

                // Stays Brak when there is no opening balance dated in the current year, or when
                // that balance holds zero days and no hours.
                RodzajLimituOp188 typDeklaracjiBilansuOpiekunczego = RodzajLimituOp188.Brak;

                if (czyBilansOtwarcia)
                {
                    // The opening balance is read from the employee's history as of now, once for
                    // hours and once for days.
                    var bilansDniObjetychGodz = row.Pracownik[Date.Now].Opiekunczy188BO.UPoprzednichGodz;
                    var bilansDniObjetychDni = row.Pracownik[Date.Now].Opiekunczy188BO.UPoprzednich;
                    // OKRESLENIE TYPU BILANSU
                    if ((bilansDniObjetychDni == 0) && (bilansDniObjetychGodz.IsEmptyOrZero()))
                    {
                        typDeklaracjiBilansuOpiekunczego = RodzajLimituOp188.Brak;
                    }
                    else if ((bilansDniObjetychDni != 0) && (!bilansDniObjetychGodz.IsEmptyOrZero()))
                    {
                        // A balance with both days and hours is rejected, whatever care type was
                        // chosen.
                        DynamicDesc = Strings.Ver_BilansOtwarciaUzupelnioneGodzDni;
                        return false;
                    }
                    else if (bilansDniObjetychDni > 0)
                    {
                        // A positive day count with no hours makes this a day balance. Any other
                        // case reaching the final else is treated as hours.
                        typDeklaracjiBilansuOpiekunczego = RodzajLimituOp188.Dni;
                    }
                    else
                    {
                        typDeklaracjiBilansuOpiekunczego = RodzajLimituOp188.Godziny;
                    }
                }

                // DODANE SPRAWDZENIE ZE BILANS OTWARCIA JEST WYPELNIONY

                switch (row.TypOpieki)
                {
                    // Brak is never accepted in Wariant2.
                    case RodzajLimituOp188.Brak:
                        DynamicDesc = Strings.Ver_Deklaracja;
                        return false;
                    case RodzajLimituOp188.Dni:
                        // If the balance holds 2 days and no hours, its type is Dni. Choosing Dni
                        // passes, while choosing Godziny fails below with Ver_DniWBilansie.
                        if ((!czyBilansOtwarcia) || (typDeklaracjiBilansuOpiekunczego == RodzajLimituOp188.Brak))
                        {
                            return true;
                        }
                        else if ((czyBilansOtwarcia) && (typDeklaracjiBilansuOpiekunczego == RodzajLimituOp188.Dni))
                        {
                            return true;
                        }
                        // Reached when the balance is in hours but days were chosen.
                        DynamicDesc = Strings.Ver_GodzinyWBilansie;
                        return false; 
                    case RodzajLimituOp188.Godziny:
                        if ((!czyBilansOtwarcia) || (typDeklaracjiBilansuOpiekunczego == RodzajLimituOp188.Brak))
                        {
                            return true;
                        }
                        else if ((czyBilansOtwarcia) && (typDeklaracjiBilansuOpiekunczego == RodzajLimituOp188.Godziny))
                        {
                            return true;
                        }
                        DynamicDesc = Strings.Ver_DniWBilansie;
                        return false;
                    // Any other care type value passes.
                    default:
                        return true;
                }  

            }
    
            // Definition types other than Wariant1 and Wariant2 are not checked.
            return true;
        }

        public override VerifierType Type
        {
            get { return VerifierType.ClientServer; }
        }
    }
}
