/*
 * Sends e-mail notifications for workflow templates, choosing one of two providers on each call.
 * MakeProvider accepts only SzablonEmail templates and uses a Zadania configuration flag to pick
 * the provider. One provider builds a CRM working message and sends it through the configured CRM
 * mail account. The other composes an EnovaMail straight from the template's fields and adds the
 * attachment of the questionnaire linked to its workflow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.Db.Notifications.Provider;
using Soneta.Core;
using Soneta.CRM;
using Soneta.CRM.Config;
using Soneta.Types;
using Soneta.Workflow;
using Soneta.Zadania;
using static Soneta.Business.Db.BusinessModule;
using static Soneta.CRM.CRMModule;
using static Soneta.Zadania.ZadaniaModule.ConfigNode;

namespace dorbenor.kwestionariusze.Notifications;

public class WorkflowNotificationProviderFactory
{
	public WFWorkflow WFWorkflow { get; set; }

	/// <summary>
	/// Throws ArgumentException for any template that is not a SzablonEmail. The basic provider
	/// receives the workflow passed in here, not the factory's WFWorkflow property.
	/// </summary>
	public ISysNotificationProvider MakeProvider(ITemplate template, WFWorkflow wFWorkflow)
	{
		if (!(template is SzablonEmail))
		{
			throw new ArgumentException();
		}
		if (StaticsZadaniaModule.GetZadania(((ISessionable)template).Session).Config.Ogólne.WysylkaPowiadomienZKontOperatorow)
		{
			return new EmailNotificationProvider();
		}
		return new BasicEmailNotificationProvider(wFWorkflow);
	}

	internal class BasicEmailNotificationProvider : ISysNotificationProvider
	{
		public WFWorkflow WFWorkflow { get; set; }

		public BasicEmailNotificationProvider(WFWorkflow wFWorkflow)
		{
			WFWorkflow = wFWorkflow;
		}

		/// <summary>
		/// Searches four questionnaire tables by workflow in a fixed order and returns the first
		/// match. It returns null when none of them references the workflow.
		/// </summary>
		private static IKwestionariusz GetWniosek(WFWorkflow workflow)
		{
			KwestionariuszModuleModule module = KwestionariuszModuleModule.GetInstance(workflow.Session);
			IKwestionariusz wniosek = null;
			wniosek = module.DeklaracjeOpieki.WgWFWorkflow[workflow];
			if (wniosek == null)
			{
				wniosek = module.UprawnieRodz.WgWFWorkflow[workflow];
			}
			if (wniosek == null)
			{
				wniosek = module.ZaswiadZatPrzy.WgWFWorkflow[workflow];
			}
			if (wniosek == null)
			{
				wniosek = module.ZgodyWysylkiDekl.WgWFWorkflow[workflow];
			}
			return wniosek;
		}

		private void CopyAttachments(EnovaMail enovaMail)
		{
			// Without a workflow there is no questionnaire to look up, so the mail goes out with
			// no attachments.
			if (WFWorkflow == null)
			{
				return;
			}
			IKwestionariusz wniosek = GetWniosek(WFWorkflow);
			if (wniosek != null)
			{
				SubTable<Soneta.Business.Db.Attachment> attachments = BusinessModule.GetInstance(wniosek.Session).Attachments.WgParent[(IGuidedRow)wniosek];
				// Attaches a file only when the questionnaire has exactly one attachment and that
				// attachment is marked Send. With two or more attachments, nothing is attached.
				if (attachments.Count() == 1)
				{
					foreach (Soneta.Business.Db.Attachment attachment in attachments)
					{
						if (attachment.Send)
						{
							enovaMail.AddAttachment(attachment.SaveToStream(), attachment.Name);
						}
					}
				}
			}
		}

		public void Notify(SysNotificationProviderParams parameters)
		{
			// Templates of other types are ignored and nothing is sent.
			if (!(parameters.Template is SzablonEmail szablon))
			{
				return;
			}
			EnovaMail mail = new EnovaMail(parameters.Session);
			// The recipients, copies, blind copies, subject and body are each template strings
			// resolved against the notification data.
			mail.AddTo(PathDescriptorInfo.Format((string)szablon.DO, parameters.Data));
			mail.AddToCC(PathDescriptorInfo.Format((string)szablon.DW, parameters.Data));
			mail.AddToBCC(PathDescriptorInfo.Format((string)szablon.UDW, parameters.Data));
			mail.AddSubject(PathDescriptorInfo.Format(szablon.Temat, parameters.Data));
			mail.AddBody(PathDescriptorInfo.Format((string)szablon.Tresc, parameters.Data), true);
			// Attachments must be added before SendMail dispatches the message.
			CopyAttachments(mail);
			mail.SendMail();
		}
	}

	internal class EmailNotificationProvider : ISysNotificationProvider
	{
		public void Notify(SysNotificationProviderParams parameters)
		{
			Session session = parameters.Session;
			WiadomoscRobocza message = new WiadomoscRobocza();
			session.AddRow<WiadomoscRobocza>(message);
			message.ApplyTemplate(parameters.Template as SzablonEmail, parameters.Data);
			KontoPocztowe kontoPocztowe = StaticsCRMModule.GetCRM(session).Config.Ogólne.KontoPocztyCRM;
			// Without a CRM mail account, the message keeps whatever account it had after
			// ApplyTemplate.
			if (kontoPocztowe != null)
			{
				message.KontoPocztowe = kontoPocztowe;
			}
			message.Send();
		}
	}
}
