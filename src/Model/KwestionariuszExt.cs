/*
 * Extension methods that all questionnaire types share through IKwestionariusz. They apply the
 * configured letter case to typed text and renumber documents that are still being added. They
 * also move the pending comment into an HTML comment history stamped with the time and the author,
 * find the accepting employee from the web operator, and build a link to the configured web
 * address. The case setting comes from KwestionaConfig and the address from the web authorization
 * module, both read through the questionnaire's session.
 */
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Web.Business.Db;
using System;
using System.Net;

namespace dorbenor.kwestionariusze.Model
{
    public static class KwestionariuszExt
    {
        public static string SetString(this IKwestionariusz kwestionariusz, string tekst)
        {
            if (tekst == "")
                return tekst;

            KwestionaConfig config = KwestionaConfig.GetKwestionaConfig(kwestionariusz.Session);

            if (config.WielkoscLiter == enums.WielkoscLiter.BrakZmiany)
            {
                return tekst;
            }

            if (config.WielkoscLiter == enums.WielkoscLiter.CapsLock)
            {
                return tekst.ToUpper();
            }

            if (config.WielkoscLiter == enums.WielkoscLiter.ZWielkiejLitery)
            {
                // Example: "jAN kowalski" becomes "Jan kowalski", because only the first character
                // is raised and every other character is lowered.
                return char.ToUpper(tekst[0]) + tekst.Substring(1).ToLower();
            }

            return tekst;
        }

        public static void RecalcNumber(this IKwestionariusz kwestionariusz)
        {
            // The number is recalculated only while the row is new, so a saved document keeps its
            // number.
            if (kwestionariusz.State != RowState.Added)
                return;

            NumerKwestionariusza.PrzeliczSymbol(kwestionariusz, "Definicja.Symbol");
        }

        public static void KomentarzSave(this IKwestionariusz kwestionariusz)
        {
            Pracownik pracownik = kwestionariusz?.Session?.Login?.WebUserInstance?.Host as Pracownik ?? kwestionariusz.Akceptujący();
            var komentarz = $"<P>{DateTime.Now.ToString("yyyy-MM-dd HH:mm")} - {pracownik?.ImięNazwisko}: {WebUtility.HtmlEncode(kwestionariusz?.Komentarz)} </P>";
            if (kwestionariusz == null)
                return;
            kwestionariusz.HistoriaKomentarzy = kwestionariusz.HistoriaKomentarzy + komentarz;
            kwestionariusz.Komentarz = "";
        }

        public static Pracownik Akceptujący(this IKwestionariusz wniosekObject)
        {
            return (Pracownik)wniosekObject.Session.WebOperator;
        }

        public static string AdresUrl(this IKwestionariusz kwestionariusz)
        {
            var webModule = WebAuthorizationModule.GetInstance(kwestionariusz.Session);
            var urlPath = webModule.Config.Ogólne.enovaNetUrl;
            var link = "<a href=\"" + urlPath + "\" > enova365 </a>";
            return link;
        }
    }
}
