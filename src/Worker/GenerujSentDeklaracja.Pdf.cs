using System;
using System.Diagnostics;
using System.IO;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Utils;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;

namespace dorbenor.kwestionariusze.Worker
{
    public partial class GenerujSentDeklaracja
    {
        /// <summary>
        /// Renders the selected declaration to a password-protected PDF and puts it in place of the
        /// declaration's attachments, so the declaration carries exactly the file that is sent later.
        /// The password comes from SentDeklaracjaHelper.GetEncrypt, and _sposobHaslowania records
        /// which value was used. Returns false, leaving the attachments as they were, when the
        /// declaration type has no report or the report fails.
        /// </summary>
        private bool WygenerowanyPDFDeklaracji()
        {
            try
            {
                // GetNameRaport throws on a PIT-11 version text shorter than 8 characters: that too is a failed report.
                string nazwaRaportu = SentDeklaracjaHelper.GetNameRaport(_deklaracja);
                string nazwaPliku = SentDeklaracjaHelper.GetNameAttachment(_deklaracja);
                if (nazwaRaportu == "" || nazwaPliku == "")
                {
                    Trace.WriteLine($"Nie został wygenerowany PDF - nieobsługiwany typ deklaracji u {Pracownik}", "Bledy generowania deklaracji do wyslania");
                    return false;
                }

                string haslo = SentDeklaracjaHelper.GetEncrypt(_deklaracja, out SposobHaslowania sposobHaslowania);

                Session session = _deklaracja.Session;
                Context context = Context.Empty.Clone(session);
                context.Set(_deklaracja);
                var reportResult = new ReportResult
                {
                    DataType = _deklaracja.GetType(),
                    Context = context,
                    Format = ReportResultFormat.Pdf,
                    TemplateFileName = nazwaRaportu,
                    Password = haslo
                };
                session.GetService(out IReportService reportService);
                Stream pdf = reportService.GenerateReport(reportResult);

                SentDeklaracjaHelper.ClearAttachment(_deklaracja);
                // As in SentDeklaracjaHelper.CopyAttachment: the row is added before its content is loaded.
                Attachment attachment = new Attachment(_deklaracja, AttachmentType.RP);
                attachment.Name = nazwaPliku;
                BusinessModule.GetInstance(session).Attachments.AddRow(attachment);
                pdf.Seek(0L, SeekOrigin.Begin);
                attachment.LoadFromStream(pdf);

                _sposobHaslowania = sposobHaslowania;
                return true;
            }
            catch (Exception ex)
            {
                Trace.WriteLine($"Nie został wygenerowany PDF deklaracji u {Pracownik} - {ex.Message}", "Bledy generowania deklaracji do wyslania");
                return false;
            }
        }
    }
}
