/*
 * Static helpers for declarations whose subject is an employee. They name the PDF attachment and
 * the report by declaration type, choose a password source from the employee's identifiers as of
 * the declaration date, and copy attachment content between a declaration and its sent-text row
 * through streams.
 */
using System.IO;
using System.Linq;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Model;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.Deklaracje;
using Soneta.Kadry;
using Soneta.Tools;
using static Soneta.Business.Db.BusinessModule;
using static Soneta.Deklaracje.DeklaracjeModule;
using static Soneta.Kadry.KadryModule;

namespace dorbenor.kwestionariusze.Utils;

public class SentDeklaracjaHelper
{
	public static void ClearAttachment(Soneta.Deklaracje.Deklaracja deklaracja)
	{
		foreach (Soneta.Business.Db.Attachment attachment in ((GuidedRow)deklaracja).Attachments)
		{
			attachment.Delete();
		}
	}

	/// <summary>
	/// Type 1100 gives Code_PIT11_Year.pdf and type 5400 gives Code_ZUS IMIR_Year.pdf, so employee
	/// code 007 and year 2023 yield 007_PIT11_2023.pdf. Any other type returns an empty string.
	/// </summary>
	public static string GetNameAttachment(Soneta.Deklaracje.Deklaracja deklaracja)
	{
		// Podmiot must be a Pracownik, or this cast throws InvalidCastException.
		Pracownik pracownik = (Pracownik)deklaracja.Podmiot;
		if ((int)((DeklaracjaRow)deklaracja).Typ == 1100)
		{
			return $"{pracownik.Kod}_PIT11_{deklaracja.Rok}.pdf";
		}
		if ((int)((DeklaracjaRow)deklaracja).Typ == 5400)
		{
			return $"{pracownik.Kod}_ZUS IMIR_{deklaracja.Rok}.pdf";
		}
		return "";
	}

	/// <summary>
	/// Prefers the PESEL valid at the declaration date, then the identity document series and
	/// number, and reports which one was used through sposobHaslowania. When both are empty, it
	/// returns a fixed value flagged Tajne.
	/// </summary>
	public static string GetEncrypt(Soneta.Deklaracje.Deklaracja deklaracja, out SposobHaslowania sposobHaslowania)
	{
		Pracownik pracownik = (Pracownik)deklaracja.Podmiot;
		if (pracownik[deklaracja.Data].PESEL != "")
		{
			sposobHaslowania = SposobHaslowania.Pesel;
			return pracownik[deklaracja.Data].PESEL;
		}
		if (pracownik[deklaracja.Data].Dokument.SeriaNumer != "")
		{
			sposobHaslowania = SposobHaslowania.SeriaNumer;
			return pracownik[deklaracja.Data].Dokument.SeriaNumer;
		}
		sposobHaslowania = SposobHaslowania.Tajne;
		return "<FALLBACK_PASSWORD>";
	}

	/// <summary>
	/// Tests the same two identifiers in the same order as GetEncrypt, so false means GetEncrypt
	/// would return its fixed value.
	/// </summary>
	public static bool JestPeselNumerSeria(Soneta.Deklaracje.Deklaracja deklaracja)
	{
		Pracownik pracownik = (Pracownik)deklaracja.Podmiot;
		if (pracownik[deklaracja.Data].PESEL != "")
		{
			return true;
		}
		if (pracownik[deklaracja.Data].Dokument.SeriaNumer != "")
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Rewinds the stream so the whole content is written, whatever position the caller left it at.
	/// File.Create overwrites the same temp-folder file on every call.
	/// </summary>
	public static void SaveOnDisk(Stream stream)
	{
		using FileStream fileOutputStream = File.Create(Path.Combine(Path.GetTempPath(), "TEST_123.pdf"));
		stream.Seek(0L, SeekOrigin.Begin);
		CoreTools.StreamCopy(stream, fileOutputStream);
		fileOutputStream.Flush();
	}

	public static string GetNameRaport(Soneta.Deklaracje.Deklaracja deklaracja)
	{
		if ((int)((DeklaracjaRow)deklaracja).Typ == 1100)
		{
			// Takes two characters starting at index 6 of the version's text, so that text must be
			// at least eight characters long.
			string raport = deklaracja.Wersja.ToString().Substring(6, 2);
			return "pit_11_" + raport + ".aspx";
		}
		if ((int)((DeklaracjaRow)deklaracja).Typ == 5400)
		{
			return "rmua_dorbenor.aspx";
		}
		return "";
	}

	public static void CopyAttachment(SentTextDeklar sentTextDeklar)
	{
		// Only the first attachment of the underlying declaration is copied, and it keeps its name
		// on the sent-text row.
		Soneta.Business.Db.Attachment sourceAttachment = ((GuidedRow)sentTextDeklar.SentDeklaracja.Deklaracja).Attachments.Cast<Soneta.Business.Db.Attachment>().FirstOrDefault();
		Stream attachmentStream = sourceAttachment.SaveToStream();
		Soneta.Business.Db.Attachment attachment = new Soneta.Business.Db.Attachment(sentTextDeklar, (AttachmentType)1);
		attachment.Name = sourceAttachment.Name;
		BusinessModule.GetInstance(sentTextDeklar.Session).Attachments.AddRow(attachment);
		// Rewinds the stream before loading so the new attachment receives the content from its
		// start.
		attachmentStream.Seek(0L, SeekOrigin.Begin);
		attachment.LoadFromStream(attachmentStream);
	}
}
