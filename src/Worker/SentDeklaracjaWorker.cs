/*
 * Emails already generated SentDeklaracja records to each employee's private address and logs what
 * was sent. Action maps each selected record into a separate session, runs the consent check, then
 * the send. Only a successful send leads to the status update and a new SentTextDeklar log row.
 * WyslanaSentDeklaracje stores the chosen template in _szablonEmail and CreateSentTextDekla reads
 * it later, so the log step must follow a send of the same record. Every record is committed with
 * CommitUI whatever its outcome, and the session is saved once at the end.
 */
using Soneta.Business;
using dorbenor.kwestionariusze.enums;
using Soneta.Kadry;
using Soneta.Deklaracje;
using dorbenor.kwestionariusze.Model;
using Soneta.Core;
using Soneta.Business.Db;
using System.Diagnostics;
using System.Linq;
using Soneta.Types;
using System;
using Soneta.CRM;
using dorbenor.kwestionariusze.Utils;
using dorbenor.kwestionariusze.core.Model;
namespace dorbenor.kwestionariusze.Worker
{
    public class SentDeklaracjaWorker
    {
        [Context]
        public SentDeklaracja[] SentDeklaracje { get; set; }
        public SentDeklaracja SentDeklaracja { get; set; }
        /// <summary>
        /// Holds the template chosen by the latest send. It is reset to null at the start of each
        /// send, so a previous record's template is not carried over.
        /// </summary>
        private SzablonEmail _szablonEmail { get; set; }

        [Action("Wyslij deklaracje na adres prywatny", Target = ActionTarget.ToolbarActionOnly, Mode = ActionMode.SingleSession, Icon = ActionIcon.Accept)]
        public void Action()
        {            
            using (Session nS = SentDeklaracje.FirstOrDefault().Session.Login.CreateSession(false, false))
            {
                using (ITransaction tx = nS.Logout(true))
                {
                    foreach (var item in SentDeklaracje)
                    {
                        // Rebinding through nS[item] makes the status changes and the new log rows
                        // land in the new session.
                        SentDeklaracja = nS[item] as SentDeklaracja;

                        if (WyslacSentDeklaracja())
                        {
                            if (WyslanaSentDeklaracje(nS))
                            {
                                UpdateSentDeklaracja();

                                CreateSentTextDekla(nS);
                            }
                        }
                        // CommitUI is called after every record, whether it was sent, skipped or
                        // failed.
                        tx.CommitUI();
                    }
                }

                nS.Save();
            }
        }

