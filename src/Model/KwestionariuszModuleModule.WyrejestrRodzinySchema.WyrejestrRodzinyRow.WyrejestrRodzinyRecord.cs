/*
 * Defines a questionnaire row that records the deregistration of up to five family members of an
 * employee, each paired with a deregistration date. The static schema class holds hooks that other
 * code can attach: per-column before-edit and after-edit hooks, lifecycle hooks and access-right
 * hooks. Each property setter follows the same steps. It runs the before-edit hook, which can
 * replace the incoming value by ref, then opens the row for edit and writes to the record. If the
 * row has a state, it queues verifiers, and finally it runs the after-edit hook. The record class
 * holds the raw field values, fills them from a RecordReader in a fixed order and deep-copies its
 * number and memo parts when cloned. A newly added row registers required checks for Data and
 * WFWorkflow.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Soneta.Core;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Deklaracje;
using Soneta.Types;
using Soneta.Office2007;
using Soneta.Tasks;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Handel;
using Soneta.Kasa;
using Soneta.Web;
using Soneta.Workflow;
using Soneta.Zadania;
using dorbenor.kwestionariusze.Verifier; 
using dorbenor.kwestionariusze.core.Model;
using dorbenor.kwestionariusze.enums;
using System.Diagnostics.CodeAnalysis;

namespace dorbenor.kwestionariusze.Model
{
public partial class KwestionariuszModuleModule : Module
{
   public static partial class WyrejestrRodzinySchema
   {
      
      /// <summary>
      /// Each BeforeEdit field is a multicast delegate that receives the row and the new value by
      /// ref, so a handler can change the value before it is stored. The field is null until a
      /// handler is attached, which is why every call site uses ?.Invoke.
      /// </summary>
      internal static RowDelegate<WyrejestrRodzinyRow, String> SymbolBeforeEdit;
      public static void AddSymbolBeforeEdit(RowDelegate<WyrejestrRodzinyRow, String> value)
      {
        // Delegate.Combine appends to the invocation list, and combining with a null field yields
        // just the new handler. Adding the same handler twice makes it run twice per edit.
        SymbolBeforeEdit = (RowDelegate<WyrejestrRodzinyRow, String>)Delegate.Combine(SymbolBeforeEdit, value);
      }
      
      /// <summary>
      /// AfterEdit hooks get only the row, because they run after the record already holds the new
      /// value.
      /// </summary>
      internal static RowDelegate<WyrejestrRodzinyRow> SymbolAfterEdit;
      public static void AddSymbolAfterEdit(RowDelegate<WyrejestrRodzinyRow> value)
      {
        SymbolAfterEdit = (RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(SymbolAfterEdit, value);
      }
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataBeforeEdit;
      public static void AddDataBeforeEdit(RowDelegate<WyrejestrRodzinyRow, Date> value)
      {
        DataBeforeEdit = (RowDelegate<WyrejestrRodzinyRow, Date>)Delegate.Combine(DataBeforeEdit, value);
      }
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataAfterEdit;
      public static void AddDataAfterEdit(RowDelegate<WyrejestrRodzinyRow> value)
      {
        DataAfterEdit = (RowDelegate<WyrejestrRodzinyRow>)Delegate.Combine(DataAfterEdit, value);
      }
      
      /// <summary>
      /// Only the Symbol, Data and WFWorkflow hooks have public Add methods here. The hooks below
      /// have none, so only code in the same assembly can assign them.
      /// </summary>
      internal static RowDelegate<WyrejestrRodzinyRow, WFWorkflow> WFWorkflowBeforeEdit;
      public static void AddWFWorkflowBeforeEdit(RowDelegate<WyrejestrRodzinyRow, WFWorkflow> value)
      {
        WFWorkflowBeforeEdit = (RowDelegate<WyrejestrRodzinyRow, WFWorkflow>)Delegate.Combine(WFWorkflowBeforeEdit, value);
      }
      
      internal static RowDelegate<WyrejestrRodzinyRow> WFWorkflowAfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> StatusKwestionariuszaAfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, PrzyczynaAkt> PrzyczynaAktBeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> PrzyczynaAktAfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, MemoText> KomentarzBeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> KomentarzAfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, MemoText> HistoriaKomentarzyBeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> HistoriaKomentarzyAfterEdit;
      
      /// <summary>
      /// Member hooks carry CzlonekRodziny, the type the public property exposes, not the IRow
      /// stored in the record.
      /// </summary>
      internal static RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> Czlonek1BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> Czlonek1AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataWyrejestrowania1BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataWyrejestrowania1AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> Czlonek2BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> Czlonek2AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataWyrejestrowania2BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataWyrejestrowania2AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> Czlonek3BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> Czlonek3AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataWyrejestrowania3BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataWyrejestrowania3AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> Czlonek4BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> Czlonek4AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataWyrejestrowania4BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataWyrejestrowania4AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Soneta.Kadry.CzlonekRodziny> Czlonek5BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> Czlonek5AfterEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow, Date> DataWyrejestrowania5BeforeEdit;
      
      internal static RowDelegate<WyrejestrRodzinyRow> DataWyrejestrowania5AfterEdit;
      
      /// <summary>
      /// Each lifecycle hook is invoked by the matching override after its base call, so handlers
      /// see the row after the base class has finished.
      /// </summary>
      internal static RowDelegate<WyrejestrRodzinyRow> OnLoaded;
      internal static RowDelegate<WyrejestrRodzinyRow> OnAdded;
      internal static RowDelegate<WyrejestrRodzinyRow> OnEditing;
      internal static RowDelegate<WyrejestrRodzinyRow> OnDeleting;
      internal static RowDelegate<WyrejestrRodzinyRow> OnDeleted;
      internal static RowDelegate<WyrejestrRodzinyRow> OnRepacked;
      
      /// <summary>
      /// The access-right hooks take the computed rights by ref. With several handlers, each one
      /// sees the value left by the previous one.
      /// </summary>
      internal static RowAccessRightsDelegate<WyrejestrRodzinyRow> OnCalcObjectRight;
      
      internal static RowAccessRightsDelegate<WyrejestrRodzinyRow> OnCalcParentsObjectRight;
      
      /// <summary>
      /// Receives the read-only flag by ref. The flag starts as false in CalcReadOnly.
      /// </summary>
      internal static RowReadOnlyDelegate<WyrejestrRodzinyRow> OnCalcReadOnly;
   }

   public abstract partial class WyrejestrRodzinyRow : GuidedRow, IRowInvoker
   {
      #region Columns / Kolumny
      /// <summary>
      /// The getter creates the memo text on first access when the record holds null, so callers
      /// never receive null from it. Record.Load reads no memo fields, so this is where
      /// HistoriaKomentarzy is first created.
      /// </summary>
      [Caption("Komentarz")]
      public MemoText HistoriaKomentarzy
      {
        get
        {
          // Loads the record on demand when the row has not cached it yet.
          if (record == null)
            GetRecord();
          if (record.HistoriaKomentarzy == null)
            record.HistoriaKomentarzy = CreateMemoText("HistoriaKomentarzy");
          return record.HistoriaKomentarzy;
        }
        set
        {
          // The before-edit hook may rewrite value, and the rewritten value is the one stored.
          // GetEdit is passed whether the record is still unloaded.
          WyrejestrRodzinySchema.HistoriaKomentarzyBeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.HistoriaKomentarzy = value;
          WyrejestrRodzinySchema.HistoriaKomentarzyAfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      /// <summary>
      /// The record stores the member as a plain IRow. The getter resolves it through
      /// GetRowReference and narrows it to CzlonekRodziny, so a row of another type would fail the
      /// cast.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Pierwszy członek rodziny")]
      public Soneta.Kadry.CzlonekRodziny Czlonek1
      {
        get
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.CzlonekRodziny)GetRowReference(ref record.Czlonek1);
        }
        set
        {
          WyrejestrRodzinySchema.Czlonek1BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.Czlonek1 = value;
          // Runs only when State is not RowState.None. It resyncs the key for this column and
          // queues a verifier that checks member 1 against its date. A value set while the state
          // is None is stored without either step.
          if(State != RowState.None){ResyncSet(keyInfoWyrejestrRodzinyCzlonek1);Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonekDataWyrejestrowania1Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.Czlonek1AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Caption("Data wyrejestrowania")]
      public Date DataWyrejestrowania1
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.DataWyrejestrowania1;
        }
        set
        {
          WyrejestrRodzinySchema.DataWyrejestrowania1BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.DataWyrejestrowania1 = value;
          // Unlike the member setter, this one queues only a date verifier and does no ResyncSet.
          if(State != RowState.None){Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataWyrejestrowania1Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.DataWyrejestrowania1AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      /// <summary>
      /// Members 2 to 5 repeat the member-1 pattern with their own key info and verifier class.
      /// </summary>
      [Category("Ogólne")]
      [Caption("Drugi członek rodziny")]
      public Soneta.Kadry.CzlonekRodziny Czlonek2
      {
        get
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.CzlonekRodziny)GetRowReference(ref record.Czlonek2);
        }
        set
        {
          WyrejestrRodzinySchema.Czlonek2BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.Czlonek2 = value;
          // Same guarded resync and verifier queueing as for member 1, using the key and verifier
          // for slot 2.
          if(State != RowState.None){ResyncSet(keyInfoWyrejestrRodzinyCzlonek2);Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonekDataWyrejestrowania2Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.Czlonek2AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Caption("Data wyrejestrowania")]
      public Date DataWyrejestrowania2
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.DataWyrejestrowania2;
        }
        set
        {
          WyrejestrRodzinySchema.DataWyrejestrowania2BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.DataWyrejestrowania2 = value;
          // Queues the slot-2 date verifier only when the row has a state.
          if(State != RowState.None){Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataWyrejestrowania2Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.DataWyrejestrowania2AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Category("Ogólne")]
      [Caption("Trzeci członek rodziny")]
      public Soneta.Kadry.CzlonekRodziny Czlonek3
      {
        get
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.CzlonekRodziny)GetRowReference(ref record.Czlonek3);
        }
        set
        {
          WyrejestrRodzinySchema.Czlonek3BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.Czlonek3 = value;
          // Slot 3 resyncs its own key and queues the verifier for member 3 against its date.
          if(State != RowState.None){ResyncSet(keyInfoWyrejestrRodzinyCzlonek3);Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonekDataWyrejestrowania3Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.Czlonek3AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Caption("Data wyrejestrowania")]
      public Date DataWyrejestrowania3
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.DataWyrejestrowania3;
        }
        set
        {
          WyrejestrRodzinySchema.DataWyrejestrowania3BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.DataWyrejestrowania3 = value;
          // Same date-verifier guard as the other slots, for slot 3.
          if(State != RowState.None){Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataWyrejestrowania3Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.DataWyrejestrowania3AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Category("Ogólne")]
      [Caption("Czwarty członek rodziny")]
      public Soneta.Kadry.CzlonekRodziny Czlonek4
      {
        get
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.CzlonekRodziny)GetRowReference(ref record.Czlonek4);
        }
        set
        {
          WyrejestrRodzinySchema.Czlonek4BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.Czlonek4 = value;
          // Slot 4 resyncs its own key and queues the verifier for member 4 against its date.
          if(State != RowState.None){ResyncSet(keyInfoWyrejestrRodzinyCzlonek4);Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonekDataWyrejestrowania4Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.Czlonek4AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Caption("Data wyrejestrowania")]
      public Date DataWyrejestrowania4
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.DataWyrejestrowania4;
        }
        set
        {
          WyrejestrRodzinySchema.DataWyrejestrowania4BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.DataWyrejestrowania4 = value;
          // Same date-verifier guard as the other slots, for slot 4.
          if(State != RowState.None){Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataWyrejestrowania4Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.DataWyrejestrowania4AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Category("Ogólne")]
      [Caption("Piąty członek rodziny")]
      public Soneta.Kadry.CzlonekRodziny Czlonek5
      {
        get
        {
          if (record == null)
            GetRecord();
          return (Soneta.Kadry.CzlonekRodziny)GetRowReference(ref record.Czlonek5);
        }
        set
        {
          WyrejestrRodzinySchema.Czlonek5BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.Czlonek5 = value;
          // Slot 5 resyncs its own key and queues the verifier for member 5 against its date.
          if(State != RowState.None){ResyncSet(keyInfoWyrejestrRodzinyCzlonek5);Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.CzlonekDataWyrejestrowania5Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.Czlonek5AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }

      [Caption("Data wyrejestrowania")]
      public Date DataWyrejestrowania5
      {
        get
        {
          if (record == null)
            GetRecord();
          return record.DataWyrejestrowania5;
        }
        set
        {
          WyrejestrRodzinySchema.DataWyrejestrowania5BeforeEdit?.Invoke((WyrejestrRodziny)this, ref value);
          GetEdit(record == null);
          record.DataWyrejestrowania5 = value;
          // Last date slot, with the same State guard before queueing its verifier.
          if(State != RowState.None){Session.Verifiers.Add(new dorbenor.kwestionariusze.Verifier.DataWyrejestrowania5Veryfik((WyrejestrRodziny)this));}
          WyrejestrRodzinySchema.DataWyrejestrowania5AfterEdit?.Invoke((WyrejestrRodziny)this);
        }
      }
      #endregion

      [Browsable(false)]
      public WyrejestrRodz Table => (WyrejestrRodz)base.Table;

      [Browsable(false)]
      public KwestionariuszModuleModule Module => Table.Module;

      /// <summary>
      /// Supplies the table description that the base row machinery uses for this row type.
      /// </summary>
      protected override Soneta.Business.App.TableInfo TableInfo => WyrejestrRodzTableInfo;

      /// <summary>
      /// Sealed, so subclasses cannot bypass the hook. The base calculation runs first and
      /// OnCalcObjectRight can then adjust its result.
      /// </summary>
      public sealed override AccessRights GetObjectRight()
      {
        AccessRights result = CalcObjectRight();
        WyrejestrRodzinySchema.OnCalcObjectRight?.Invoke((WyrejestrRodziny)this, ref result);
        return result;
      }

      /// <summary>
      /// Same pattern for rights derived from parent rows: the base result, optionally adjusted by
      /// OnCalcParentsObjectRight.
      /// </summary>
      protected sealed override AccessRights GetParentsObjectRight()
      {
        AccessRights result = CalcParentsObjectRight();
        WyrejestrRodzinySchema.OnCalcParentsObjectRight?.Invoke((WyrejestrRodziny)this, ref result);
        return result;
      }
      /// <summary>
      /// The base implementation is not consulted. The row is read-only only if a handler sets the
      /// flag to true.
      /// </summary>
      protected override bool CalcReadOnly()
      {
        bool result = false;
        WyrejestrRodzinySchema.OnCalcReadOnly?.Invoke((WyrejestrRodziny)this, ref result);
        return result;
      }

      /// <summary>
      /// The required checks are queued only when a row is added, not in OnLoaded, so loaded rows
      /// are not checked by these two verifiers unless other code adds them.
      /// </summary>
      protected override void OnAdded()
      {
        base.OnAdded();
        Session.Verifiers.Add(new DataRequiredVerifier(this));
         Session.Verifiers.Add(new WFWorkflowRequiredVerifier(this));
        WyrejestrRodzinySchema.OnAdded?.Invoke((WyrejestrRodziny)this);
      }

      protected override void OnLoaded()
      {
        base.OnLoaded();
        WyrejestrRodzinySchema.OnLoaded?.Invoke((WyrejestrRodziny)this);
      }
      protected override void OnEditing()
      {
        base.OnEditing();
        WyrejestrRodzinySchema.OnEditing?.Invoke((WyrejestrRodziny)this);
      }

      protected override void OnDeleting()
      {
        base.OnDeleting();
        WyrejestrRodzinySchema.OnDeleting?.Invoke((WyrejestrRodziny)this);
      }

      protected override void OnDeleted()
      {
        base.OnDeleted();
        WyrejestrRodzinySchema.OnDeleted?.Invoke((WyrejestrRodziny)this);
      }

      protected override void OnRepacked()
      {
        base.OnRepacked();
        WyrejestrRodzinySchema.OnRepacked?.Invoke((WyrejestrRodziny)this);
      }
      /// <summary>
      /// Passes only the Numer part to the callback, and passes it once.
      /// </summary>
      void IRowInvoker.Invoke(Action<RowBase> invoker)
      {
        invoker(Numer);
      }
      /// <summary>
      /// Reports the column named "Data" as required.
      /// </summary>
      private class DataRequiredVerifier : RequiredVerifier
      {
        internal DataRequiredVerifier(IRow row)
         : base(row, "Data")
        {
        }
        protected override bool IsValid()
        {
           // Date.MinValue counts as an unset date. A Data left at the default fails, and any
           // other date passes.
           return ((WyrejestrRodzinyRow)Row).Data != Date.MinValue;
        }
      }
      /// <summary>
      /// Reports the column named "WFWorkflow" as required.
      /// </summary>
      private class WFWorkflowRequiredVerifier : RequiredVerifier
      {
        internal WFWorkflowRequiredVerifier(IRow row)
         : base(row, "WFWorkflow")
        {
        }
        protected override bool IsValid()
        {
           // Passes as soon as any workflow row is referenced, with no check of which workflow it
           // is.
           return ((WyrejestrRodzinyRow)Row).WFWorkflow != null;
        }
      }
   }

   /// <summary>
   /// Holds the stored values. References are kept as IRow, and [ParentTable] names the table each
   /// one points to. [Required] marks Data, Pracownik and WFWorkflow.
   /// </summary>
   public sealed class WyrejestrRodzinyRecord : GuidedRecord
   {
      [Required]
      public Date Data;
      [ParentTable("DefKwestionariusza")]
      public IRow Definicja;
      [Required]
      [ParentTable("Pracownik")]
      public IRow Pracownik;
      [Required]
      [ParentTable("WFWorkflow")]
      public IRow WFWorkflow;
      public dorbenor.kwestionariusze.enums.StatusKwestionariusza StatusKwestionariusza;
      [ParentTable("PrzyczynaAkt")]
      public IRow PrzyczynaAkt;
      public MemoText Komentarz;
      public MemoText HistoriaKomentarzy;
      [Soneta.Business.ParentTable("CzlonekRodziny")]
      public IRow Czlonek1;
      public Date DataWyrejestrowania1;
      [Soneta.Business.ParentTable("CzlonekRodziny")]
      public IRow Czlonek2;
      public Date DataWyrejestrowania2;
      [Soneta.Business.ParentTable("CzlonekRodziny")]
      public IRow Czlonek3;
      public Date DataWyrejestrowania3;
      [Soneta.Business.ParentTable("CzlonekRodziny")]
      public IRow Czlonek4;
      public Date DataWyrejestrowania4;
      [Soneta.Business.ParentTable("CzlonekRodziny")]
      public IRow Czlonek5;
      public Date DataWyrejestrowania5;
      /// <summary>
      /// Created up front so that Load can fill it in place and Clone can call Numer.Clone without
      /// a null check.
      /// </summary>
      public Soneta.Core.CoreModule.NumerDokumentuRecord Numer = new Soneta.Core.CoreModule.NumerDokumentuRecord();
      /// <summary>
      /// At most 10 characters, and an empty string by default rather than null.
      /// </summary>
      [MaxLength(10)]
      public string Symbol = "";
      public override Soneta.Business.Record Clone()
      {
        // MemberwiseClone copies field values. The IRow references stay shared between the copy
        // and the original, while Numer and the memo texts are cloned next.
        WyrejestrRodzinyRecord result = (WyrejestrRodzinyRecord)MemberwiseClone();
        result.Numer = (Soneta.Core.CoreModule.NumerDokumentuRecord)Numer.Clone();
        
        // The memo texts may still be null at this point, because Load never reads them and the
        // row creates HistoriaKomentarzy only on first get. A null memo is left null in the copy.
        if (Komentarz != null)
          result.Komentarz = this.Komentarz.Clone();
        
        if (HistoriaKomentarzy != null)
          result.HistoriaKomentarzy = this.HistoriaKomentarzy.Clone();
        return result;
      }
      /// <summary>
      /// Reads the fields strictly in stream order: Guid, Numer, Symbol, Data, the references, the
      /// status, then five member and date pairs. Reordering or inserting a read shifts every later
      /// field.
      /// </summary>
      public override void Load(Soneta.Business.RecordReader creator)
      {
        this.Guid = creator.Read_guid();
        this.Numer.Load(creator);
        this.Symbol = creator.Read_string();
        this.Data = creator.Read_date();
        // The table names passed to Read_Row are used as given, and they differ from the
        // [ParentTable] names on the fields.
        this.Definicja = creator.Read_Row("DefKwestionary");
        this.Pracownik = creator.Read_Row("Pracownicy");
        this.WFWorkflow = creator.Read_Row("WFWorkflows");
        // The status is stored as an int and cast. A number with no matching enum member is kept
        // as an unnamed value without error.
        this.StatusKwestionariusza = (dorbenor.kwestionariusze.enums.StatusKwestionariusza)creator.Read_int();
        this.PrzyczynaAkt = creator.Read_Row("PrzyczynyAkt");
        // The five pairs are read in the same order as the fields: member, then date, from slot 1
        // to slot 5.
        this.Czlonek1 = creator.Read_Row("Rodzina");
        this.DataWyrejestrowania1 = creator.Read_date();
        this.Czlonek2 = creator.Read_Row("Rodzina");
        this.DataWyrejestrowania2 = creator.Read_date();
        this.Czlonek3 = creator.Read_Row("Rodzina");
        this.DataWyrejestrowania3 = creator.Read_date();
        this.Czlonek4 = creator.Read_Row("Rodzina");
        this.DataWyrejestrowania4 = creator.Read_date();
        this.Czlonek5 = creator.Read_Row("Rodzina");
        this.DataWyrejestrowania5 = creator.Read_date();
      }
   }
}
}
