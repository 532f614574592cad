/*
 * Defines the stored form, the row class and the table for message entries attached to a
 * SentDeklaracja, each holding a date, an email address, a subject and a memo body.
 * SentTextDeklarRecord is filled by Load. SentTextDeklarRow reads it lazily, trims and
 * length-checks text on edit, and fires SentTextDeklarSchema hooks. SentTextDeklarTable builds
 * rows for loaded records and exposes two keys, one by parent SentDeklaracja and one by date. Data
 * and SentDeklaracja are set only by the constructor for new rows, while Email, Temat and Tresc
 * stay editable.
 */
using System;
using Soneta.Business;
using Soneta.Business.Db;
using System.ComponentModel;
using Soneta.Types;
using Soneta.Types.Metadata;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.History;
using Soneta.Tasks;
using Soneta.CRM;
using Soneta.EwidencjaVAT;
using Soneta.Telefonia;
using Soneta.Zadania;
using Soneta.Kasa;
using Soneta.Ksiega;
using Soneta.Magazyny;
using Soneta.Produkcja;
using Soneta.Deklaracje;
using Soneta.KadryPlace;
using Soneta.Waluty;
using System.Linq;
using System.Xml.Serialization;

using dorbenor.kwestionariusze.enums;

using Soneta.Business.UI;
namespace dorbenor.kwestionariusze.Model
{
	public partial class KwestionariuszModuleModule : Module
	{
	#region SentTextDekla

	public sealed class SentTextDeklarRecord : GuidedRecord
	{
		[Required]
		public DateTime Data;
		/// <summary>
		/// Starts as an empty string, although the setters below may store null.
		/// </summary>
		[MaxLength(255)]
		public string Email = "";
		[MaxLength(255)]
		public string Temat = "";
		[Required]
		[ParentTable("SentDeklaracja")]
		public IRow/*SentDeklaracja*/ SentDeklaracja;
		public MemoText Tresc;
		/// <summary>
		/// Tresc is a MemoText object, so it is cloned separately; otherwise the copy and the
		/// original would share and edit the same memo.
		/// </summary>
		public override Record Clone()
		{
			var r = (SentTextDeklarRecord)MemberwiseClone();
			if (Tresc != null) r.Tresc = Tresc.Clone();
			return r;
		}
		/// <summary>
		/// Reads Guid, Data, SentDeklaracja, Email and Temat in the same order that PrepareNames
		/// lists the column names. Tresc is not read here; the Tresc getter creates it on demand.
		/// </summary>
		public override void Load(RecordReader creator)
		{
			Guid = creator.Read_guid();
			Data = creator.Read_datetime();
			SentDeklaracja = creator.Read_Row(SentDeklaracjeTableInfo);
			Email = creator.Read_string();
			Temat = creator.Read_string();
		}
	}
	[Caption("Wyslane wiadomosci do pracownika")]
	public abstract class SentTextDeklarRow : GuidedRow
	{
		public const int EmailLength = 255;
		public const int TematLength = 255;
		/// <summary>
		/// Assigned through AssignRecord; each getter calls GetRecord while this is still null.
		/// </summary>
		private SentTextDeklarRecord record;
		
		

		protected override void AssignRecord(Record rec)
		{
			this.record = (SentTextDeklarRecord)rec;
		}
		/// <summary>
		/// Reached from CreateRow in SentTextDeklarTable through SentTextDeklar; it runs no
		/// Required checks and sets no fields.
		/// </summary>
		protected SentTextDeklarRow(RowCreator creator) : base(false) { }

		/// <summary>
		/// Validates Data and SentDeklaracja and writes them straight into the record without
		/// calling any hooks. DateTime.MinValue counts as missing, so passing default(DateTime)
		/// throws RequiredException for Data.
		/// </summary>
		protected SentTextDeklarRow([Required] DateTime data, [Required] SentDeklaracja sentdeklaracja) : base(true)
		{
			if(data == DateTime.MinValue)
				throw new RequiredException(this, "Data");
			if ((object) sentdeklaracja == null)
				throw new RequiredException(this, "SentDeklaracja");
			this.GetRecord();
			this.record.Data = data;
			this.record.SentDeklaracja = sentdeklaracja;
		}
		
		protected override Row PrimaryRow { get { return null; } }
		
		[Category("Ogólne")]
		[Caption("Data")]
		[Required]
		public DateTime Data { get { if ((object) this.record == null) this.GetRecord(); return this.record.Data; } }
		
		[Category("Ogólne")]
		[Caption("Sent Deklaracja")]
		[Required]
		public SentDeklaracja SentDeklaracja { get { if ((object) this.record == null) this.GetRecord(); return (SentDeklaracja)GetRowReference(ref this.record.SentDeklaracja); } }
		
