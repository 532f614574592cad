/*
 * Creates SentDeklaracja send records for the selected declarations in a separate session. Action
 * opens that session from the first declaration's login and maps each declaration into it. It then
 * runs the consent and attachment check, then WygenerowanyPDFDeklaracji, and only then
 * CreateDeklaracjaSent. _deklaracja is the state these methods share, so Action must set it before
 * calling them. Changes are committed for each declaration that passes the check and saved once at
 * the end.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.enums;
using Soneta.Kadry;
using Soneta.Deklaracje;
using dorbenor.kwestionariusze.Model;
using Soneta.Types;
using System.Diagnostics;
using System.Linq;
using System;

namespace dorbenor.kwestionariusze.Worker
{
    public partial class GenerujSentDeklaracja
    {
        [Context]
        public Deklaracja[] Deklaracje { get; set; }
        private Deklaracja _deklaracja { get; set; }
        private SposobHaslowania _sposobHaslowania { get; set; }
        /// <summary>
        /// The cast throws InvalidCastException when the declaration's subject is not a Pracownik,
        /// and it reads _deklaracja, so it only works after Action has set that field.
        /// </summary>
        public Pracownik Pracownik => (Pracownik)_deklaracja.Podmiot;

        [Action("Generuj deklaracje do wyslania", Target = ActionTarget.ToolbarActionOnly, Mode = ActionMode.SingleSession, Icon = ActionIcon.Accept)]
        public void Action()
        {            
            // The work runs in a new session built from the first selected declaration's login,
            // and it persists only through the Save after the loop.
            using (Session nS = Deklaracje.FirstOrDefault().Session.Login.CreateSession(false, false))
            {
                // Logout(true) opens an editing transaction in the new session, and the rows
                // changed or added in the loop belong to it.
                using (ITransaction tx = nS.Logout(true))
                {
                    foreach (var item in Deklaracje)
                    {
                        // Rebinding through nS[item] returns the row's copy in the new session, so
                        // the added record is attached there and not in the caller's session.
                        _deklaracja = nS[item] as Deklaracja;

                        if (WyslacSentDeklaracja())
                        {
                            if (WygenerowanyPDFDeklaracji())
                                CreateDeklaracjaSent();

                            // Commit runs for every declaration that passes the consent check,
                            // even when WygenerowanyPDFDeklaracji returned false and no record was
                            // added.
                            tx.Commit();                            
                        }   
                    }    
                }

                nS.Save();
            }
        }

        public bool WyslacSentDeklaracja()
        {
            // Only the employee's last consent row decides. An employee with no rows yields null.
            var config = KwestionariuszModuleModule.GetInstance(_deklaracja.Session).ZgodyWysylkiDekl.WgPracownik[Pracownik].Cast<ZgodaWysylkiDekl>().LastOrDefault();
            if (config == null)
            {
                Trace.WriteLine($"Nie został wygenerowany rekord - {Pracownik} nie wyraził zgody kwestionariuszem", "Bledy generowania deklaracji do wyslania");
                return false;
            }
            else
            {
                if (config.Zgoda)
                {
                    // A declaration with zero or one attachment passes, and one with two or more
                    // is rejected.
                    if (_deklaracja.Attachments.Count > 1)
                    {
                        Trace.WriteLine($"W deklracaji nie zgadza sie ilosc załączników u {Pracownik}", "Bledy generowania deklaracji do wyslania");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    Trace.WriteLine($"Nie został wygenerowany rekord - {Pracownik} nie wyraził zgody kwestionariuszem", "Bledy generowania deklaracji do wyslania");
                    return false;
                }

            }
        }

        public void CreateDeklaracjaSent()
        {
            var sentDekl = new SentDeklaracja(Date.Today, _deklaracja)
            {
                SposobHaslowania = _sposobHaslowania,
                Pracownik = Pracownik
            };
            
            KwestionariuszModuleModule.GetInstance(_deklaracja.Session).SentDeklaracje.AddRow(sentDekl);
        }
    }
}
