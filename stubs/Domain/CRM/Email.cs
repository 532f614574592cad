// Stand-in for the host platform (Soneta.CRM): in memory, only what src/ calls.
using System;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Business.Db.Notifications.Provider;
using Soneta.CRM.Config;
using Soneta.Types;

namespace Soneta.CRM
{
    /// <summary>State of an e-mail message.</summary>
    public enum TypWiadomości
    {
        Robocza = 0,
        Wyslana = 1,
    }

    /// <summary>Kind of an e-mail template. Only standard ones may be applied without the mail module licence.</summary>
    public enum TypDlaSzablonuEmail
    {
        Standardowy = 0,
        Uzytkownika = 1,
    }

    /// <summary>An e-mail template (see CRMModule.SzablonEmailRow); a notification template of workflows.</summary>
    public class SzablonEmail : CRMModule.SzablonEmailRow, ITemplate
    {
        public SzablonEmail()
        {
        }
    }

    /// <summary>Fills a template text's {path} parts from a row.</summary>
    public static class SzablonEmailExtensions
    {
        public static string Format(this string template, object row) => PathDescriptorInfo.Format(template ?? "", row);

        public static string Format(this MemoText template, object row) => PathDescriptorInfo.Format((string)template ?? "", row);
    }

    /// <summary>An e-mail message of the CRM module (a draft until sent).</summary>
    public class WiadomoscEmail : GuidedRow
    {
        private MemoText od = "", @do = "", dw = "", udw = "", tresc = "";

        public WiadomoscEmail()
        {
        }

        protected override TableInfo TableInfo => CRMModule.WiadomosciEmailInfo;

        public new CRMModule Module => CRMModule.GetInstance(this);

        /// <summary>The account the message is sent from.</summary>
        public KontoPocztowe KontoPocztowe { get; set; }
        public MemoText Od { get => od; set => od = value ?? ""; }
        public MemoText Do { get => @do; set => @do = value ?? ""; }
        public MemoText DW { get => dw; set => dw = value ?? ""; }
        public MemoText UDW { get => udw; set => udw = value ?? ""; }
        public string Temat { get; set; } = "";
        public MemoText Tresc { get => tresc; set => tresc = value ?? ""; }
        public TypWiadomości TypWiadomosci { get; set; }
        public bool DostepnyHtml { get; set; }
        public Date Data { get; set; }
        public bool PotwOdczytania { get; set; }

        public override string ToString() => Temat;
    }

    /// <summary>Code an e-mail account may run when it is chosen for a message (built with a WiadomoscEmail).</summary>
    public interface IMailAccountCalculator
    {
        void OnKontoPocztoweSet();
    }

    /// <summary>The mail module licence.</summary>
    public static class MailModuleManager
    {
        /// <summary>The stand-in database has no mail module licence.</summary>
        public static bool MailModuleAvailable(Login login) => false;
    }

    /// <summary>Address formatting and sending of CRM messages.</summary>
    public static class MailHelper
    {
        /// <summary>One address in its normal form: <c>a@b.pl</c> or <c>"Name" &lt;a@b.pl&gt;</c>; text that is no address is only trimmed.</summary>
        public static string RenderAddress(string adres)
        {
            adres = (adres ?? "").Trim();
            if (adres.Length == 0 || !System.Net.Mail.MailAddress.TryCreate(adres, out var a))
                return adres;
            return string.IsNullOrEmpty(a.DisplayName) ? a.Address : $"\"{a.DisplayName}\" <{a.Address}>";
        }

        /// <summary>A list of addresses (';' or ',' separated) in normal form, joined by the separator ("; " when null).</summary>
        public static string RenderAddresses(string adresy, string separator)
        {
            var parts = (adresy ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(RenderAddress).Where(a => a.Length > 0);
            return string.Join(separator ?? "; ", parts);
        }

        /// <summary>
        /// Sends the message from its account. The stand-in has no network: it writes the message to standard output.
        /// False (nothing sent) when the message has no account or no recipient.
        /// </summary>
        public static bool SendMessage(WiadomoscEmail message)
        {
            if (message?.KontoPocztowe == null)
                return false;
            if (message.Do.IsEmpty && message.DW.IsEmpty && message.UDW.IsEmpty)
                return false;
            var w = Console.Out;
            w.WriteLine("[mail] From: " + (string)message.Od);
            w.WriteLine("[mail] To: " + (string)message.Do);
            if (!message.DW.IsEmpty)
                w.WriteLine("[mail] Cc: " + (string)message.DW);
            if (!message.UDW.IsEmpty)
                w.WriteLine("[mail] Bcc: " + (string)message.UDW);
            w.WriteLine("[mail] Subject: " + message.Temat);
            w.WriteLine("[mail] Body" + (message.DostepnyHtml ? " (html)" : "") + ": " + (string)message.Tresc);
            if (message.Session != null)
                foreach (Attachment a in BusinessModule.GetInstance(message).Attachments.WgParent[message])
                    w.WriteLine("[mail] Attachment: " + a.Name);
            return true;
        }
    }
}

namespace Soneta.CRM.Config
{
    /// <summary>An e-mail account messages are sent from.</summary>
    public class KontoPocztowe : GuidedRow
    {
        public KontoPocztowe()
        {
        }

        /// <summary>The account's address.</summary>
        public string Nazwa { get; set; } = "";
        /// <summary>The sender name shown with the address.</summary>
        public string NazwaNadawcy { get; set; } = "";
        /// <summary>The account runs its own code (class ClassName of project Projekt) when chosen for a message.</summary>
        public bool Algorytm { get; set; }
        public string ClassName { get; set; } = "";
        /// <summary>The project (assembly) holding the account's code; its default namespace is its name.</summary>
        public string Projekt { get; set; } = "";

        public string GetProject() => Projekt;

        public string GetDefaultNamespace() => Projekt;

        public override string ToString() => Nazwa;
    }
}