        public bool WyslacSentDeklaracja()
        {
            // This applies the same rule as generation: the last consent row decides. A missing
            // row, Zgoda false, or two or more attachments on the underlying declaration blocks
            // sending.
            var config = KwestionariuszModuleModule.GetInstance(SentDeklaracja.Session).ZgodyWysylkiDekl.WgPracownik[SentDeklaracja.Pracownik].Cast<ZgodaWysylkiDekl>().LastOrDefault();
            if (config == null)
            {
                Trace.WriteLine($"Nie wysłano deklaracji - {SentDeklaracja.Pracownik} nie wyraził zgody kwestionariuszem", "Bledy wysylania deklaracji");
                return false;
            }
            else
            {
                if (config.Zgoda)
                {
                    if (SentDeklaracja.Deklaracja.Attachments.Count > 1)
                    {
                        Trace.WriteLine($"W deklracaji nie zgadza sie ilosc załączników u pracownika {SentDeklaracja.Pracownik}", "Bledy wysylania deklaracji");
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    Trace.WriteLine($"Nie wysłano deklaracji - {SentDeklaracja.Pracownik} nie wyraził zgody kwestionariuszem", "Bledy wysylania deklaracji");
                    return false;
                }

            }
        }

        public bool WyslanaSentDeklaracje(Session ses)
        {
            try
            {
                bool poprawnyEmail = false;
                // Employee data is read from the history entry for today's date.
                var pracHistoria = SentDeklaracja.Pracownik[Date.Today];
                var email = GetEmailFromKontakt(pracHistoria);

                if (email == null)
                {
                    Trace.WriteLine($"Brak prywatnego adresu mail {SentDeklaracja.Pracownik}", "Bledy wysylania deklaracji");
                    return false;
                }

                if (EnovaMail.TestMail(email))
                    poprawnyEmail = true;

                var skonfigurowanoDoWysylanychMaili = BusinessModule.GetInstance(ses).Config.Mail.SMTPServer != string.Empty;
                // A failed address test or an empty SMTPServer setting each stops the send before
                // any message is built.
                if (poprawnyEmail == false || skonfigurowanoDoWysylanychMaili == false)
                {
                    Trace.WriteLine($"Niepoprawny mail {SentDeklaracja.Pracownik} badź niepoprawnie skonfigurowany SMTPServer ", "Bledy wysylania deklaracji");
                    return false;
                }
                var wysMail = new EnovaMail(ses);
                _szablonEmail = null;

                // Both templates must be configured even though only one is used. The exception is
                // caught below and ends as a traced false.
                if (KwestionaConfig.GetKwestionaConfig(ses).SzablonSentDeklaracjaPIT == null ||
                     KwestionaConfig.GetKwestionaConfig(ses).SzablonSentDeklaracjaIMIR == null) 
                    throw new Exception("W KONFIGURACJI KWESTIONARIUSZY NIE ZOSTAŁY USTAWIONE SZABLONY MAILI");


                // For a type other than PIT11 or IMIR no template is chosen. Reading Temat then
                // throws NullReferenceException, which the catch block traces before returning
                // false.
                if (SentDeklaracja.TypDeklaracji == TypDeklaracji.PIT11)
                    _szablonEmail = KwestionaConfig.GetKwestionaConfig(ses).SzablonSentDeklaracjaPIT;

                else if (SentDeklaracja.TypDeklaracji == TypDeklaracji.IMIR)
                    _szablonEmail = KwestionaConfig.GetKwestionaConfig(ses).SzablonSentDeklaracjaIMIR;


                wysMail.AddTo(email);
                wysMail.AddSubject(_szablonEmail.Temat.Format(SentDeklaracja));
                wysMail.AddBody(_szablonEmail.Tresc.Format(SentDeklaracja));

                // Every attachment of the underlying declaration goes into the message, and the
                // consent check has already limited them to at most one.
                foreach (var item in SentDeklaracja.Deklaracja.Attachments)
                {
                    wysMail.AddAttachment(item);
                }

                wysMail.IsHtmlMail(true);
                wysMail.SendMail();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception in the send path, including one from SendMail, is traced and
                // reported as false, so Action skips the status update and the log row.
                Trace.WriteLine($"Nie udalo sie wyslac maila pracownikowi {SentDeklaracja.Pracownik} {SentDeklaracja}- {ex.Message}", "Bledy wysylania deklaracji");
                return false;
            }
        }

        public void UpdateSentDeklaracja()
        {
            SentDeklaracja.StatusWyslaniaDeklaracji = StatusWyslaniaDeklaracji.Wyslana;
            
            // DateTime.MinValue marks a record never sent. On the first send both dates become
            // now, and on a later resend only DataOstatniegoWyslania moves.
            if(SentDeklaracja.DataPierwszegoWyslania == DateTime.MinValue)
                SentDeklaracja.DataPierwszegoWyslania = DateTime.Now;

            SentDeklaracja.DataOstatniegoWyslania = DateTime.Now;
        }

        public void CreateSentTextDekla(Session ses)
        {
            // This depends on _szablonEmail having been set by the preceding successful
            // WyslanaSentDeklaracje for the same record.
            var sentTxtDekl = new SentTextDeklar(DateTime.Now, SentDeklaracja);
            
            KwestionariuszModuleModule.GetInstance(ses).SentTextDekla.AddRow(sentTxtDekl);
            // The address is looked up from today's history, the same as in the send above.
            var prac = SentDeklaracja.Pracownik[Date.Today];
            sentTxtDekl.Email = GetEmailFromKontakt(prac);
            // Subject and body are formatted from the same template and record as the sent
            // message.
            sentTxtDekl.Temat = _szablonEmail.Temat.Format(SentDeklaracja);
            sentTxtDekl.Tresc.Add(_szablonEmail.Tresc.Format(SentDeklaracja));

            SentDeklaracjaHelper.CopyAttachment(sentTxtDekl);            
        }

        public string GetEmailFromKontakt(PracHistoria pracHistoria)
        {
            var core = CoreModule.GetInstance(pracHistoria.Session);
            // The contact type is found by this exact name, so a kind renamed in the contact types
            // is not matched.
            var prywEmailKontakt = core.RodzajeKontaktow.WgNazwa["Prywatny adres e-mail"];
            RowCondition tylkoDomyslny = new FieldCondition.Equal("Domyslny", true);
            // Only the default contact of that type counts. With none, null comes back and the
            // send is traced as having no private address.
            return core.DaneKnt.WgHost[pracHistoria, prywEmailKontakt][tylkoDomyslny].FirstOrDefault()?.Kontakt;
        }
    }
}
