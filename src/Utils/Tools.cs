/*
 * Helpers used by the questionnaires for e-mail, culture and dates. The three mail senders share
 * one pattern. Each picks an address, returns silently when there is no usable address or no SMTP
 * server is configured, and builds an EnovaMail. They may then render the definition's report
 * attachments to PDF, send the message, and log any failure. The two senders based on an employee
 * take the address from that employee's records, while the recipient overload uses the address it
 * is given. Execute resolves dotted property paths, and two small date helpers give the day a
 * change takes effect.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Tools;
using Soneta.Types;
using Soneta.Web.Business.Db;
using Soneta.Web.Business.Workers;

namespace dorbenor.kwestionariusze.Utils
{
    public static class Tools
    {
        public const string Version = "1.0";
        private static FromTo _ft;

        /// <summary>
        /// Uses the culture of the operating web user when one is present, otherwise the current
        /// thread culture.
        /// </summary>
        public static CultureInfo GetCultureInfo(Session session)
        {
            if (session.Login.WebUserOperatingInstance != null)
            {
                return session.Login.WebUserOperatingInstance.GetCultureInfo();
            }

            return CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Sends one message, HTML by default, to an employee or to an override address. A null
        /// employee returns at once, even when mailHr is given.
        /// </summary>
        public static void SendMail(Session session, Pracownik pracownik, string subject, string body, string mailHr = "", bool throws = false, bool isHtml = true)
        {
            var confModule = BusinessModule.GetInstance(session);
            bool poprawnyEmail = false;
            string adres = "";

            Pracownik pr = pracownik;
            if (pr == null)
                return;
            if (pr.Last != null)
            {
                if (pr.Last.Kontakt != null && !string.IsNullOrEmpty(pr.Last.Kontakt.EMAIL.Trim()))
                    adres = pr.Last.Kontakt.EMAIL.Trim();
            }

            // A non-empty mailHr replaces the employee's address, so the same method can send to
            // HR instead.
            if (!string.IsNullOrEmpty(mailHr))
            {
                adres = mailHr;
            }

            if (EnovaMail.TestMail(adres))
                poprawnyEmail = true;

            // An empty SMTPServer setting means mail is not configured for this database, and the
            // method returns without sending.
            bool skonfigurowanoDoWysylanychMaili = (confModule.Config.Mail.SMTPServer != string.Empty);

            //sprawdzanie czy pracownik ma poprawny email i czy w bazie skonfigurowane jest wysyłanie maili
            if (!poprawnyEmail || !skonfigurowanoDoWysylanychMaili)
            {
                return;
            }

            //wysyłanie wiadomości
            EnovaMail wysMail = new EnovaMail(session);
            // The body is wrapped in a div that fixes the font family and size.
            string bodyFull = "<div style='font-family:Frutiger LT 45 Light; font-size:10pt'>" + body + "</div>";
            wysMail.AddTo(adres);
            wysMail.AddBody(bodyFull);
            wysMail.AddSubject(subject);
            try
            {
                wysMail.IsHtmlMail(isHtml); //Czy jest w html
                wysMail.SendMail();
            }
            catch (Exception ex)
            {
                Log log = new Log("WysyłanieMaila (SendMail)", true);
                log.WriteLine($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
                // By default a failure is only logged. With throws set, it is raised again as a
                // plain Exception that carries the original error text.
                if (throws)
                {
                    throw new Exception($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
                }
            }
        }

        /// <summary>
        /// Mails a questionnaire, with its definition's attachments rendered as PDF, to an
        /// employee. Unlike SendMail, a send failure is always raised again after it is logged.
        /// </summary>
        public static void SendMailWithAttachment(Session session, Pracownik pracownik, IKwestionariusz kwestionariusz, string kwestionariuszSymbol)
        {
            var confModule = BusinessModule.GetInstance(session);
            var poprawnyEmail = false;
            var adres = "";

            Pracownik pr = pracownik;
            if (pr == null)
                return;
            if (pr.Last != null)
            {
                if (pr.Last.Kontakt != null && !string.IsNullOrEmpty(pr.Last.Kontakt.EMAIL.Trim()))
                    adres = pr.Last.Kontakt.EMAIL.Trim();
            }

            // The employee's own EMAIL field, when filled, overrides the address taken from the
            // latest record.
            if (!string.IsNullOrEmpty(pracownik.EMAIL))
            {
                adres = pracownik.EMAIL;
            }

            if (EnovaMail.TestMail(adres))
                poprawnyEmail = true;

            bool skonfigurowanoDoWysylanychMaili = (confModule.Config.Mail.SMTPServer != string.Empty);

            //sprawdzanie czy pracownik ma poprawny email i czy w bazie skonfigurowane jest wysyłanie maili
            if (!poprawnyEmail || !skonfigurowanoDoWysylanychMaili)
            {
                return;
            }

            //wysyłanie wiadomości
            EnovaMail wysMail = new EnovaMail(session);
            wysMail.AddTo(adres);
            var body = string.Empty;

            // Employee mail takes priority. With CzyMailPracownik set, the body is the
            // definition's template followed by the status, the HTML-encoded comment and a
            // sign-off. Otherwise, with CzyMailHr, the HR subject is used with an empty body. With
            // neither flag set, no body or subject is added, but the attachments are still sent.
            if (kwestionariusz.Definicja.CzyMailPracownik)
            {
                var bodyNotFull = kwestionariusz.Definicja.TrescMailPracownik + "<br />" +
                                  "Status: " + kwestionariusz.StatusKwestionariusza + "<br />" +
                                  "Komentarz: " + WebUtility.HtmlEncode(kwestionariusz.Komentarz) + "<br /><br />" +
                                  "Pozdrawiamy Zespół Kadr (Regards, HC Team)";

                body = "<div style='font-family:Frutiger LT 45 Light; font-size:10pt'>" + bodyNotFull + "</div>";

                wysMail.AddBody(body);
                wysMail.AddSubject(kwestionariusz.Definicja.TematMailPracownik);
            }
            else if (kwestionariusz.Definicja.CzyMailHr)
            {
                wysMail.AddBody(body);
                wysMail.AddSubject(kwestionariusz.Definicja.TematMailHr);
            }

            // The symbol passed in chooses which definition's attachments are rendered;
            // kwestionariusz.Definicja is not used for this.
            AddAttachmentsToMail(session, kwestionariusz, wysMail, kwestionariuszSymbol);

            try
            {
                wysMail.IsHtmlMail(true);
                wysMail.SendMail();
            }
            catch (Exception ex)
            {
                Log log = new Log("WysyłanieMaila (SendMail)", true);
                log.WriteLine($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
                throw new Exception($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
            }
        }

        /// <summary>
        /// Sends to an explicit recipient. Only an empty address is refused; it is not checked with
        /// TestMail, and the body is used as given without the font wrapper. Attachments are added
        /// only when withAttachment is set.
        /// </summary>
        public static void SendMailWithAttachment(IKwestionariusz kwestionariusz, string kwestionariuszSymbol, string subject, string body, string recipient, bool withAttachment)
        {
            var confModule = BusinessModule.GetInstance(kwestionariusz.Session);
            string adres = recipient;

            if (string.IsNullOrEmpty(adres))
            {
                return;
            }

            bool skonfigurowanoDoWysylanychMaili = confModule.Config.Mail.SMTPServer != string.Empty;
            //sprawdzanie czy w bazie skonfigurowane jest wysyłanie maili
            if (!skonfigurowanoDoWysylanychMaili)
            {
                return;
            }

            //wysyłanie wiadomości
            EnovaMail wysMail = new EnovaMail(kwestionariusz.Session);
            wysMail.AddTo(recipient);

            wysMail.AddBody(body);
            wysMail.AddSubject(subject);

            if (withAttachment)
            {
                AddAttachmentsToMail(kwestionariusz.Session, kwestionariusz, wysMail, kwestionariuszSymbol);
            }

            try
            {
                wysMail.IsHtmlMail(true);
                wysMail.SendMail();
            }
            catch (Exception ex)
            {
                Log log = new Log("WysyłanieMaila (SendMail)", true);
                log.WriteLine($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
                throw new Exception($"Błąd podczas wysyłania maila. (Error while sending an e-mail.): {ex}");
            }
        }

        /// <summary>
        /// Evaluates a numbering component, a dotted property path such as "Data.Year", on the
        /// document. A null on the way or a name the object has no property for gives null.
        /// </summary>
        public static object Execute(object obj, string path)
        {
            // Example: "Data.Year" reads Data from obj and then Year from that value. Spaces
            // around each segment are trimmed before the lookup.
            foreach (string name in path.Split('.'))
            {
                if (obj == null)
                    return null;
                System.Reflection.PropertyInfo property = null;
                // The most derived declaration wins, so a property hidden with "new" is not ambiguous.
                for (Type type = obj.GetType(); type != null && property == null; type = type.BaseType)
                    property = type.GetProperty(name.Trim(), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                // An indexer cannot be read without arguments, so a name that resolves to one ends
                // the walk with null.
                if (property == null || property.GetIndexParameters().Length > 0)
                    return null;
                obj = property.GetValue(obj);
            }
            return obj;
        }

        public static Date WyznaczDzienAktualizacji(Date data)
        {
            // This variant applies the change on the given day itself.
            return data;
        }

        public static Date WyznaczDzienAktualizacjiP(Date data)
        {
            // This variant moves any day of a month to the first day of the following month.
            YearMonth ym = data.ToYearMonth();
            ym = ym.AddMonths(1);

            return ym.FirstDay;
        }

        private static void AddAttachmentsToMail(Session session, IKwestionariusz kwestionariusz, EnovaMail mail, string symbol)
        {
            // The definition is found by symbol, and each file attached to it is treated as a
            // report template.
            var raportListaPlik = KwestionariuszModuleModule.GetInstance(session).DefKwestionary.WgSymbol[symbol];

            foreach (Attachment attachment in raportListaPlik.Attachments)
            {
                Stream stream = StreamReportToPdf(session, kwestionariusz, attachment);
                // Example: the template "Report.repx" is attached as "Report.pdf".
                string raportName = attachment.Name.Replace(".repx", ".pdf");
                mail.AddAttachment(stream, raportName ?? "");
            }
        }

        private static Stream StreamReportToPdf(Session session, IKwestionariusz kwestionariusz, Attachment attachment)
        {
            // The report context is a fresh clone bound to the session with the questionnaire set
            // in it, so the template reads its fields from this document.
            var context = Context.Empty.Clone(session);
            context.Set(kwestionariusz);

            using (attachment.SaveToStream())
            {
                // The template is addressed by the attachment's name inside the user templates
                // folder.
                var reportResult = new ReportResult
                {
                    DataType = kwestionariusz.GetType(),
                    Context = context,
                    Format = ReportResultFormat.Pdf,
                    TemplateFileName = @"XtraReports\Wzorce użytkownika\" + attachment.Name
                };

                // The rendered PDF stream is returned to AddAttachmentsToMail, which attaches it
                // to the mail.
                session.GetService(out IReportService reportService);
                var reportStream = reportService.GenerateReport(reportResult);

                return reportStream;
            }
        }

        public static CultureInfo GetJezykPracownika(Pracownik pracownik)
        {
            // The language follows the employee logged in through the web, not the employee passed
            // in; the parameter only supplies the session. Without a logged-in employee the Polish
            // culture is used.
            Pracownik zalogowanyPracownik = pracownik.Session.Login.WebUserInstance?.Host as Pracownik;
            return zalogowanyPracownik == null ? CoreTools.CulturePL : new PracownikWebUserInfoWorker { Pracownik = zalogowanyPracownik }.UICulture;
        }
    }
}
