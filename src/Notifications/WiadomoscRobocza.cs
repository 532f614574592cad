/*
 * Implements an email draft that is edited and then sent through approval. Setting the mail
 * account fills the sender line and notifies an optional script calculator resolved from the
 * account, and the recipient setters normalise addresses. ApplyTemplate merges a template's
 * recipients, subject, body and sendable attachments into the draft. Approving sends the message
 * and marks it sent only when sending succeeds, after which approval is no longer allowed.
 */
using System;
using Soneta.Types;
using Soneta.Tools;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.CRM.Config;
using Soneta.CRM.Config.Interfaces;
using Soneta.Business.Compiler;
using Soneta.Business.UI;


namespace dorbenor.kwestionariusze.Notifications
{
    public class WiadomoscRobocza : WiadomoscEmail, IApprovable
    {

        /// <summary>
        /// Nadawca
        /// </summary>
        [AttributeInheritance]
        public new KontoPocztowe KontoPocztowe
        {
            get
            {
                return base.KontoPocztowe;
            }
            // A null account clears the sender. Otherwise the sender is the rendered account name,
            // prefixed with the quoted display name when one is set; for example, display name
            // Kadry gives "Kadry" followed by the rendered address. The calculator is notified
            // only after Od is final.
            set
            {
                base.KontoPocztowe = value;
                if (value == null)
                    base.Od = null;
                else
                {
                    base.Od = (MemoText)MailHelper.RenderAddress(value.Nazwa);
                    if (!KontoPocztowe.NazwaNadawcy.IsNullOrEmpty())
                        base.Od = base.Od = $"\"{KontoPocztowe.NazwaNadawcy}\" {(string)Od}";

                    KontoPocztoweKalkulator?.OnKontoPocztoweSet();
                }
            }
        }

        /// <summary>
        /// Odbiorca (adres email)
        /// <br/>
        /// Kilka adresów należy oddzielić średnikami.
        /// </summary>
        [AttributeInheritance]
        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText Do
        {
            get
            {

                return base.Do;
            }
            // Addresses pass through MailHelper.RenderAddresses on every assignment, so values
            // appended in ApplyTemplate are normalised too; null stays null.
            set
            {
                base.Do = (MemoText)((value != null) ? MailHelper.RenderAddresses(value, null) : null);
            }
        }

        /// <summary>
        /// Do wiadomości
        /// </summary>
        [AttributeInheritance]
        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText DW
        {
            get
            {
                return base.DW;
            }
            set
            {
                base.DW = (MemoText)((value != null) ? MailHelper.RenderAddresses(value, null) : null);
            }
        }

        /// <summary>
        /// UDW
        /// <br/>
        /// Kilka adresów należy oddzielić średnikami.
        /// </summary>
        [AttributeInheritance]
        [ControlEdit(ControlEditKind.Memo)]
        public new MemoText UDW
        {
            get
            {
                return base.UDW;
            }
            set
            {
                base.UDW = (MemoText)((value != null) ? MailHelper.RenderAddresses(value, null) : null);
            }
        }


        #region IApprovable
        /// <summary>
        /// Approval is offered only while the message is still a draft; once Send switches it to
        /// Wyslana, approval is no longer offered.
        /// </summary>
        bool IApprovable.IsAllowed => TypWiadomosci == TypWiadomości.Robocza;

        string IApprovable.ButtonCaption => CoreTools.Translate("Wyślij");
        #endregion



        /// <summary>
        /// Null when the account has no algorithm. Otherwise it is the type named by ClassName
        /// under the account project's default namespace, loaded through the session assembly
        /// cache.
        /// </summary>
        internal Type KontoPocztoweKalkulatorType
        {
            get
            {
                if (!base.KontoPocztowe.Algorytm)
                    return null;
                else
                    return base.Session.AssemblyCache.GetType(KontoPocztowe.GetProject()
                                                                , KontoPocztowe.GetDefaultNamespace() + "." + base.KontoPocztowe.ClassName);
            }
        }
        /// <summary>
        /// Creates a new calculator on each read through a constructor taking WiadomoscEmail,
        /// passing this message. It is null when the type is absent or has no such constructor.
        /// </summary>
        internal IMailAccountCalculator KontoPocztoweKalkulator
        {
            get
            {
                if (!(KontoPocztoweKalkulatorType != null))
                    return null;
                else
                    return (IMailAccountCalculator)KontoPocztoweKalkulatorType.GetConstructor(new Type[] { typeof(WiadomoscEmail) })?.Invoke(new object[] { this });
            }
        }

