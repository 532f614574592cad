using Soneta.Business;
using Soneta.Business.Db;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
  /// <summary>
  /// The module's own core: questionnaire definitions, update reasons, reasons per definition,
  /// notification settings and the module configuration. The business halves of its rows and
  /// tables live in dorbenor.kwestionariusze.Model (DefKwestionariusza.cs, PrzyczynaAkt.cs, ...).
  /// </summary>
  public partial class KwestionariuszCoreModule : Soneta.Business.Module
  {

    static Soneta.Business.App.ModuleInfo moduleInfo = null;
    Soneta.Business.Db.BusinessModule moduleBusiness = null;

    #region Constructors registered by CodeGenerator
    private KwestionariuszCoreModule(Soneta.Business.Session session)
       : base(session)
    { }

    public static new KwestionariuszCoreModule GetInstance(Soneta.Business.ISessionable session)
    {
      return (KwestionariuszCoreModule)((session != null) ? session.Session?.Modules[moduleInfo] : null);
    }
    #endregion

    #region Modules registered by CodeGenerator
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
    public static readonly Soneta.Business.App.TableInfo DefKwestionaryTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoDefKwestionariuszaWgSymbol;
    static Soneta.Business.App.KeyInfo keyInfoDefKwestionariuszaDefWfWorkflow;

    public static readonly Soneta.Business.App.TableInfo PrzyczynyAktTableInfo;

    public static readonly Soneta.Business.App.TableInfo PrzyczynyDefTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoPrzyczynaDefPrzyczynaAkt;
    static Soneta.Business.App.KeyInfo keyInfoPrzyczynaDefDefinicja;

    public static readonly Soneta.Business.App.TableInfo PowiadomKwestTableInfo;
    static Soneta.Business.App.KeyInfo keyInfoPowiadomienieKwestDefinicja;

    public static readonly Soneta.Business.App.TableInfo KwestConfigTableInfo;
    #endregion

    #region Tables registered by CodeGenerator
    public DefKwestionary DefKwestionary
    {
      get
      {
        return ((DefKwestionary)(this.Session.Tables[DefKwestionaryTableInfo]));
      }
    }

    public PrzyczynyAkt PrzyczynyAkt
    {
      get
      {
        return ((PrzyczynyAkt)(this.Session.Tables[PrzyczynyAktTableInfo]));
      }
    }

    public PrzyczynyDef PrzyczynyDef
    {
      get
      {
        return ((PrzyczynyDef)(this.Session.Tables[PrzyczynyDefTableInfo]));
      }
    }

    public PowiadomKwest PowiadomKwest
    {
      get
      {
        return ((PowiadomKwest)(this.Session.Tables[PowiadomKwestTableInfo]));
      }
    }

    public KwestConfig KwestConfig
    {
      get
      {
        return ((KwestConfig)(this.Session.Tables[KwestConfigTableInfo]));
      }
    }
    #endregion

    /// <summary>
    /// Builds the table and key descriptors once; each TableInfo is assigned before the keys that
    /// take it. The table names are the ones the generated rows of KwestionariuszModuleModule
    /// read their references with (Read_Row("DefKwestionary"), Read_Row("PrzyczynyAkt")).
    /// </summary>
    static KwestionariuszCoreModule()
    {
      moduleInfo = new Soneta.Business.App.ModuleInfo((session) => new KwestionariuszCoreModule(session));
      // Questionnaire definitions.
      DefKwestionaryTableInfo = new Soneta.Business.App.TableInfo.Create<DefKwestionary, DefKwestionariusza, DefKwestionariuszaRecord>("DefKwestionary");
      // Symbols are unique: the seeding looks a definition up by its symbol before adding it.
      keyInfoDefKwestionariuszaWgSymbol = new Soneta.Business.App.KeyInfo(DefKwestionaryTableInfo, (table) => new DefKwestionariuszaTable.WgSymbolKey(table))
      {
        Name = "WgSymbol",
        PrimaryKey = true,
        Unique = true,
        KeyFields = new[] {"Symbol"},
      };
      // The workflow definition a questionnaire definition serves: each form factory finds its
      // definition by the workflow's definition.
      keyInfoDefKwestionariuszaDefWfWorkflow = new Soneta.Business.App.KeyInfo(DefKwestionaryTableInfo, (table) => new DefKwestionariuszaTable.DefWfWorkflowRelation(table))
      {
        Name = "Relacja pola DefWfWorkflow",
        RelationTo = "WFDefinition",
        KeyFields = new[] {"DefWfWorkflow"},
      };
      // Update reasons (dictionary).
      PrzyczynyAktTableInfo = new Soneta.Business.App.TableInfo.Create<PrzyczynyAkt, PrzyczynaAkt, PrzyczynaAktRecord>("PrzyczynyAkt");
      // Reasons allowed per definition; a row belongs to its reason.
      PrzyczynyDefTableInfo = new Soneta.Business.App.TableInfo.Create<PrzyczynyDef, PrzyczynaDef, PrzyczynaDefRecord>("PrzyczynyDef");
      keyInfoPrzyczynaDefPrzyczynaAkt = new Soneta.Business.App.KeyInfo(PrzyczynyDefTableInfo, (table) => new PrzyczynaDefTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        PrimaryKey = true,
        CollectionName = "PrzyczynaDef",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<PrzyczynaDef>(st, row),
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      keyInfoPrzyczynaDefDefinicja = new Soneta.Business.App.KeyInfo(PrzyczynyDefTableInfo, (table) => new PrzyczynaDefTable.DefinicjaRelation(table))
      {
        Name = "PrzyczynaDef_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Notification settings per definition, step and recipient.
      PowiadomKwestTableInfo = new Soneta.Business.App.TableInfo.Create<PowiadomKwest, dorbenor.kwestionariusze.Model.PowiadomienieKwest, PowiadomienieKwestRecord>("PowiadomKwest");
      keyInfoPowiadomienieKwestDefinicja = new Soneta.Business.App.KeyInfo(PowiadomKwestTableInfo, (table) => new PowiadomienieKwestTable.DefinicjaRelation(table))
      {
        Name = "PowiadomienieKwest_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        PrimaryKey = true,
        CollectionName = "PowiadomienieKwest",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<dorbenor.kwestionariusze.Model.PowiadomienieKwest>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Module configuration; only its first row is used.
      KwestConfigTableInfo = new Soneta.Business.App.TableInfo.Create<KwestConfig, KwestionaConfig, KwestionaConfigRecord>("KwestConfig");
    }
  }
}
