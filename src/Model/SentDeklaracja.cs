/*
 * Row linking a date and a Deklaracja that is to be sent. New rows start with status DoWyslania,
 * and read-only properties expose the declaration type, the company name and a Polish and an
 * English label for SposobHaslowania.
 */
using Soneta.Business;
using Soneta.Types;
using Soneta.Deklaracje;
using dorbenor.kwestionariusze.enums;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Model
{
    public class SentDeklaracja : KwestionariuszModuleModule.SentDeklaracjaRow
    {
        public SentDeklaracja(RowCreator creator)
          : base(creator)
        {
        }

        public SentDeklaracja([Required] Date data, [Required] Deklaracja deklaracja)
          : base(data, deklaracja)
        {
        }

        /// <summary>
        /// Every newly added row starts with status DoWyslania.
        /// </summary>
        protected override void OnAdded()
        {
            StatusWyslaniaDeklaracji = StatusWyslaniaDeklaracji.DoWyslania;
        }

        public TypDeklaracji TypDeklaracji => Deklaracja.Typ;

        /// <summary>
        /// Formatted company name from the core configuration, or an empty string when it is null.
        /// </summary>
        public string NazwaKlienta => CoreModule.GetInstance(Session).Config.Firma.Pieczątka.NazwaFormatowana ?? "";

        /// <summary>
        /// Polish label for SposobHaslowania: "PESEL" or "paszportu", and empty for any other
        /// value; HaslowanieEN gives the English counterpart.
        /// </summary>
        public string HaslowaniePL
        {
            get
            {
                switch (SposobHaslowania)
                {
                    case SposobHaslowania.Pesel:
                        return "PESEL";
                    case SposobHaslowania.SeriaNumer:
                        return "paszportu";
                    default:
                        return "";
                }
            }
        }

        public string HaslowanieEN
        {
            get
            {
                switch (SposobHaslowania)
                {
                    case SposobHaslowania.Pesel:
                        return "PESEL";
                    case SposobHaslowania.SeriaNumer:
                        return "passport";
                    default:
                        return "";
                }
            }
        }
    }
}