        /// <summary>
        /// Base initialisation runs first; the row is then marked as a draft, allowed HTML and
        /// dated now.
        /// </summary>
        protected override void OnAdded()
        {
            base.OnAdded();
            base.TypWiadomosci = TypWiadomości.Robocza;
            base.DostepnyHtml = true;
            base.Data = Date.Now;
        }


        /// <summary>
        /// The sender is read-only here because the KontoPocztowe setter derives it from the
        /// account.
        /// </summary>
        public bool IsReadOnlyOd()
        {
            return true;
        }
        /// <summary>
        /// The lookup lists accounts ordered by name, keeps only those whose object right for the
        /// current user is Granted, and shows them as a combo box by Nazwa.
        /// </summary>
        public object GetListKontoPocztowe()
        {
            View<KontoPocztowe> view = Module.KontaPocztowe.WgNazwa.CreateView();
            view.FilterCondition += (sender, args) =>
            {
                KontoPocztowe kontoPocztowe = args.Row as KontoPocztowe;
                args.Accepted = args.Accepted && kontoPocztowe.GetObjectRight() == AccessRights.Granted;
            };
            return new LookupInfo.ViewItem(view, new PathPropertyInfo(typeof(Soneta.CRM.Config.KontoPocztowe), "Nazwa")) { ComboBox = true };
        }

        /// <summary>
        /// Template paths resolve against the descriptor's RowForPathDescriptor when the row
        /// provides one, and against the row itself otherwise.
        /// </summary>
        internal void ApplyTemplate(SzablonEmail template, object row)
        {
            object path;
            if (row is IEmailReportPathDescriptor descriptor)
                path = descriptor.RowForPathDescriptor;
            else
                path = row;
            // Without the mail module, only standard templates may be used; any other template
            // throws.
            if (!MailModuleManager.MailModuleAvailable(base.Session.Login) && !template.IsStandard && template.Typ != TypDlaSzablonuEmail.Standardowy)
                throw new Exception(CoreTools.Translate("Brak licencji umożliwiającej skorzystanie z szablonów"));
            // Formatted recipients are appended after a semicolon to the existing ones: existing a
            // plus template b gives a;b, and an empty field takes the template value alone. The
            // subject is replaced, and the template body is placed before the existing body.
            Do = !Do.IsEmpty ? (MemoText)((string)Do + ";" + PathDescriptorInfo.Format(template.DO, path)) : (MemoText)PathDescriptorInfo.Format(template.DO, path);
            DW = !DW.IsEmpty ? (MemoText)((string)DW + ";" + PathDescriptorInfo.Format(template.DW, path)) : (MemoText)PathDescriptorInfo.Format(template.DW, path);
            UDW = !UDW.IsEmpty ? (MemoText)((string)UDW + ";" + PathDescriptorInfo.Format(template.UDW, path)) : (MemoText)PathDescriptorInfo.Format(template.UDW, path);
            base.Temat = PathDescriptorInfo.Format(template.Temat, path);
            base.Tresc = PathDescriptorInfo.Format((string)template.Tresc, path) + (string)base.Tresc;
            base.PotwOdczytania = template.PotwOdczytania;
            CopyAttachments(template);
        }

        /// <summary>
        /// Copies only attachments flagged Send. Each copy is added to the business attachment
        /// table before its content is loaded from the template's stream.
        /// </summary>
        private void CopyAttachments(SzablonEmail template)
        {
            BusinessModule modulebusiness = BusinessModule.GetInstance(this.Session);
            foreach (Attachment taskAttachment in template.Attachments)
            {
                if (taskAttachment.Send)

                {
                    Attachment saveAttachment = new Attachment(this, AttachmentType.File)
                    {
                        Name = taskAttachment.Name
                    };

                    modulebusiness.Attachments.AddRow(saveAttachment);

                    saveAttachment.LoadFromStream(taskAttachment.SaveToStream());
                }
            }

        }

        /// <summary>
        /// TypWiadomosci changes to Wyslana only when MailHelper.SendMessage reports success; on
        /// false the message stays a draft and can be approved again.
        /// </summary>
        internal void Send()
        {
            if (MailHelper.SendMessage(this))
                base.TypWiadomosci = TypWiadomości.Wyslana;
        }

        #region IApprovable
        object IApprovable.OnApproving(Context context)
        {
            return null;
        }

        /// <summary>
        /// Approval triggers sending; the other IApprovable hooks return null and do nothing.
        /// </summary>
        void IApprovable.OnApprove(Context context)
        {
            Send();
        }

        object IApprovable.OnApproved(Context context)
        {
            return null;
        }

        object IApprovable.OnUndoApproving(Context context)
        {
            return null;
        }
        #endregion




    }
}