		[Category("Ogólne")]
		[Caption("Email pracownika")]
		[MaxLength(SentTextDeklarRow.EmailLength)]
		public string Email
		{
			get
			{
				if ((object) this.record == null)
					this.GetRecord();
				return this.record.Email;
			}
			set
			{
				 // The hook runs first, so trimming and the length check also apply to any value
				 // it substitutes.
				 if (SentTextDeklarSchema.EmailBeforeEdit != null) SentTextDeklarSchema.EmailBeforeEdit((SentTextDeklar)this, ref value);
				// Trailing whitespace is removed before the check. A 258-character value ending in
				// three spaces is stored as 255 characters, while 256 non-space characters throw
				// ValueToLongException before the edit starts. Null passes the check and is stored
				// as null.
				if(value != null) value = value.TrimEnd();
				if((value ?? "").Length > SentTextDeklarRow.EmailLength)
					throw new ValueToLongException(this, "Email", SentTextDeklarRow.EmailLength);
				this.GetEdit((object) this.record == null, false);
				this.record.Email = value;
				 if (SentTextDeklarSchema.EmailAfterEdit != null) SentTextDeklarSchema.EmailAfterEdit((SentTextDeklar)this);
			}
		}
		
		[Caption("Temat wiadomości")]
		[Description("Pole zawiera temat wiadomosci ")]
		[Category("Mail")]
		[MaxLength(SentTextDeklarRow.TematLength)]
		public string Temat
		{
			get
			{
				if ((object) this.record == null)
					this.GetRecord();
				return this.record.Temat;
			}
			set
			{
				 // Follows the same order as Email: hook, TrimEnd, the 255-character limit, then
				 // the edit and the AfterEdit hook.
				 if (SentTextDeklarSchema.TematBeforeEdit != null) SentTextDeklarSchema.TematBeforeEdit((SentTextDeklar)this, ref value);
				if(value != null) value = value.TrimEnd();
				if((value ?? "").Length > SentTextDeklarRow.TematLength)
					throw new ValueToLongException(this, "Temat", SentTextDeklarRow.TematLength);
				this.GetEdit((object) this.record == null, false);
				this.record.Temat = value;
				 if (SentTextDeklarSchema.TematAfterEdit != null) SentTextDeklarSchema.TematAfterEdit((SentTextDeklar)this);
			}
		}
		
		[Caption("Treść wiadomości")]
		[Description("Pole zawiera treść wiadomosci")]
		[Category("Mail")]
		public MemoText Tresc
		{
			get
			{
				if ((object) this.record == null)
					this.GetRecord();
				// When no memo exists yet, the getter creates one through CreateMemoText, so even
				// a read can change the Tresc field of the record.
				if ((object) this.record.Tresc == null)
					this.record.Tresc = this.CreateMemoText("Tresc");
				return this.record.Tresc;
			}
			set
			{
				 // The memo body gets no trimming or length limit; if null is stored, the next
				 // read replaces it with a new memo.
				 if (SentTextDeklarSchema.TrescBeforeEdit != null) SentTextDeklarSchema.TrescBeforeEdit((SentTextDeklar)this, ref value);
				this.GetEdit((object) this.record == null, false);
				this.record.Tresc = value;
				 if (SentTextDeklarSchema.TrescAfterEdit != null) SentTextDeklarSchema.TrescAfterEdit((SentTextDeklar)this);
			}
		}
		
		[Browsable(false)]
		public new SentTextDekla Table { get { return (SentTextDekla)base.Table; } }
		
		[Browsable(false)]
		public new KwestionariuszModuleModule Module { get { return this.Table.Module; } }
		
		protected override Soneta.Business.App.TableInfo TableInfo { get { return SentTextDeklaTableInfo; } }

		/// <summary>
		/// Handlers receive result by ref; combined handlers run in registration order, and each
		/// sees the change made by the one before it.
		/// </summary>
		public sealed override AccessRights GetObjectRight()
		{
			AccessRights result = CalcObjectRight();
			if (SentTextDeklarSchema.OnCalcObjectRight != null) SentTextDeklarSchema.OnCalcObjectRight((SentTextDeklar)this, ref result);
			return result;
		}

		protected sealed override AccessRights GetParentsObjectRight()
		{
			AccessRights result = CalcParentsObjectRight();
			if (SentTextDeklarSchema.OnCalcParentsObjectRight != null) SentTextDeklarSchema.OnCalcParentsObjectRight((SentTextDeklar)this, ref result);
			return result;
		}

