using Soneta.Types;
using Soneta.Kadry;
using Soneta.Core;
using Soneta.CRM;
using Soneta.Workflow;
using Soneta.Deklaracje;
using dorbenor.kwestionariusze.core.Model;

using Soneta.Business;
using Soneta.Business.Db;

using dorbenor.kwestionariusze.Model;

[assembly: Soneta.Business.AssemblyApp(
    typeof(KwestionariuszModuleModule), Info="", Revision="$Id$", Browsable=true)]

namespace dorbenor.kwestionariusze.Model
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("Soneta.CodeGenerators", "4")]
  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {

    static Soneta.Business.App.ModuleInfo moduleInfo = null;
    Soneta.Kadry.KadryModule moduleKadry = null;
    Soneta.Core.CoreModule moduleCore = null;
    Soneta.CRM.CRMModule moduleCRM = null;
    Soneta.Workflow.WorkflowModule moduleWorkflow = null;
    Soneta.Deklaracje.DeklaracjeModule moduleDeklaracje = null;
    KwestionariuszModuleModule moduleKwestionariuszModule = null;
    KwestionariuszCoreModule moduleKwestionariuszCore = null;
    Soneta.Business.Db.BusinessModule moduleBusiness = null;
    
    #region Constructors registered by CodeGenerator
    private KwestionariuszModuleModule(Soneta.Business.Session session)
       : base(session)
    { }

    public static new KwestionariuszModuleModule GetInstance(Soneta.Business.ISessionable session)
    {
      return (KwestionariuszModuleModule)((session != null) ? session.Session?.Modules[moduleInfo] : null);
    }
    #endregion
    
    #region Modules registered by CodeGenerator
    [System.ComponentModel.Browsable(false)]
    public Soneta.Kadry.KadryModule Kadry
    {
      get
      {
        if(this.moduleKadry == null)
          this.moduleKadry = Soneta.Kadry.KadryModule.GetInstance(this.Session);
        return this.moduleKadry;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Soneta.Core.CoreModule Core
    {
      get
      {
        if(this.moduleCore == null)
          this.moduleCore = Soneta.Core.CoreModule.GetInstance(this.Session);
        return this.moduleCore;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Soneta.CRM.CRMModule CRM
    {
      get
      {
        if(this.moduleCRM == null)
          this.moduleCRM = Soneta.CRM.CRMModule.GetInstance(this.Session);
        return this.moduleCRM;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Soneta.Workflow.WorkflowModule Workflow
    {
      get
      {
        if(this.moduleWorkflow == null)
          this.moduleWorkflow = Soneta.Workflow.WorkflowModule.GetInstance(this.Session);
        return this.moduleWorkflow;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Soneta.Deklaracje.DeklaracjeModule Deklaracje
    {
      get
      {
        if(this.moduleDeklaracje == null)
          this.moduleDeklaracje = Soneta.Deklaracje.DeklaracjeModule.GetInstance(this.Session);
        return this.moduleDeklaracje;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public KwestionariuszModuleModule KwestionariuszModule
    {
      get
      {
        if(this.moduleKwestionariuszModule == null)
          this.moduleKwestionariuszModule = GetInstance(this.Session);
        return this.moduleKwestionariuszModule;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public KwestionariuszCoreModule KwestionariuszCore
    {
      get
      {
        if(this.moduleKwestionariuszCore == null)
          this.moduleKwestionariuszCore = KwestionariuszCoreModule.GetInstance(this.Session);
        return this.moduleKwestionariuszCore;
      }
    }
    
    [System.ComponentModel.Browsable(false)]
    public Soneta.Business.Db.BusinessModule Business
    {
      get
      {
        if(this.moduleBusiness == null)
          this.moduleBusiness = Soneta.Business.Db.BusinessModule.GetInstance(this.Session);
        return this.moduleBusiness;
      }
    }
    #endregion
    
    #region TableInfo fields registered by CodeGenerator
    public static readonly Soneta.Business.App.TableInfo ZmianyDanychTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychUS;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZmianaDanychNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo ZmianyRachunkuTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZmianaRachunkuNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo ZgloszeniaRodzTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZgloszenieRodzinyNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo OswiadczeniaZlecTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecPracownik;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecUS;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczenieZlecNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo DeklaracjeOpiekiTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiPracownik;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoDeklaracjaOpiekiNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo LuxMedsRodzinaTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaPracownik;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedRodzinaNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo LuxMedsTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedPracownik;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoLuxMedNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo ZaswiadczeniaTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczeniePracownik;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczeniePrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo KosztyPrzychodTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodPracownik;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoKosztPrzychodNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo TypRozliczeniaTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczeniePracownik;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczeniePrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoTypRozliczenieNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo ZaswiadczeniaZatTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczenieZatNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo ZaswiadZatPrzyTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZaswiadczZatPrzyNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo WyrejestrRodzTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyPracownik;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyCzlonek1;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyCzlonek2;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyCzlonek3;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyCzlonek4;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyCzlonek5;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoWyrejestrRodzinyNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo OswiadPrzychodTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodPracownik;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczePrzychodNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo OswiadczPIT2TableInfo;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2Definicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2Pracownik;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2WFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2PrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2WgNumer;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2WgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2WgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2WgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2NumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoOswiadczeniePIT2NumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo NowyRachTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekPracownik;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoNowyRachunekNumerWgNumeruDokumentu;
    
    public static readonly Soneta.Business.App.TableInfo UprawnieRodzTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzPracownik;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoUprawnieniaRodzNumerWgNumeruDokumentu;

    public static readonly Soneta.Business.App.TableInfo NowyPracTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikPracownik;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikUS;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoNowyPracownikNumerWgNumeruDokumentu;

    public static readonly Soneta.Business.App.TableInfo ZgodyWysylkiDeklTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklPracownik;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklWFWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklWgNumer;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklWgPracownikWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklWgPracownikDefinicja;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklWgPracownikDefinicjaWfWorkflow;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklNumerWgSymboluDokumentu;
    static Soneta.Business.App.KeyInfo keyInfoZgodaWysylkiDeklNumerWgNumeruDokumentu;

    public static readonly Soneta.Business.App.TableInfo SentDeklaracjeTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoSentDeklaracjaDeklaracja;
    static Soneta.Business.App.KeyInfo keyInfoSentDeklaracjaPracownik;
    static Soneta.Business.App.KeyInfo keyInfoSentDeklaracjaWgData;
    static Soneta.Business.App.KeyInfo keyInfoSentDeklaracjaWgPracownika;

    public static readonly Soneta.Business.App.TableInfo SentTextDeklaTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoSentTextDeklarSentDeklaracja;
    static Soneta.Business.App.KeyInfo keyInfoSentTextDeklarWgData;
    #endregion

    #region SubRowInfo fields registered by CodeGenerator

    public static readonly Soneta.Business.App.SubRowInfo ObywatelstwoQuestRowInfo;

    #endregion
    
    #region Tables registered by CodeGenerator
    public ZmianyDanych ZmianyDanych
    {
      get
      {
        return ((ZmianyDanych)(this.Session.Tables[ZmianyDanychTableInfo]));
      }
    }
    
    public ZmianyRachunku ZmianyRachunku
    {
      get
      {
        return ((ZmianyRachunku)(this.Session.Tables[ZmianyRachunkuTableInfo]));
      }
    }
    
    public ZgloszeniaRodz ZgloszeniaRodz
    {
      get
      {
        return ((ZgloszeniaRodz)(this.Session.Tables[ZgloszeniaRodzTableInfo]));
      }
    }
    
    public OswiadczeniaZlec OswiadczeniaZlec
    {
      get
      {
        return ((OswiadczeniaZlec)(this.Session.Tables[OswiadczeniaZlecTableInfo]));
      }
    }
    
    public DeklaracjeOpieki DeklaracjeOpieki
    {
      get
      {
        return ((DeklaracjeOpieki)(this.Session.Tables[DeklaracjeOpiekiTableInfo]));
      }
    }
    
    public LuxMedsRodzina LuxMedsRodzina
    {
      get
      {
        return ((LuxMedsRodzina)(this.Session.Tables[LuxMedsRodzinaTableInfo]));
      }
    }
    
    public LuxMeds LuxMeds
    {
      get
      {
        return ((LuxMeds)(this.Session.Tables[LuxMedsTableInfo]));
      }
    }
    
    public Zaswiadczenia Zaswiadczenia
    {
      get
      {
        return ((Zaswiadczenia)(this.Session.Tables[ZaswiadczeniaTableInfo]));
      }
    }
    
    public KosztyPrzychod KosztyPrzychod
    {
      get
      {
        return ((KosztyPrzychod)(this.Session.Tables[KosztyPrzychodTableInfo]));
      }
    }
    
    public TypRozliczenia TypRozliczenia
    {
      get
      {
        return ((TypRozliczenia)(this.Session.Tables[TypRozliczeniaTableInfo]));
      }
    }
    
    public ZaswiadczeniaZat ZaswiadczeniaZat
    {
      get
      {
        return ((ZaswiadczeniaZat)(this.Session.Tables[ZaswiadczeniaZatTableInfo]));
      }
    }
    
    public ZaswiadZatPrzy ZaswiadZatPrzy
    {
      get
      {
        return ((ZaswiadZatPrzy)(this.Session.Tables[ZaswiadZatPrzyTableInfo]));
      }
    }
    
    public WyrejestrRodz WyrejestrRodz
    {
      get
      {
        return ((WyrejestrRodz)(this.Session.Tables[WyrejestrRodzTableInfo]));
      }
    }

    public OswiadPrzychod OswiadPrzychod
    {
      get
      {
        return ((OswiadPrzychod)(this.Session.Tables[OswiadPrzychodTableInfo]));
      }
    }

    public OswiadczPIT2 OswiadczPIT2
    {
      get
      {
        return ((OswiadczPIT2)(this.Session.Tables[OswiadczPIT2TableInfo]));
      }
    }

    public NowyRach NowyRach
    {
      get
      {
        return ((NowyRach)(this.Session.Tables[NowyRachTableInfo]));
      }
    }

    public UprawnieRodz UprawnieRodz
    {
      get
      {
        return ((UprawnieRodz)(this.Session.Tables[UprawnieRodzTableInfo]));
      }
    }

    public NowyPrac NowyPrac
    {
      get
      {
        return ((NowyPrac)(this.Session.Tables[NowyPracTableInfo]));
      }
    }

    public ZgodyWysylkiDekl ZgodyWysylkiDekl
    {
      get
      {
        return ((ZgodyWysylkiDekl)(this.Session.Tables[ZgodyWysylkiDeklTableInfo]));
      }
    }

    public SentDeklaracje SentDeklaracje
    {
      get
      {
        return ((SentDeklaracje)(this.Session.Tables[SentDeklaracjeTableInfo]));
      }
    }

    public SentTextDekla SentTextDekla
    {
      get
      {
        return ((SentTextDekla)(this.Session.Tables[SentTextDeklaTableInfo]));
      }
    }
    #endregion

    #region Tables of the KwestionariuszCore module
    public DefKwestionary DefKwestionary
    {
      get
      {
        return this.KwestionariuszCore.DefKwestionary;
      }
    }

    public KwestConfig KwestConfig
    {
      get
      {
        return this.KwestionariuszCore.KwestConfig;
      }
    }

    public PowiadomKwest PowiadomKwest
    {
      get
      {
        return this.KwestionariuszCore.PowiadomKwest;
      }
    }

    public PrzyczynyDef PrzyczynyDef
    {
      get
      {
        return this.KwestionariuszCore.PrzyczynyDef;
      }
    }
    #endregion
  }
}
