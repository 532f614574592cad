/*
 * Lets other code attach handlers to the static per-column and per-row hook delegates of the
 * ZmianaDanychRow schema. Each Add method passes the current field value and the new handler to
 * Delegate.Combine and stores the resulting multicast delegate back in the same field. Handlers
 * therefore accumulate in the order they are registered, and none replaces another. Column hooks
 * come in pairs: a BeforeEdit delegate that also receives a value of the column's type, and an
 * AfterEdit delegate that receives only the row. Row-level hooks cover OnLoaded, OnAdded,
 * OnEditing, OnDeleting, OnDeleted and OnRepacked, plus access-right and read-only calculation.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Deklaracje;
using Soneta.Deklaracje.UI;
using Soneta.Deklaracje.Kadry;
using Soneta.Kasa;
using Soneta.KadryPlace;
using Soneta.Core;
using Soneta.CRM;
using Soneta.CRM.Widgets;
using Soneta.Workflow;
using Soneta.Business.UI;
using Soneta.Zadania;
using Soneta.Reports.Properties;
namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {
    
    public static partial class ZmianaDanychSchema
    {
    	/// <summary>
    	/// Delegate.Combine returns value itself while the field is still null, and returns the
    	/// field unchanged when value is null. The first registration needs no special case, and
    	/// passing null adds nothing.
    	/// </summary>
    	public static void AddInnyTypDokAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		// The cast is required because Delegate.Combine is typed to return Delegate.
    		// Registering the same handler twice puts it into the invocation list twice, so it
    		// runs twice each time the hook is raised.
    		InnyTypDokAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(InnyTypDokAfterEdit, value);
    	}
    	/// <summary>
    	/// Unlike the AfterEdit hooks, a BeforeEdit hook's signature carries a second argument of
    	/// the column's type, here String, next to the row.
    	/// </summary>
    	public static void AddNumerInnyDokBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		NumerInnyDokBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(NumerInnyDokBeforeEdit, value);
    	}
    	public static void AddNumerInnyDokAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		NumerInnyDokAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(NumerInnyDokAfterEdit, value);
    	}
    	/// <summary>
    	/// For this Boolean column the BeforeEdit handler's extra argument is a Boolean. Adding
    	/// here leaves the handlers already held in ZamiNaPITaBeforeEdit in place.
    	/// </summary>
    	public static void AddZamiNaPITaBeforeEdit(RowDelegate<ZmianaDanychRow, Boolean> value)
    	{
    		ZamiNaPITaBeforeEdit = (RowDelegate<ZmianaDanychRow, Boolean>)Delegate.Combine(ZamiNaPITaBeforeEdit, value);
    	}
    	public static void AddZamiNaPITaAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		ZamiNaPITaAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(ZamiNaPITaAfterEdit, value);
    	}
    	public static void AddPowiadomOsobeBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		PowiadomOsobeBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(PowiadomOsobeBeforeEdit, value);
    	}
    	public static void AddPowiadomOsobeAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		PowiadomOsobeAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PowiadomOsobeAfterEdit, value);
    	}
    	public static void AddPowiadomAdresBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		PowiadomAdresBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(PowiadomAdresBeforeEdit, value);
    	}
    	public static void AddPowiadomAdresAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		PowiadomAdresAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PowiadomAdresAfterEdit, value);
    	}
    	public static void AddPowiadomTelBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		PowiadomTelBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(PowiadomTelBeforeEdit, value);
    	}
    	public static void AddPowiadomTelAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		PowiadomTelAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PowiadomTelAfterEdit, value);
    	}
    	public static void AddNazwiskoRodBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		NazwiskoRodBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(NazwiskoRodBeforeEdit, value);
    	}
    	public static void AddNazwiskoRodAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		NazwiskoRodAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(NazwiskoRodAfterEdit, value);
    	}
    	/// <summary>
    	/// The extra argument here is a PłećOsoby value rather than text, so handlers attached
    	/// through this method must accept that type.
    	/// </summary>
    	public static void AddPlecBeforeEdit(RowDelegate<ZmianaDanychRow, PłećOsoby> value)
    	{
    		PlecBeforeEdit = (RowDelegate<ZmianaDanychRow, PłećOsoby>)Delegate.Combine(PlecBeforeEdit, value);
    	}
    	public static void AddPlecAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		PlecAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(PlecAfterEdit, value);
    	}
    	public static void AddStNieplBeforeEdit(RowDelegate<ZmianaDanychRow, Soneta.Kadry.KodStNiepelnosprawnosci> value)
    	{
    		StNieplBeforeEdit = (RowDelegate<ZmianaDanychRow, Soneta.Kadry.KodStNiepelnosprawnosci>)Delegate.Combine(StNieplBeforeEdit, value);
    	}
    	public static void AddStNieplAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		StNieplAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(StNieplAfterEdit, value);
    	}
    	/// <summary>
    	/// OkresStNiepl hooks receive a FromTo value from Soneta.Types as their extra argument, not
    	/// a single date.
    	/// </summary>
    	public static void AddOkresStNieplBeforeEdit(RowDelegate<ZmianaDanychRow, FromTo> value)
    	{
    		OkresStNieplBeforeEdit = (RowDelegate<ZmianaDanychRow, FromTo>)Delegate.Combine(OkresStNieplBeforeEdit, value);
    	}
    	public static void AddOkresStNieplAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		OkresStNieplAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OkresStNieplAfterEdit, value);
    	}
    	public static void AddEmertRentaBeforeEdit(RowDelegate<ZmianaDanychRow, KodPrawaEmRent> value)
    	{
    		EmertRentaBeforeEdit = (RowDelegate<ZmianaDanychRow, KodPrawaEmRent>)Delegate.Combine(EmertRentaBeforeEdit, value);
    	}
    	public static void AddEmertRentaAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		EmertRentaAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(EmertRentaAfterEdit, value);
    	}
    	public static void AddNFZBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		NFZBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(NFZBeforeEdit, value);
    	}
    	public static void AddNFZAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		NFZAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(NFZAfterEdit, value);
    	}
    	/// <summary>
    	/// The US column's BeforeEdit handlers get an IPodmiotUI, an interface type, so the value
    	/// passed to them may be any object implementing it.
    	/// </summary>
    	public static void AddUSBeforeEdit(RowDelegate<ZmianaDanychRow, IPodmiotUI> value)
    	{
    		USBeforeEdit = (RowDelegate<ZmianaDanychRow, IPodmiotUI>)Delegate.Combine(USBeforeEdit, value);
    	}
    	public static void AddUSAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		USAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(USAfterEdit, value);
    	}
    	public static void AddIdentPodatkowyBeforeEdit(RowDelegate<ZmianaDanychRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika> value)
    	{
    		IdentPodatkowyBeforeEdit = (RowDelegate<ZmianaDanychRow, Soneta.Kadry.IdentyfikatorPodatkowyPracownika>)Delegate.Combine(IdentPodatkowyBeforeEdit, value);
    	}
    	public static void AddIdentPodatkowyAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		IdentPodatkowyAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(IdentPodatkowyAfterEdit, value);
    	}
    	public static void AddEuVATBeforeEdit(RowDelegate<ZmianaDanychRow, String> value)
    	{
    		EuVATBeforeEdit = (RowDelegate<ZmianaDanychRow, String>)Delegate.Combine(EuVATBeforeEdit, value);
    	}
    	public static void AddEuVATAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		EuVATAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(EuVATAfterEdit, value);
    	}
    	/// <summary>
    	/// NiePosiadaPESEL, like ZamiNaPITa, is a Boolean column, so its BeforeEdit handlers
    	/// receive a Boolean next to the row.
    	/// </summary>
    	public static void AddNiePosiadaPESELBeforeEdit(RowDelegate<ZmianaDanychRow, Boolean> value)
    	{
    		NiePosiadaPESELBeforeEdit = (RowDelegate<ZmianaDanychRow, Boolean>)Delegate.Combine(NiePosiadaPESELBeforeEdit, value);
    	}
    	public static void AddNiePosiadaPESELAfterEdit(RowDelegate<ZmianaDanychRow> value)
    	{
    		NiePosiadaPESELAfterEdit = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(NiePosiadaPESELAfterEdit, value);
    	}
    	/// <summary>
    	/// OnLoaded and the row-level hooks after it use the single-argument RowDelegate, so a
    	/// handler receives only the ZmianaDanychRow.
    	/// </summary>
    	public static void AddOnLoaded(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnLoaded = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnLoaded, value);
    	}
    	public static void AddOnAdded(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnAdded = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnAdded, value);
    	}
    	public static void AddOnEditing(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnEditing = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnEditing, value);
    	}
    	/// <summary>
    	/// OnDeleting and OnDeleted are separate lists. A handler registered through one of them is
    	/// not placed in the other.
    	/// </summary>
    	public static void AddOnDeleting(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnDeleting = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnDeleting, value);
    	}
    	public static void AddOnDeleted(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnDeleted = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnDeleted, value);
    	}
    	public static void AddOnRepacked(RowDelegate<ZmianaDanychRow> value)
    	{
    		OnRepacked = (RowDelegate<ZmianaDanychRow>)Delegate.Combine(OnRepacked, value);
    	}
    	/// <summary>
    	/// The access-rights hooks use RowAccessRightsDelegate instead of RowDelegate, so handlers
    	/// must match that signature. OnCalcObjectRight and OnCalcParentsObjectRight are combined
    	/// independently of each other.
    	/// </summary>
    	public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZmianaDanychRow> value)
    	{
    		OnCalcObjectRight = (RowAccessRightsDelegate<ZmianaDanychRow>)Delegate.Combine(OnCalcObjectRight, value);
    	}
    	public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZmianaDanychRow> value)
    	{
    		OnCalcParentsObjectRight = (RowAccessRightsDelegate<ZmianaDanychRow>)Delegate.Combine(OnCalcParentsObjectRight, value);
    	}
    	/// <summary>
    	/// OnCalcReadOnly takes a RowReadOnlyDelegate. Like every Add method in this class it only
    	/// appends, and nothing here removes a handler.
    	/// </summary>
    	public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZmianaDanychRow> value)
    	{
    		OnCalcReadOnly = (RowReadOnlyDelegate<ZmianaDanychRow>)Delegate.Combine(OnCalcReadOnly, value);
    	}
    }
  }
}
