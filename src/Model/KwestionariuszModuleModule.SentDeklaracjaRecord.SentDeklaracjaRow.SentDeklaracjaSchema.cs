/*
 * Defines the stored values of a sent declaration entry and the row class that exposes them inside
 * KwestionariuszModuleModule. SentDeklaracjaRecord holds the raw column values, and Load fills
 * them in a fixed column order. SentDeklaracjaRow loads that record lazily on first access and
 * writes to it while editing. SentDeklaracjaSchema keeps static delegate lists that outside code
 * registers into. The row calls these lists around property edits, lifecycle events and
 * access-right checks, so a handler added once applies to every SentDeklaracja row in the process.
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
using System.Xml.Serialization;

using dorbenor.kwestionariusze.enums;

using Soneta.Business.UI;
namespace dorbenor.kwestionariusze.Model
{
	public partial class KwestionariuszModuleModule : Module
	{
	#region SentDeklaracja

	/// <summary>
	/// Holds the column values of one row as plain fields; the row class reads and writes these
	/// fields directly.
	/// </summary>
	public sealed class SentDeklaracjaRecord : GuidedRecord
	{
		[Required]
		public Date Data;
		[Required]
		[ParentTable("Deklaracja")]
		public IRow/*Deklaracja*/ Deklaracja;
		/// <summary>
		/// Carries no Required attribute, unlike Data and Deklaracja; Load fills it from the
		/// Pracownicy table.
		/// </summary>
		[ParentTable("Pracownik")]
		public IRow/*Kadry.Pracownik*/ Pracownik;
		public DateTime DataPierwszegoWyslania;
		public DateTime DataOstatniegoWyslania;
		public StatusWyslaniaDeklaracji StatusWyslaniaDeklaracji;
		public SposobHaslowania SposobHaslowania;
		/// <summary>
		/// A shallow copy is enough because every field is a value or a row reference, but the copy
		/// shares the Deklaracja and Pracownik references with the original.
		/// </summary>
		public override Record Clone()
		{
			return (SentDeklaracjaRecord)MemberwiseClone();
		}
		/// <summary>
		/// Reads columns by position, so the order of these calls must match the order the reader
		/// supplies them; swapping two lines would put one column's value into another field.
		/// </summary>
		public override void Load(RecordReader creator)
		{
			Guid = creator.Read_guid();
			Data = creator.Read_date();
			Deklaracja = creator.Read_Row("Deklaracje");
			Pracownik = creator.Read_Row("Pracownicy");
			DataPierwszegoWyslania = (DateTime)creator.Read_datetime();
			DataOstatniegoWyslania = (DateTime)creator.Read_datetime();
			// Enums are stored as plain integers, and casting an int to an enum never fails in C#,
			// so a stored number with no matching member is kept as it is.
			StatusWyslaniaDeklaracji = (StatusWyslaniaDeklaracji)creator.Read_int();
			SposobHaslowania = (SposobHaslowania)creator.Read_int();
		}
	}
	public abstract partial class SentDeklaracjaRow : GuidedRow
	{
		/// <summary>
		/// The getter calls GetRecord on first use; the setter runs SposobHaslowaniaBeforeEdit,
		/// which may replace value through ref, then starts the edit, writes the field and runs
		/// SposobHaslowaniaAfterEdit.
		/// </summary>
		[Caption("Status wyslania deklaracji")]
		[Category("Ogólne")]
		[Description("Status wyslania deklaracji")]
		public SposobHaslowania SposobHaslowania
		{
			get
			{
				if ((object) this.record == null)
					this.GetRecord();
				return this.record.SposobHaslowania;
			}
			set
			{
				 // Editing starts only after the BeforeEdit hook, so a handler that throws leaves
				 // the row unchanged.
				 if (SentDeklaracjaSchema.SposobHaslowaniaBeforeEdit != null) SentDeklaracjaSchema.SposobHaslowaniaBeforeEdit((SentDeklaracja)this, ref value);
				this.GetEdit((object) this.record == null, false);
				this.record.SposobHaslowania = value;
				 if (SentDeklaracjaSchema.SposobHaslowaniaAfterEdit != null) SentDeklaracjaSchema.SposobHaslowaniaAfterEdit((SentDeklaracja)this);
			}
		}
		
		[Browsable(false)]
		public new SentDeklaracje Table { get { return (SentDeklaracje)base.Table; } }
		
		[Browsable(false)]
		public new KwestionariuszModuleModule Module { get { return this.Table.Module; } }
		
		protected override Soneta.Business.App.TableInfo TableInfo { get { return SentDeklaracjeTableInfo; } }

		/// <summary>
		/// Starts from CalcObjectRight and lets registered handlers adjust the result; because
		/// result is passed by ref through a combined delegate, each handler sees the value left by
		/// the one before it.
		/// </summary>
		public sealed override AccessRights GetObjectRight()
		{
			AccessRights result = CalcObjectRight();
			if (SentDeklaracjaSchema.OnCalcObjectRight != null) SentDeklaracjaSchema.OnCalcObjectRight((SentDeklaracja)this, ref result);
			return result;
		}

		/// <summary>
		/// Uses the same handler chaining as GetObjectRight, applied to the result of
		/// CalcParentsObjectRight.
		/// </summary>
		protected sealed override AccessRights GetParentsObjectRight()
		{
			AccessRights result = CalcParentsObjectRight();
			if (SentDeklaracjaSchema.OnCalcParentsObjectRight != null) SentDeklaracjaSchema.OnCalcParentsObjectRight((SentDeklaracja)this, ref result);
			return result;
		}

		/// <summary>
		/// A row is editable unless some OnCalcReadOnly handler sets result to true; with no
		/// handlers registered, this method never reports the row as read-only.
		/// </summary>
		protected override bool CalcReadOnly()
		{
			bool result = false;
			if (SentDeklaracjaSchema.OnCalcReadOnly != null) SentDeklaracjaSchema.OnCalcReadOnly((SentDeklaracja)this, ref result);
			return result;
		}

		/// <summary>
		/// Each lifecycle override below runs the base behaviour first and then the matching schema
		/// hook, so handlers see the row after the base class has handled the event.
		/// </summary>
		protected override void OnAdded()
		{
			base.OnAdded();
			if (SentDeklaracjaSchema.OnAdded != null) SentDeklaracjaSchema.OnAdded((SentDeklaracja)this);
		}

		protected override void OnLoaded()
		{
			base.OnLoaded();
			if (SentDeklaracjaSchema.OnLoaded != null) SentDeklaracjaSchema.OnLoaded((SentDeklaracja)this);
		}

		protected override void OnEditing()
		{
			base.OnEditing();
			if (SentDeklaracjaSchema.OnEditing != null) SentDeklaracjaSchema.OnEditing((SentDeklaracja)this);
		}

		protected override void OnDeleting()
		{
			base.OnDeleting();
			if (SentDeklaracjaSchema.OnDeleting != null) SentDeklaracjaSchema.OnDeleting((SentDeklaracja)this);
		}

		protected override void OnDeleted()
		{
			base.OnDeleted();
			if (SentDeklaracjaSchema.OnDeleted != null) SentDeklaracjaSchema.OnDeleted((SentDeklaracja)this);
		}

		protected override void OnRepacked()
		{
			base.OnRepacked();
			if (SentDeklaracjaSchema.OnRepacked != null) SentDeklaracjaSchema.OnRepacked((SentDeklaracja)this);
		}
	}

	/// <summary>
	/// A static hook registry shared by all rows of this type. Each Add method appends a handler
	/// with Delegate.Combine, which returns value itself while the list is still null. Handlers are
	/// only ever appended, so registering the same handler twice makes it run twice.
	/// </summary>
	public static class SentDeklaracjaSchema
	{
		/// <summary>
		/// BeforeEdit delegates take the new value by ref, so a handler can change what gets
		/// stored; AfterEdit delegates receive only the row.
		/// </summary>
		internal static RowDelegate<SentDeklaracjaRow, Soneta.Kadry.Pracownik> PracownikBeforeEdit;
		public static void AddPracownikBeforeEdit(RowDelegate<SentDeklaracjaRow, Soneta.Kadry.Pracownik> value)
		{
			PracownikBeforeEdit =(RowDelegate<SentDeklaracjaRow, Soneta.Kadry.Pracownik>)Delegate.Combine(PracownikBeforeEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> PracownikAfterEdit;
		public static void AddPracownikAfterEdit(RowDelegate<SentDeklaracjaRow> value)
		{
			PracownikAfterEdit =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(PracownikAfterEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow, DateTime> DataPierwszegoWyslaniaBeforeEdit;
		public static void AddDataPierwszegoWyslaniaBeforeEdit(RowDelegate<SentDeklaracjaRow, DateTime> value)
		{
			DataPierwszegoWyslaniaBeforeEdit =(RowDelegate<SentDeklaracjaRow, DateTime>)Delegate.Combine(DataPierwszegoWyslaniaBeforeEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> DataPierwszegoWyslaniaAfterEdit;
		public static void AddDataPierwszegoWyslaniaAfterEdit(RowDelegate<SentDeklaracjaRow> value)
		{
			DataPierwszegoWyslaniaAfterEdit =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(DataPierwszegoWyslaniaAfterEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow, DateTime> DataOstatniegoWyslaniaBeforeEdit;
		public static void AddDataOstatniegoWyslaniaBeforeEdit(RowDelegate<SentDeklaracjaRow, DateTime> value)
		{
			DataOstatniegoWyslaniaBeforeEdit =(RowDelegate<SentDeklaracjaRow, DateTime>)Delegate.Combine(DataOstatniegoWyslaniaBeforeEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> DataOstatniegoWyslaniaAfterEdit;
		public static void AddDataOstatniegoWyslaniaAfterEdit(RowDelegate<SentDeklaracjaRow> value)
		{
			DataOstatniegoWyslaniaAfterEdit =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(DataOstatniegoWyslaniaAfterEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow, StatusWyslaniaDeklaracji> StatusWyslaniaDeklaracjiBeforeEdit;
		public static void AddStatusWyslaniaDeklaracjiBeforeEdit(RowDelegate<SentDeklaracjaRow, StatusWyslaniaDeklaracji> value)
		{
			StatusWyslaniaDeklaracjiBeforeEdit =(RowDelegate<SentDeklaracjaRow, StatusWyslaniaDeklaracji>)Delegate.Combine(StatusWyslaniaDeklaracjiBeforeEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> StatusWyslaniaDeklaracjiAfterEdit;
		public static void AddStatusWyslaniaDeklaracjiAfterEdit(RowDelegate<SentDeklaracjaRow> value)
		{
			StatusWyslaniaDeklaracjiAfterEdit =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(StatusWyslaniaDeklaracjiAfterEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow, SposobHaslowania> SposobHaslowaniaBeforeEdit;
		public static void AddSposobHaslowaniaBeforeEdit(RowDelegate<SentDeklaracjaRow, SposobHaslowania> value)
		{
			SposobHaslowaniaBeforeEdit =(RowDelegate<SentDeklaracjaRow, SposobHaslowania>)Delegate.Combine(SposobHaslowaniaBeforeEdit, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> SposobHaslowaniaAfterEdit;
		public static void AddSposobHaslowaniaAfterEdit(RowDelegate<SentDeklaracjaRow> value)
		{
			SposobHaslowaniaAfterEdit =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(SposobHaslowaniaAfterEdit, value);
		}
		/// <summary>
		/// Lifecycle hooks, invoked by the matching overrides in SentDeklaracjaRow after the base
		/// call.
		/// </summary>
		internal static RowDelegate<SentDeklaracjaRow> OnLoaded;
		public static void AddOnLoaded(RowDelegate<SentDeklaracjaRow> value)
		{
			OnLoaded =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnLoaded, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> OnAdded;
		public static void AddOnAdded(RowDelegate<SentDeklaracjaRow> value)
		{
			OnAdded =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnAdded, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> OnEditing;
		public static void AddOnEditing(RowDelegate<SentDeklaracjaRow> value)
		{
			OnEditing =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnEditing, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> OnDeleting;
		public static void AddOnDeleting(RowDelegate<SentDeklaracjaRow> value)
		{
			OnDeleting =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnDeleting, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> OnDeleted;
		public static void AddOnDeleted(RowDelegate<SentDeklaracjaRow> value)
		{
			OnDeleted =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnDeleted, value);
		}
		internal static RowDelegate<SentDeklaracjaRow> OnRepacked;
		public static void AddOnRepacked(RowDelegate<SentDeklaracjaRow> value)
		{
			OnRepacked =(RowDelegate<SentDeklaracjaRow>)Delegate.Combine(OnRepacked, value);
		}
		/// <summary>
		/// Access hooks receive the computed value by ref; GetObjectRight, GetParentsObjectRight
		/// and CalcReadOnly show how the results chain.
		/// </summary>
		internal static RowAccessRightsDelegate<SentDeklaracjaRow> OnCalcObjectRight;
		public static void AddOnCalcObjectRight(RowAccessRightsDelegate<SentDeklaracjaRow> value)
		{
			OnCalcObjectRight =(RowAccessRightsDelegate<SentDeklaracjaRow>)Delegate.Combine(OnCalcObjectRight, value);
		}
		internal static RowAccessRightsDelegate<SentDeklaracjaRow> OnCalcParentsObjectRight;
		public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<SentDeklaracjaRow> value)
		{
			OnCalcParentsObjectRight =(RowAccessRightsDelegate<SentDeklaracjaRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
		}
		internal static RowReadOnlyDelegate<SentDeklaracjaRow> OnCalcReadOnly;
		public static void AddOnCalcReadOnly(RowReadOnlyDelegate<SentDeklaracjaRow> value)
		{
			OnCalcReadOnly =(RowReadOnlyDelegate<SentDeklaracjaRow>)Delegate.Combine(OnCalcReadOnly, value);
		}
	}

	#endregion SentDeklaracja
	}
}
