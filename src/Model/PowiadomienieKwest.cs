/*
 * Builds workflow e-mail notifications for questionnaires: CanCreate checks whether a notification
 * applies, CreateContent fills subject, body, address and an optional PDF attachment, and
 * CreateRecipients picks the task users. Each of them first finds the questionnaire row linked to
 * the workflow and then the notification defined for its step and recipient type through
 * GetPowiadomienie. The PDF comes from GetAttachmentAsByte, which writes a notification attachment
 * to a temporary file, uses it as the report template for the questionnaire and deletes the file
 * afterwards. GetWniosek offers a typed lookup of the questionnaire by workflow.
 */
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using dorbenor.timetracking.Core;
using dorbenor.timetracking.Enums;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using System.IO;
using Soneta.Business.App;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Notification definition row extended with the static workflow helpers below.
    /// </summary>
    public class PowiadomienieKwest : dorbenor.kwestionariusze.core.Model.PowiadomienieKwest
    {
        public PowiadomienieKwest(RowCreator creator) : base(creator)
        {
        }

        public PowiadomienieKwest(DefKwestionariusza definicja) : base(definicja)
        {
        }

        /// <summary>
        /// Picks the table of the requested questionnaire type and reads its WgWFWorkflow index for
        /// the workflow. Each type is compared in turn; a T not in the list leaves the result null.
        /// Example: T = OswiadczePrzychod reads
        /// moduleInstance.OswiadPrzychod.WgWFWorkflow[workflow].
        /// </summary>
        public static IKwestionariusz GetWniosek<T>(WFWorkflow workflow) where T : IKwestionariusz
        {
            KwestionariuszModuleModule moduleInstance = KwestionariuszModuleModule.GetInstance(workflow.Session);
            IKwestionariusz wniosek = null;
            if (typeof(T) == typeof(DeklaracjaOpieki))
                wniosek = moduleInstance.DeklaracjeOpieki.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(KosztPrzychod))
                wniosek = moduleInstance.KosztyPrzychod.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(NowyPracownik))
                wniosek = moduleInstance.NowyPrac.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(NowyRachunek))
                wniosek = moduleInstance.NowyRach.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(OswiadczeniePIT2))
                wniosek = moduleInstance.OswiadczPIT2.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(OswiadczenieZlec))
                wniosek = moduleInstance.OswiadczeniaZlec.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(OswiadczePrzychod))
                wniosek = moduleInstance.OswiadPrzychod.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(TypRozliczenie))
                wniosek = moduleInstance.TypRozliczenia.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(UprawnieniaRodz))
                wniosek = moduleInstance.UprawnieRodz.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(WyrejestrRodziny))
                wniosek = moduleInstance.WyrejestrRodz.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(Zaswiadczenie))
                wniosek = moduleInstance.Zaswiadczenia.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZaswiadczenieZat))
                wniosek = moduleInstance.ZaswiadczeniaZat.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZaswiadczZatPrzy))
                wniosek = moduleInstance.ZaswiadZatPrzy.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZgloszenieRodziny))
                wniosek = moduleInstance.ZgloszeniaRodz.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZgodaWysylkiDekl))
                wniosek = moduleInstance.ZgodyWysylkiDekl.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZmianaDanych))
                wniosek = moduleInstance.ZmianyDanych.WgWFWorkflow[workflow];
            if (typeof(T) == typeof(ZmianaRachunku))
                wniosek = moduleInstance.ZmianyRachunku.WgWFWorkflow[workflow];
            return wniosek;
        }

        /// <summary>
        /// Returns true early when there is no linked questionnaire, no notification definition, a
        /// blocked definition, a missing recipient or address, or a status that does not match the
        /// step; false comes back only when every check passes.
        /// </summary>
        public static bool CanCreate(WFWorkflow workflow, Task task, KrokiKwestWorkflow krok, OperatorKwestWorkflow odbiorca)
        {
            // A null task throws ArgumentNullException before anything else is read.
            if (task is null)
                throw new ArgumentNullException("task");

            // The row linked to the workflow is cast to IKwestionariusz; without a linked row the
            // method returns true.
            IKwestionariusz wniosek = (IKwestionariusz)WFWorkflowExtensions.WgWFWorkflow(workflow);
            if (wniosek == null)
                return true;

            dorbenor.kwestionariusze.core.Model.PowiadomienieKwest powiadomienie = GetPowiadomienie(wniosek, krok, odbiorca);
            if (powiadomienie == null)
                return true;

            if (powiadomienie.Zablokowana)
                return true;

            switch (odbiorca)
            {
                case OperatorKwestWorkflow.Pracownik:
                    if (wniosek.Pracownik == null)
                        return true;
                    // An e-mail address equal to the empty string ends the check with true.
                    if (wniosek.Pracownik.EMAIL == "")
                        return true;
                    break;
                case OperatorKwestWorkflow.SpecjalistaHR:
                    if (powiadomienie.AdresEmailHr == "")
                        return true;
                    break;
                case OperatorKwestWorkflow.Kierownik:
                    // The manager is the default one for the employee in the Wynagrodzeniowa
                    // structure, the same lookup CreateContent and CreateRecipients use.
                    Pracownik kierownik = StrukturaWniosek.DomyslnyKierownik(wniosek.Pracownik, TypStruktury.Wynagrodzeniowa);
                    if (kierownik == null)
                        return true;
                    if (kierownik.EMAIL == "")
                        return true;
                    break;
                default:
                    break;
            }

            // Each step requires its matching questionnaire status; NieDotyczy returns true at
            // once and steps not listed fall through to false.
            switch (krok)
            {
                case KrokiKwestWorkflow.NieDotyczy:
                    return true;
                case KrokiKwestWorkflow.DoAkceptacji:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.DoAkceptacji)
                        return true;
                    break;
                // Zaakceptowane passes only when KwestionariuszeBezAkceptacji is off and
                // ZaakceptowaneMail only when it is on, so for a given definition at most one of
                // the two applies to an accepted questionnaire.
                case KrokiKwestWorkflow.Zaakceptowane:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.Zaakceptowany)
                        return true;
                    if (wniosek.Definicja.KwestionariuszeBezAkceptacji)
                        return true;
                    break;
                case KrokiKwestWorkflow.Anulowane:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.Anulowany)
                        return true;
                    break;
                case KrokiKwestWorkflow.Odrzucone:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.Odrzucony)
                        return true;
                    break;
                case KrokiKwestWorkflow.DoPoprawy:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.DoPoprawy)
                        return true;
                    break;
                case KrokiKwestWorkflow.ZaakceptowaneMail:
                    if (wniosek.StatusKwestionariusza != StatusKwestionariusza.Zaakceptowany)
                        return true;
                    if (!wniosek.Definicja.KwestionariuszeBezAkceptacji)
                        return true;
                    break;
                default:
                    break;
            }
            return false;
        }

        /// <summary>
        /// Fills the arguments passed by reference; returns without changes when no questionnaire
        /// or no notification definition is found.
        /// </summary>
        public static void CreateContent(WFWorkflow workflow, KrokiKwestWorkflow krok, OperatorKwestWorkflow odbiorca, ref SysNotificationContentHandleEventArgs args)
        {
            IKwestionariusz wniosek = (IKwestionariusz)WFWorkflowExtensions.WgWFWorkflow(workflow);
            if (wniosek == null)
                return;
            dorbenor.kwestionariusze.core.Model.PowiadomienieKwest powiadomienie = GetPowiadomienie(wniosek, krok, odbiorca);
            if (powiadomienie == null)
                return;

            // An empty Temat falls back to the step and recipient type joined by " - "; otherwise
            // Temat, like Tresc, is a template formatted against the questionnaire row by
            // PathDescriptorInfo.Format.
            args.Subject = string.IsNullOrEmpty(powiadomienie.Temat) ?
              $"{powiadomienie.Krok} - {powiadomienie.Operator}" : PathDescriptorInfo.Format(powiadomienie.Temat, wniosek);
            args.Body = PathDescriptorInfo.Format(powiadomienie.Tresc, wniosek);
            switch (odbiorca)
            {
                case OperatorKwestWorkflow.Pracownik:
                    args.To = wniosek.Pracownik.EMAIL;
                    break;
                case OperatorKwestWorkflow.SpecjalistaHR:
                    args.To = powiadomienie.AdresEmailHr;
                    break;
                case OperatorKwestWorkflow.Kierownik:
                    Pracownik kierownik = StrukturaWniosek.DomyslnyKierownik(wniosek.Pracownik, TypStruktury.Wynagrodzeniowa);
                    args.To = kierownik.EMAIL;
                    break;
                default:
                    break;
            }

            // PDF attachments are produced only when the definition sets CzyZalacznikPdf.
            if (!powiadomienie.CzyZalacznikPdf)
                return;

            BusinessModule module = BusinessModule.GetInstance(wniosek.Session);
            // Each attachment of the notification definition serves as a report template; the
            // result is stored on the questionnaire as "Kwestionariusz_" plus the employee code
            // plus ".pdf".
            foreach (Attachment attachment in powiadomienie.Attachments)
            {
                // The name check runs before each template, so once a PDF with that name exists on
                // the questionnaire every further template is skipped, and a repeated notification
                // adds no second copy.
                int attCount = module.Attachments.WgParent[wniosek].Count(x => x.Name == "Kwestionariusz_" + wniosek.Pracownik.Kod + ".pdf");
                if (attCount > 0)
                    continue;
                Stream stream = GetAttachmentAsByte<IKwestionariusz>(wniosek, attachment);
                // A null stream means generation failed and was logged in GetAttachmentAsByte;
                // that template is skipped.
                if (stream == null)
                    continue;

                // The attachment is added to the table before its content is loaded and is flagged
                // with Send for the outgoing message.
                Attachment att = new Attachment(wniosek, AttachmentType.RP) { Name = "Kwestionariusz_" + wniosek.Pracownik.Kod + ".pdf" };
                module.Attachments.AddRow(att);
                att.LoadFromStream(stream);
                att.Send = true;
            }
        }

        /// <summary>
        /// Sets args.Recipients by recipient type: the employee, the first operator holding the
        /// role stored in the definition, or the default manager; any other type leaves the
        /// arguments unchanged.
        /// </summary>
        public static void CreateRecipients(WFWorkflow workflow, OperatorKwestWorkflow odbiorca, ref SysNotificationRecipientsExpressionHandleEventArgs args)
        {
            IKwestionariusz kwestionariusz = (IKwestionariusz)WFWorkflowExtensions.WgWFWorkflow(workflow);
            if (kwestionariusz == null)
                return;
            List<ITaskUser> taskUsers = new List<ITaskUser>();
            switch (odbiorca)
            {
                case OperatorKwestWorkflow.Pracownik:
                    taskUsers.Add(kwestionariusz.Pracownik);
                    args.Recipients = taskUsers;
                    break;
                case OperatorKwestWorkflow.SpecjalistaHR:
                    // Definicja.Rola must hold a GUID string, since new Guid throws
                    // FormatException on any other text.
                    Guid roleGuid = new Guid(kwestionariusz.Definicja.Rola);
                    // Only the first operator found for the role is used; when none is found the
                    // array holds a single null entry.
                    Operator[] specjalista = { GlobalTools.CalculateOperatosForRoleGuid(kwestionariusz.Session, roleGuid).FirstOrDefault() };
                    args.Recipients = specjalista;
                    break;
                case OperatorKwestWorkflow.Kierownik:
                    taskUsers.Add(StrukturaWniosek.DomyslnyKierownik(kwestionariusz.Pracownik, TypStruktury.Wynagrodzeniowa));
                    args.Recipients = taskUsers;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Renders the questionnaire as a PDF report with the given attachment as template and
        /// returns the report stream. It returns null for a null questionnaire, for a workflow
        /// without a linked row, or after any exception, which is written to the log.
        /// </summary>
        public static Stream GetAttachmentAsByte<T>(T wniosek, Attachment atachment) where T : IKwestionariusz
        {
            string tempFile = "";
            try
            {
                if (wniosek == null)
                    return null;
                IRow row = WFWorkflowExtensions.WgWFWorkflow(wniosek.WFWorkflow);
                if (row == null)
                    return null;

                // The report context is a copy of the empty context bound to the questionnaire's
                // session and holding the workflow's row, which becomes the report's data.
                Context wfContext = Context.Empty.Clone(wniosek.Session);
                wfContext.Set(row);

                // The template is written to a file because ReportResult takes a template file
                // name rather than a stream.
                tempFile = PowiadomienieKwest.GetNewTempFile();
                string filePath = tempFile;
                using (Stream stream = atachment.SaveToStream())
                {
                    PowiadomienieKwest.CopyStream(stream, filePath);
                    ReportResult reportResult = new ReportResult()
                    {
                        Context = wfContext,
                        OutputFormat = ReportFormats.PDF,
                        DataType = typeof(T),
                        TemplateFileName = tempFile
                    };
                    // Only the template stream is disposed by the using block; the generated
                    // report stream goes to the caller.
                    return wniosek.Session.GetRequiredService<IReportService>().GenerateReport(reportResult);
                }
            }
            catch (Exception ex)
            {
                new Log("Generowanie załącznika", true).WriteLine(ex);
                return null;
            }
            finally
            {
                // The temporary template file is deleted on every exit once it has been created,
                // including after an exception.
                if (!string.IsNullOrEmpty(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }
    }
}
