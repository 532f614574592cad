/*
 * Lets the UI attach a file stream to a Zaswiadczenie: a file chosen in the Data field, or the Go
 * command with no stream, is passed to Import, which stores it as a new attachment.
 */
using System;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Business.UI;

using Soneta.Kadry;
using Soneta.Handel;
using Soneta.Core;

namespace dorbenor.kwestionariusze.Model
{
    public class ZasFilter : IFieldExtender
    {
     
        readonly Zaswiadczenie zaswiadczenie;
        public ZasFilter(Soneta.Business.App.Login login,  Zaswiadczenie zas)
        {
            this.zaswiadczenie = zas;

        }

        /// <summary>
        /// Imports only after an error-free change of Data, casting the value to NamedStream;
        /// changes to other fields return null.
        /// </summary>
        public object FieldUpdated(string fieldName, object value, Context cx, Exception exception)
        {

            if (fieldName == "Data" && exception == null)
                return Import((NamedStream)value);
            else return null;
        }

        public object Go()
        {
            return Import(null);
        }

        /// <summary>
        /// Creates a DataStream attachment owned by the certificate, adds it to the module's
        /// Attachments table, sets the stream and commits, then returns the confirmation text.
        /// </summary>
        object Import(NamedStream nstream)
        {
            using (var t = zaswiadczenie.Session.Logout(true))
            {
                Attachment attachment = new Attachment(zaswiadczenie, AttachmentType.DataStream);
                BusinessModule.GetInstance(zaswiadczenie.Session).Attachments.AddRow(attachment);
                attachment.DataStream = nstream;
                t.CommitUI();

                return Strings.DodZalacznikInfo;
            }
        }

        public string CaptionHtml => Strings.DodZalacznik;
        
        public NamedStream Data 
        {
            get => null;
            set{  }
        }

        public bool DisableFilePreselection => false;
    }
}