		/// <summary>
		/// Rows are editable unless an OnCalcReadOnly handler sets result to true.
		/// </summary>
		protected override bool CalcReadOnly()
		{
			bool result = false;
			if (SentTextDeklarSchema.OnCalcReadOnly != null) SentTextDeklarSchema.OnCalcReadOnly((SentTextDeklar)this, ref result);
			return result;
		}

		/// <summary>
		/// The lifecycle overrides call the base first and then the matching SentTextDeklarSchema
		/// hook.
		/// </summary>
		protected override void OnAdded()
		{
			base.OnAdded();
			if (SentTextDeklarSchema.OnAdded != null) SentTextDeklarSchema.OnAdded((SentTextDeklar)this);
		}

		protected override void OnLoaded()
		{
			base.OnLoaded();
			if (SentTextDeklarSchema.OnLoaded != null) SentTextDeklarSchema.OnLoaded((SentTextDeklar)this);
		}

		protected override void OnEditing()
		{
			base.OnEditing();
			if (SentTextDeklarSchema.OnEditing != null) SentTextDeklarSchema.OnEditing((SentTextDeklar)this);
		}

		protected override void OnDeleting()
		{
			base.OnDeleting();
			if (SentTextDeklarSchema.OnDeleting != null) SentTextDeklarSchema.OnDeleting((SentTextDeklar)this);
		}

		protected override void OnDeleted()
		{
			base.OnDeleted();
			if (SentTextDeklarSchema.OnDeleted != null) SentTextDeklarSchema.OnDeleted((SentTextDeklar)this);
		}

		protected override void OnRepacked()
		{
			base.OnRepacked();
			if (SentTextDeklarSchema.OnRepacked != null) SentTextDeklarSchema.OnRepacked((SentTextDeklar)this);
		}
	}
	public abstract class SentTextDeklarTable : GuidedTable
	{
		protected SentTextDeklarTable() : base() { }
		
		public SentTextDeklarTable.SentDeklaracjaRelation WgSentDeklaracja { get { return (SentTextDeklarTable.SentDeklaracjaRelation)this.Session.Keys[keyInfoSentTextDeklarSentDeklaracja]; } }
		public class SentDeklaracjaRelation : Key<SentTextDeklar>
		{
			/// <summary>
			/// The key value is the parent reference followed by row.ID, so entries stay distinct
			/// even when several messages share one parent.
			/// </summary>
			protected override object[] GetData(Row row, Record rec)
			{
				return new object[] { ((SentTextDeklarRecord)rec).SentDeklaracja, row.ID };
			}
			/// <summary>
			/// Returns the messages of one SentDeklaracja as a SubTable over this key.
			/// </summary>
			public SubTable<SentTextDeklar> this[SentDeklaracja sentdeklaracja] { get { return new SubTable<SentTextDeklar>(this, sentdeklaracja); } }
			internal SentDeklaracjaRelation(Table table) : base(table) { }
		}

		public WgDataKey WgData { get { return (WgDataKey)this.Session.Keys[keyInfoSentTextDeklarWgData]; } }
		public class WgDataKey : Key<SentTextDeklar>
		{
			protected override object[] GetData(Row row, Record rec)
			{
					// The key value is Data followed by row.ID, so two messages with the same Data
					// still get distinct entries.
					return new object[] { ((SentTextDeklarRecord)rec).Data, row.ID };
			}
			public SubTable<SentTextDeklar> this[DateTime data] { get { return new SubTable<SentTextDeklar>(this, data); }}
			internal WgDataKey(Table table) : base(table) { }
		}
		public new KwestionariuszModuleModule Module { get { return (KwestionariuszModuleModule)base.Module; } }
		public IQueryable<SentTextDeklar> AsQuery()
		{
			return AsQuery<SentTextDeklar>();
		}
		public new SentTextDeklar this[int id] { get { return (SentTextDeklar)base[id]; } }
		public new SentTextDeklar[] this[int[] ids] { get { return (SentTextDeklar[])base[ids]; } }
		public new SentTextDeklar this[Guid guid] { get { return (SentTextDeklar)base[guid]; } }
		/// <summary>
		/// Called for records loaded from storage; it goes through the RowCreator constructor path,
		/// which skips the Required checks of the other constructor.
		/// </summary>
		protected override Row CreateRow(RowCreator creator)
		{
			return new SentTextDeklar(creator);
		}

		[Soneta.Langs.TranslateIgnore]
		protected sealed override void PrepareNames(System.Text.StringBuilder names, string divider)
		{
			names.Append(divider); names.Append("Guid");
			names.Append(divider); names.Append("Data");
			names.Append(divider); names.Append("SentDeklaracja");
			names.Append(divider); names.Append("Email");
			names.Append(divider); names.Append("Temat");
		}
	}
	#endregion SentTextDekla
	}
}
