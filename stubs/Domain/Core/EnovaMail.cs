// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Soneta.Business;
using Soneta.Business.Db;

namespace Soneta.Core
{
    /// <summary>
    /// An e-mail message sent through the database's mail settings. The stand-in has no network: SendMail writes
    /// the message (recipients, subject, body, attachment names and sizes) to standard output and keeps it in the
    /// database's outbox (<see cref="Sent"/>), where the host reads it back.
    /// </summary>
    public class EnovaMail
    {
        private readonly Session session;
        private readonly List<string> to = new List<string>();
        private readonly List<string> cc = new List<string>();
        private readonly List<string> bcc = new List<string>();
        private readonly List<(string Name, byte[] Data)> attachments = new List<(string, byte[])>();
        private string subject = "";
        private string body = "";
        private bool html;

        public EnovaMail(Session session)
        {
            this.session = session ?? throw new ArgumentNullException(nameof(session));
        }

        private sealed class Outbox
        {
            public readonly List<EnovaMail> Messages = new List<EnovaMail>();
        }

        /// <summary>The messages sent through this database, oldest first.</summary>
        public static IReadOnlyList<EnovaMail> Sent(Session session)
        {
            var outbox = session.Login.Shared<Outbox>();
            lock (outbox)
                return outbox.Messages.ToList();
        }

        public IReadOnlyList<string> To => to;
        public string Subject => subject;
        public string Body => body;
        public IReadOnlyList<string> AttachmentNames => attachments.Select(a => a.Name).ToList();

        public override string ToString() => $"{string.Join("; ", to)}: {subject}" + (attachments.Count > 0 ? $" ({string.Join("; ", AttachmentNames)})" : "");

        /// <summary>True when the text is one well-formed e-mail address.</summary>
        public static bool TestMail(string adres)
        {
            if (string.IsNullOrWhiteSpace(adres))
                return false;
            adres = adres.Trim();
            if (adres.Contains(' ') || adres.Contains(';') || adres.Contains(','))
                return false;
            int at = adres.IndexOf('@');
            if (at <= 0 || at != adres.LastIndexOf('@') || at == adres.Length - 1)
                return false;
            string domain = adres.Substring(at + 1);
            if (!domain.Contains('.') || domain.StartsWith(".") || domain.EndsWith(".") || domain.Contains(".."))
                return false;
            return System.Net.Mail.MailAddress.TryCreate(adres, out _);
        }

        public void AddTo(string adresy) => AddAddresses(to, adresy);
        public void AddToCC(string adresy) => AddAddresses(cc, adresy);
        public void AddToBCC(string adresy) => AddAddresses(bcc, adresy);

        public void AddSubject(string text) => subject = text ?? "";

        public void AddBody(string text) => body = text ?? "";

        public void AddBody(string text, bool isHtml)
        {
            body = text ?? "";
            html = isHtml;
        }

        public void IsHtmlMail(bool isHtml) => html = isHtml;

        /// <summary>Attaches the rest of the stream under the name.</summary>
        public void AddAttachment(Stream stream, string name)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                attachments.Add((name ?? "", ms.ToArray()));
            }
        }

        /// <summary>Attaches the content of an attachment row under its name.</summary>
        public void AddAttachment(Attachment attachment)
        {
            if (attachment == null)
                throw new ArgumentNullException(nameof(attachment));
            using (Stream s = attachment.SaveToStream())
                AddAttachment(s, attachment.Name);
        }

        /// <summary>
        /// Sends the message: throws when there is no recipient, when a recipient address is malformed or when the
        /// database has no SMTP server set; otherwise writes the message to standard output.
        /// </summary>
        public void SendMail()
        {
            if (to.Count + cc.Count + bcc.Count == 0)
                throw new InvalidOperationException("Wiadomość nie ma odbiorcy.");
            var bad = to.Concat(cc).Concat(bcc).FirstOrDefault(a => !TestMail(a));
            if (bad != null)
                throw new InvalidOperationException($"Niepoprawny adres e-mail: {bad}");
            if (string.IsNullOrEmpty(BusinessModule.GetInstance(session).Config.Mail.SMTPServer))
                throw new InvalidOperationException("Nie skonfigurowano serwera SMTP.");
            var w = Console.Out;
            w.WriteLine("[mail] To: " + string.Join("; ", to));
            if (cc.Count > 0)
                w.WriteLine("[mail] Cc: " + string.Join("; ", cc));
            if (bcc.Count > 0)
                w.WriteLine("[mail] Bcc: " + string.Join("; ", bcc));
            w.WriteLine("[mail] Subject: " + subject);
            w.WriteLine("[mail] Body" + (html ? " (html)" : "") + ": " + body);
            foreach (var a in attachments)
                w.WriteLine($"[mail] Attachment: {a.Name} ({a.Data.Length} B)");
            var outbox = session.Login.Shared<Outbox>();
            lock (outbox)
                outbox.Messages.Add(this);
        }

        private static void AddAddresses(List<string> list, string adresy)
        {
            if (string.IsNullOrEmpty(adresy))
                return;
            list.AddRange(adresy.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(a => a.Trim()).Where(a => a.Length > 0));
        }
    }
}
