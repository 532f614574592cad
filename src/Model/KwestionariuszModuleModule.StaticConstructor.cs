/*
 * Builds, once per process, the static descriptions that register this module's tables with
 * Soneta.Business, each keyed for lookup and linking. The static constructor first stores a
 * factory that creates the module for a session. It then walks through the tables one at a time.
 * For each, it creates a TableInfo from the table, row and record types. Right after that it
 * creates every KeyInfo that points at that TableInfo: relations to other tables, lookup keys, and
 * uniqueness rules on the document number. Last, it registers one sub-row description.
 */
using System.CodeDom.Compiler;
using Soneta.Business;
using dorbenor.kwestionariusze.Model;
using System.Linq.Expressions;


namespace dorbenor.kwestionariusze.Model
{
  public partial class KwestionariuszModuleModule : Soneta.Business.Module
  {
    /// <summary>
    /// C# runs a static constructor once, before the first static member is read or the first
    /// instance is built. So every field assigned here is ready before any other code on the type
    /// can use it. The order of the assignments matters. Each KeyInfo is passed a TableInfo field
    /// that must already hold a value. Until it is assigned, that static field still has its
    /// default null.
    /// </summary>
    static KwestionariuszModuleModule()
    {
      // Stores a factory, not a module. Each call to the lambda with a session builds a new
      // KwestionariuszModuleModule bound to that session. Nothing is created here beyond the
      // delegate and its ModuleInfo wrapper.
      moduleInfo = new Soneta.Business.App.ModuleInfo((session) => new KwestionariuszModuleModule(session));
      // Create takes three type arguments: the table collection type, the row type and the record
      // type. It also takes a short string argument. The object initializer then sets a selector
      // field and the interface list. Among the TableInfos built here, only ZmianyDanych,
      // DeklaracjeOpieki and UprawnieRodz set SelectorFieldName. ZmianyDanych also lists
      // IAdresHost, as several other tables here do.
      ZmianyDanychTableInfo = new Soneta.Business.App.TableInfo.Create<ZmianyDanych, ZmianaDanych, ZmianaDanychRecord>("ZmianaDa")
      {
        SelectorFieldName = "TypZmianyDanych",
        InterfaceNames = new[] {"IAdresHost"},
      };
      // Every questionnaire table gets this shape of KeyInfo: the TableInfo assigned just above,
      // plus a lambda that builds the nested relation class for one table instance. The lambda is
      // stored, not invoked, by this code. This Definicja relation is the only key on each table
      // that also sets CollectionName and SubTableCreator. Its SubTableCreator simply wraps the st
      // and row it is given in a SubTable of the row type.
      keyInfoZmianaDanychDefinicja = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.DefinicjaRelation(table))
      {
        Name = "ZmianaDanych_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZmianaDanych",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZmianaDanych>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // KeyFields end with ID here. For example, three rows pointing at the same Pracownik, with
      // IDs 4, 9 and 12, differ only in the ID part. That keeps each key entry distinct even
      // though the relation itself repeats Pracownik across many rows.
      keyInfoZmianaDanychPracownik = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique is set, and KeyFields is just WFWorkflow, with no trailing ID. Two rows of
      // ZmianyDanych cannot refer to the same WFWorkflow. Every key in this constructor that sets
      // Unique omits ID, and every key without Unique ends with it.
      keyInfoZmianaDanychWFWorkflow = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // Same relation layout as Pracownik, but aimed at PrzyczynaAkt. Many rows may share one
      // PrzyczynaAkt, because the key is not unique and the trailing ID tells them apart.
      keyInfoZmianaDanychPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // The field is named US, but RelationTo is UrzadSkarbowy. The key field name and the target
      // table name differ, so neither can be derived from the other when editing. Only
      // ZmianyDanych, OswiadczeniaZlec and NowyPrac define this US relation.
      keyInfoZmianaDanychUS = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.USRelation(table))
      {
        Name = "Relacja pola US",
        RelationTo = "UrzadSkarbowy",
        KeyFields = new[] {"US", "ID"},
      };
      // PrimaryKey is set on WgNumer, not on any ID-only key. It is still not Unique, and ID is
      // appended. Two rows with the same Numer.Pelny therefore both fit in this key and are
      // ordered by ID. Uniqueness of the full number is enforced by a separate key further down.
      keyInfoZmianaDanychWgNumer = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // A lookup key rather than a relation: it has no RelationTo. With fields Pracownik,
      // WFWorkflow and ID, entries compare by employee first, then by workflow, then by row ID.
      // For example, (P1, W2, 5) comes before (P1, W3, 1).
      keyInfoZmianaDanychWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      // Same idea as the previous key, with Definicja in place of WFWorkflow. Given rows (P1, D2,
      // 7), (P1, D1, 9) and (P1, D1, 3), the field-by-field order is (P1, D1, 3), (P1, D1, 9),
      // (P1, D2, 7).
      keyInfoZmianaDanychWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      // Combines both earlier lookups into four fields. The three Wg keys each begin with
      // Pracownik but differ after it, so each serves a different prefix. Removing one could break
      // code that looks rows up by that exact field combination.
      keyInfoZmianaDanychWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Unique over the pair Numer.Symbol and Numer.Numer, so one table cannot hold two rows with
      // the same symbol and number. For example, symbol A with number 5 can coexist with symbol B
      // and number 5, but not with a second A and 5. Among the keys built here, only this
      // Symbol/Numer key sets ExclusiveGetLock.
      keyInfoZmianaDanychNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // A second uniqueness rule on the number, this time on Numer.Pelny alone. A row must pass
      // both this key and the Symbol/Numer key, so a change to either numbering field is checked
      // against both.
      keyInfoZmianaDanychNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZmianyDanychTableInfo, (table) => new ZmianaDanychTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // The ZmianyRachunku table repeats the ZmianyDanych layout. It has no SelectorFieldName and
      // no US relation. It does keep IAdresHost in InterfaceNames.
      ZmianyRachunkuTableInfo = new Soneta.Business.App.TableInfo.Create<ZmianyRachunku, ZmianaRachunku, ZmianaRachunkuRecord>("ZmianaRa")
      {
        InterfaceNames = new[] {"IAdresHost"},
      };
      // The Name, CollectionName and SubTable row type all use ZmianaRachunku, so the Definicja
      // side of this table is addressed by that collection name. Copying this block for a new
      // table means changing all three together with the table and relation types.
      keyInfoZmianaRachunkuDefinicja = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.DefinicjaRelation(table))
      {
        Name = "ZmianaRachunku_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZmianaRachunku",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZmianaRachunku>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // The Name "Relacja pola Pracownik" is reused verbatim by every table here. The Name string
      // is not unique across tables. Each KeyInfo is told apart by the TableInfo it is built with.
      keyInfoZmianaRachunkuPracownik = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // As in every questionnaire table, WFWorkflow is Unique without ID. Each ZmianaRachunku row
      // links to a different WFWorkflow, or to none, if the relation allows an empty value.
      keyInfoZmianaRachunkuWFWorkflow = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for ZmianyRachunku. Nothing else in this table's block refers to it.
      // Its KeyFields still follow the non-unique pattern of field then ID.
      keyInfoZmianaRachunkuPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key for ZmianyRachunku, with the same two fields as the other tables' WgNumer.
      // Keeping the field list identical across tables lets code that walks any of these tables by
      // number behave the same way.
      keyInfoZmianaRachunkuWgNumer = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Pracownik then WFWorkflow then ID: all rows for one employee sit together, grouped by
      // workflow inside that employee.
      keyInfoZmianaRachunkuWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      // Rows of one employee are grouped by Definicja, which is the same field that the Definicja
      // relation uses. A lookup by employee and definition does not need to scan the relation key.
      keyInfoZmianaRachunkuWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      // A four-field lookup on ZmianyRachunku. The ID at the end again breaks ties between rows
      // with equal employee, definition and workflow.
      keyInfoZmianaRachunkuWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Sets both ExclusiveGetLock and Unique. If the Symbol/Numer pair repeats inside
      // ZmianyRachunku, this key rejects it. The rule does not reach other tables, because the key
      // belongs to this table's TableInfo only.
      keyInfoZmianaRachunkuNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Unique on Numer.Pelny for ZmianyRachunku. The same string can still appear in Numer.Pelny
      // of a different table, since each key is scoped to one TableInfo.
      keyInfoZmianaRachunkuNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZmianyRachunkuTableInfo, (table) => new ZmianaRachunkuTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // ZgloszeniaRodz is built from ZgloszeniaRodz, ZgloszenieRodziny and
      // ZgloszenieRodzinyRecord. Note the plural table type and the singular row type. The key
      // lambdas and SubTable below use the row-side names such as ZgloszenieRodzinyTable.
      ZgloszeniaRodzTableInfo = new Soneta.Business.App.TableInfo.Create<ZgloszeniaRodz, ZgloszenieRodziny, ZgloszenieRodzinyRecord>("Zgloszen")
      {
        InterfaceNames = new[] {"IAdresHost"},
      };
      // CollectionName is ZgloszenieRodziny, while the table type is ZgloszeniaRodz. The
      // collection takes the row type's name, not the table type's.
      keyInfoZgloszenieRodzinyDefinicja = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.DefinicjaRelation(table))
      {
        Name = "ZgloszenieRodziny_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZgloszenieRodziny",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZgloszenieRodziny>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Links each ZgloszenieRodziny row to a Pracownik. Many rows may share one employee, since
      // only the WFWorkflow, Symbol/Numer and Numer.Pelny keys here are Unique.
      keyInfoZgloszenieRodzinyPracownik = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // At most one ZgloszenieRodziny row per WFWorkflow, enforced by Unique on a single field.
      keyInfoZgloszenieRodzinyWFWorkflow = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for ZgloszeniaRodz, with PrzyczynaAkt then ID as its fields.
      keyInfoZgloszenieRodzinyPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // WgNumer is the primary key of ZgloszeniaRodz. Because ID follows Numer.Pelny, rows are
      // ordered by full number, and rows with an equal number fall back to ID order.
      keyInfoZgloszenieRodzinyWgNumer = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Pracownik, WFWorkflow, ID lookup for ZgloszeniaRodz. It matches the same key on every
      // other questionnaire table.
      keyInfoZgloszenieRodzinyWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      // Pracownik, Definicja, ID lookup for ZgloszeniaRodz.
      keyInfoZgloszenieRodzinyWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      // Four-field lookup for ZgloszeniaRodz. Its field order runs from broadest to narrowest:
      // employee, definition, workflow, then row.
      keyInfoZgloszenieRodzinyWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for ZgloszeniaRodz, again the only key of this table with
      // ExclusiveGetLock.
      keyInfoZgloszenieRodzinyNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for ZgloszeniaRodz. A row whose full number collides with an
      // existing one is rejected by this key, even when its symbol and number pair is new.
      keyInfoZgloszenieRodzinyNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZgloszeniaRodzTableInfo, (table) => new ZgloszenieRodzinyTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // OswiadczeniaZlec is created without an object initializer. It gets no SelectorFieldName
      // and no InterfaceNames, unlike the address-bearing tables above.
      OswiadczeniaZlecTableInfo = new Soneta.Business.App.TableInfo.Create<OswiadczeniaZlec, OswiadczenieZlec, OswiadczenieZlecRecord>("Oswiadcz");
      // Definicja relation with collection name OswiadczenieZlec. Its SubTableCreator wraps the
      // given st and row in SubTable<OswiadczenieZlec>.
      keyInfoOswiadczenieZlecDefinicja = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.DefinicjaRelation(table))
      {
        Name = "OswiadczenieZlec_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "OswiadczenieZlec",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<OswiadczenieZlec>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecPracownik = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for OswiadczeniaZlec. No ID is appended, so a second row with
      // the same workflow cannot be added.
      keyInfoOswiadczenieZlecWFWorkflow = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecPrzyczynaAkt = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // OswiadczeniaZlec is one of the three tables with a US relation to UrzadSkarbowy. It comes
      // after PrzyczynaAkt, in the same position as in ZmianyDanych.
      keyInfoOswiadczenieZlecUS = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.USRelation(table))
      {
        Name = "Relacja pola US",
        RelationTo = "UrzadSkarbowy",
        KeyFields = new[] {"US", "ID"},
      };
      // Primary key for OswiadczeniaZlec on Numer.Pelny and ID.
      keyInfoOswiadczenieZlecWgNumer = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-and-workflow lookup for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      // Employee-and-definition lookup for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      // Employee, definition and workflow lookup for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness with ExclusiveGetLock for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for OswiadczeniaZlec.
      keyInfoOswiadczenieZlecNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(OswiadczeniaZlecTableInfo, (table) => new OswiadczenieZlecTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // DeklaracjeOpieki sets SelectorFieldName to TypDeklaracjiOpieki and lists no interfaces. It
      // is the only TableInfo here with a selector but no IAdresHost.
      DeklaracjeOpiekiTableInfo = new Soneta.Business.App.TableInfo.Create<DeklaracjeOpieki, DeklaracjaOpieki, DeklaracjaOpiekiRecord>("Deklarac")
      {
        SelectorFieldName = "TypDeklaracjiOpieki",
      };
      // Definicja relation for DeklaracjeOpieki, collection DeklaracjaOpieki. It is built after
      // the TableInfo, just like every other block.
      keyInfoDeklaracjaOpiekiDefinicja = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.DefinicjaRelation(table))
      {
        Name = "DeklaracjaOpieki_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "DeklaracjaOpieki",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<DeklaracjaOpieki>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for DeklaracjeOpieki.
      keyInfoDeklaracjaOpiekiPracownik = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for DeklaracjeOpieki.
      keyInfoDeklaracjaOpiekiWFWorkflow = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for DeklaracjeOpieki. This table has no US relation, so the WgNumer
      // key follows directly.
      keyInfoDeklaracjaOpiekiPrzyczynaAkt = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for DeklaracjeOpieki.
      keyInfoDeklaracjaOpiekiWgNumer = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Lookup keys for DeklaracjeOpieki follow here, in the same order and with the same field
      // lists as in the earlier tables.
      keyInfoDeklaracjaOpiekiWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoDeklaracjaOpiekiWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoDeklaracjaOpiekiWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer key for DeklaracjeOpieki. It rejects duplicate pairs and sets
      // ExclusiveGetLock.
      keyInfoDeklaracjaOpiekiNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny key for DeklaracjeOpieki.
      keyInfoDeklaracjaOpiekiNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(DeklaracjeOpiekiTableInfo, (table) => new DeklaracjaOpiekiTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // LuxMedsRodzina is built from LuxMedsRodzina, LuxMedRodzina and LuxMedRodzinaRecord, and
      // lists IAdresHost.
      LuxMedsRodzinaTableInfo = new Soneta.Business.App.TableInfo.Create<LuxMedsRodzina, LuxMedRodzina, LuxMedRodzinaRecord>("LuxMedRo")
      {
        InterfaceNames = new[] {"IAdresHost"},
      };
      // The Name and CollectionName here are spelled LuxMedRodzna, while the row type is
      // LuxMedRodzina. The strings are used as written. Any code that looks up this collection by
      // name must use the LuxMedRodzna spelling exactly.
      keyInfoLuxMedRodzinaDefinicja = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.DefinicjaRelation(table))
      {
        Name = "LuxMedRodzna_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "LuxMedRodzna",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<LuxMedRodzina>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for LuxMedsRodzina.
      keyInfoLuxMedRodzinaPracownik = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for LuxMedsRodzina.
      keyInfoLuxMedRodzinaWFWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for LuxMedsRodzina.
      keyInfoLuxMedRodzinaPrzyczynaAkt = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for LuxMedsRodzina.
      keyInfoLuxMedRodzinaWgNumer = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // The three Pracownik-led lookups for LuxMedsRodzina start here. Each ends with ID and has
      // no RelationTo.
      keyInfoLuxMedRodzinaWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoLuxMedRodzinaWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoLuxMedRodzinaWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness with ExclusiveGetLock for LuxMedsRodzina.
      keyInfoLuxMedRodzinaNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for LuxMedsRodzina.
      keyInfoLuxMedRodzinaNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(LuxMedsRodzinaTableInfo, (table) => new LuxMedRodzinaTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // LuxMeds is created with no initializer, so it has no selector and no interfaces. Its key
      // block is otherwise the same ten-key template.
      LuxMedsTableInfo = new Soneta.Business.App.TableInfo.Create<LuxMeds, LuxMed, LuxMedRecord>("LuxMed");
      // Definicja relation for LuxMeds. Its Name, CollectionName and SubTable type all use LuxMed
      // consistently.
      keyInfoLuxMedDefinicja = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.DefinicjaRelation(table))
      {
        Name = "LuxMed_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "LuxMed",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<LuxMed>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for LuxMeds.
      keyInfoLuxMedPracownik = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for LuxMeds.
      keyInfoLuxMedWFWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for LuxMeds.
      keyInfoLuxMedPrzyczynaAkt = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for LuxMeds.
      keyInfoLuxMedWgNumer = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for LuxMeds run through the next three KeyInfo assignments.
      keyInfoLuxMedWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoLuxMedWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoLuxMedWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for LuxMeds.
      keyInfoLuxMedNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for LuxMeds.
      keyInfoLuxMedNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(LuxMedsTableInfo, (table) => new LuxMedTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // Zaswiadczenia is created with the short string Zaswiadc. ZaswiadczeniaZat and
      // ZaswiadZatPrzy below are created with the same string. Each TableInfo is still a separate
      // object, and its keys are attached to it by reference, not by that string.
      ZaswiadczeniaTableInfo = new Soneta.Business.App.TableInfo.Create<Zaswiadczenia, Zaswiadczenie, ZaswiadczenieRecord>("Zaswiadc");
      // Definicja relation for Zaswiadczenie, with collection name Zaswiadczenie.
      keyInfoZaswiadczenieDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.DefinicjaRelation(table))
      {
        Name = "Zaswiadczenie_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "Zaswiadczenie",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<Zaswiadczenie>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for Zaswiadczenia.
      keyInfoZaswiadczeniePracownik = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for Zaswiadczenia.
      keyInfoZaswiadczenieWFWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for Zaswiadczenia.
      keyInfoZaswiadczeniePrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for Zaswiadczenia.
      keyInfoZaswiadczenieWgNumer = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for Zaswiadczenia follow.
      keyInfoZaswiadczenieWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoZaswiadczenieWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoZaswiadczenieWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness with ExclusiveGetLock for Zaswiadczenia.
      keyInfoZaswiadczenieNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for Zaswiadczenia.
      keyInfoZaswiadczenieNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadczeniaTableInfo, (table) => new ZaswiadczenieTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // KosztyPrzychod uses KosztyPrzychod, KosztPrzychod and KosztPrzychodRecord, with no
      // initializer.
      KosztyPrzychodTableInfo = new Soneta.Business.App.TableInfo.Create<KosztyPrzychod, KosztPrzychod, KosztPrzychodRecord>("KosztPrz");
      // Definicja relation for KosztPrzychod. CollectionName matches the row type name.
      keyInfoKosztPrzychodDefinicja = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.DefinicjaRelation(table))
      {
        Name = "KosztPrzychod_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "KosztPrzychod",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<KosztPrzychod>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for KosztyPrzychod.
      keyInfoKosztPrzychodPracownik = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for KosztyPrzychod.
      keyInfoKosztPrzychodWFWorkflow = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for KosztyPrzychod.
      keyInfoKosztPrzychodPrzyczynaAkt = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for KosztyPrzychod.
      keyInfoKosztPrzychodWgNumer = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for KosztyPrzychod.
      keyInfoKosztPrzychodWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoKosztPrzychodWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoKosztPrzychodWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for KosztyPrzychod.
      keyInfoKosztPrzychodNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for KosztyPrzychod.
      keyInfoKosztPrzychodNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(KosztyPrzychodTableInfo, (table) => new KosztPrzychodTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // TypRozliczenia is the table type here, and TypRozliczenie the row type. All key lambdas
      // below use the TypRozliczenieTable nested classes.
      TypRozliczeniaTableInfo = new Soneta.Business.App.TableInfo.Create<TypRozliczenia, TypRozliczenie, TypRozliczenieRecord>("TypRozli");
      // Definicja relation for TypRozliczenie.
      keyInfoTypRozliczenieDefinicja = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.DefinicjaRelation(table))
      {
        Name = "TypRozliczenie_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "TypRozliczenie",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<TypRozliczenie>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for TypRozliczenia.
      keyInfoTypRozliczeniePracownik = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for TypRozliczenia.
      keyInfoTypRozliczenieWFWorkflow = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for TypRozliczenia.
      keyInfoTypRozliczeniePrzyczynaAkt = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for TypRozliczenia.
      keyInfoTypRozliczenieWgNumer = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for TypRozliczenia.
      keyInfoTypRozliczenieWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoTypRozliczenieWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoTypRozliczenieWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for TypRozliczenia.
      keyInfoTypRozliczenieNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for TypRozliczenia.
      keyInfoTypRozliczenieNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(TypRozliczeniaTableInfo, (table) => new TypRozliczenieTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // ZaswiadczeniaZat reuses the Zaswiadc string but has its own table, row and record types.
      // It receives its own ten keys below.
      ZaswiadczeniaZatTableInfo = new Soneta.Business.App.TableInfo.Create<ZaswiadczeniaZat, ZaswiadczenieZat, ZaswiadczenieZatRecord>("Zaswiadc");
      // Definicja relation for ZaswiadczenieZat, collection ZaswiadczenieZat.
      keyInfoZaswiadczenieZatDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.DefinicjaRelation(table))
      {
        Name = "ZaswiadczenieZat_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZaswiadczenieZat",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZaswiadczenieZat>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatPracownik = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatWFWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatWgNumer = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoZaswiadczenieZatWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoZaswiadczenieZatWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for ZaswiadczeniaZat.
      keyInfoZaswiadczenieZatNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadczeniaZatTableInfo, (table) => new ZaswiadczenieZatTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // ZaswiadZatPrzy has the row type ZaswiadczZatPrzy. It is the third table created with the
      // Zaswiadc string.
      ZaswiadZatPrzyTableInfo = new Soneta.Business.App.TableInfo.Create<ZaswiadZatPrzy, ZaswiadczZatPrzy, ZaswiadczZatPrzyRecord>("Zaswiadc");
      // The Name and CollectionName use ZaswiadczenieZatP, which matches neither the table type
      // nor the row type. Lookups by collection name must use this exact string, while the
      // SubTable is typed on ZaswiadczZatPrzy.
      keyInfoZaswiadczZatPrzyDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.DefinicjaRelation(table))
      {
        Name = "ZaswiadczenieZatP_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZaswiadczenieZatP",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZaswiadczZatPrzy>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyPracownik = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyWFWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyWgNumer = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoZaswiadczZatPrzyWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoZaswiadczZatPrzyWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for ZaswiadZatPrzy.
      keyInfoZaswiadczZatPrzyNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZaswiadZatPrzyTableInfo, (table) => new ZaswiadczZatPrzyTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // WyrejestrRodz is the only table here with relations to CzlonekRodziny. They come as five
      // separate fields, Czlonek1 to Czlonek5, after its PrzyczynaAkt relation.
      WyrejestrRodzTableInfo = new Soneta.Business.App.TableInfo.Create<WyrejestrRodz, WyrejestrRodziny, WyrejestrRodzinyRecord>("Wyrejest");
      // Definicja relation for WyrejestrRodziny.
      keyInfoWyrejestrRodzinyDefinicja = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.DefinicjaRelation(table))
      {
        Name = "WyrejestrRodziny_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "WyrejestrRodziny",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<WyrejestrRodziny>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for WyrejestrRodz.
      keyInfoWyrejestrRodzinyPracownik = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for WyrejestrRodz.
      keyInfoWyrejestrRodzinyWFWorkflow = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for WyrejestrRodz.
      keyInfoWyrejestrRodzinyPrzyczynaAkt = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // The first of five relations to CzlonekRodziny. Each uses its own field with ID appended,
      // and none is Unique. One family member may therefore appear in the same slot on many rows,
      // and in different slots on the same row.
      keyInfoWyrejestrRodzinyCzlonek1 = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.Czlonek1Relation(table))
      {
        Name = "Relacja pola Czlonek1",
        RelationTo = "CzlonekRodziny",
        KeyFields = new[] {"Czlonek1", "ID"},
      };
      // Second CzlonekRodziny slot. It has its own nested relation class, Czlonek2Relation, so
      // adding or removing a slot needs a matching class as well as this KeyInfo.
      keyInfoWyrejestrRodzinyCzlonek2 = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.Czlonek2Relation(table))
      {
        Name = "Relacja pola Czlonek2",
        RelationTo = "CzlonekRodziny",
        KeyFields = new[] {"Czlonek2", "ID"},
      };
      // Third CzlonekRodziny slot, keyed on Czlonek3 and ID.
      keyInfoWyrejestrRodzinyCzlonek3 = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.Czlonek3Relation(table))
      {
        Name = "Relacja pola Czlonek3",
        RelationTo = "CzlonekRodziny",
        KeyFields = new[] {"Czlonek3", "ID"},
      };
      // Fourth CzlonekRodziny slot, keyed on Czlonek4 and ID.
      keyInfoWyrejestrRodzinyCzlonek4 = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.Czlonek4Relation(table))
      {
        Name = "Relacja pola Czlonek4",
        RelationTo = "CzlonekRodziny",
        KeyFields = new[] {"Czlonek4", "ID"},
      };
      // Fifth and last CzlonekRodziny slot. The template keys for WyrejestrRodz resume after it.
      keyInfoWyrejestrRodzinyCzlonek5 = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.Czlonek5Relation(table))
      {
        Name = "Relacja pola Czlonek5",
        RelationTo = "CzlonekRodziny",
        KeyFields = new[] {"Czlonek5", "ID"},
      };
      // Primary key WgNumer for WyrejestrRodz.
      keyInfoWyrejestrRodzinyWgNumer = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for WyrejestrRodz.
      keyInfoWyrejestrRodzinyWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoWyrejestrRodzinyWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoWyrejestrRodzinyWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for WyrejestrRodz.
      keyInfoWyrejestrRodzinyNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for WyrejestrRodz.
      keyInfoWyrejestrRodzinyNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(WyrejestrRodzTableInfo, (table) => new WyrejestrRodzinyTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // OswiadPrzychod is the second table created with the Oswiadcz string, after
      // OswiadczeniaZlec. OswiadczPIT2 below uses it too. Its row type is OswiadczePrzychod.
      OswiadPrzychodTableInfo = new Soneta.Business.App.TableInfo.Create<OswiadPrzychod, OswiadczePrzychod, OswiadczePrzychodRecord>("Oswiadcz");
      // Definicja relation for OswiadczePrzychod.
      keyInfoOswiadczePrzychodDefinicja = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.DefinicjaRelation(table))
      {
        Name = "OswiadczePrzychod_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "OswiadczePrzychod",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<OswiadczePrzychod>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for OswiadPrzychod.
      keyInfoOswiadczePrzychodPracownik = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for OswiadPrzychod.
      keyInfoOswiadczePrzychodWFWorkflow = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for OswiadPrzychod.
      keyInfoOswiadczePrzychodPrzyczynaAkt = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for OswiadPrzychod.
      keyInfoOswiadczePrzychodWgNumer = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for OswiadPrzychod.
      keyInfoOswiadczePrzychodWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoOswiadczePrzychodWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoOswiadczePrzychodWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for OswiadPrzychod.
      keyInfoOswiadczePrzychodNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for OswiadPrzychod.
      keyInfoOswiadczePrzychodNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(OswiadPrzychodTableInfo, (table) => new OswiadczePrzychodTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // OswiadczPIT2 uses the row type OswiadczeniePIT2 and gets the standard ten keys.
      OswiadczPIT2TableInfo = new Soneta.Business.App.TableInfo.Create<OswiadczPIT2, OswiadczeniePIT2, OswiadczeniePIT2Record>("Oswiadcz");
      // Definicja relation for OswiadczeniePIT2.
      keyInfoOswiadczeniePIT2Definicja = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.DefinicjaRelation(table))
      {
        Name = "OswiadczeniePIT2_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "OswiadczeniePIT2",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<OswiadczeniePIT2>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for OswiadczPIT2.
      keyInfoOswiadczeniePIT2Pracownik = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for OswiadczPIT2.
      keyInfoOswiadczeniePIT2WFWorkflow = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for OswiadczPIT2.
      keyInfoOswiadczeniePIT2PrzyczynaAkt = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for OswiadczPIT2.
      keyInfoOswiadczeniePIT2WgNumer = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for OswiadczPIT2.
      keyInfoOswiadczeniePIT2WgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoOswiadczeniePIT2WgPracownikDefinicja = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoOswiadczeniePIT2WgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for OswiadczPIT2.
      keyInfoOswiadczeniePIT2NumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for OswiadczPIT2.
      keyInfoOswiadczeniePIT2NumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(OswiadczPIT2TableInfo, (table) => new OswiadczeniePIT2Table.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // NowyRach lists IAdresHost, like the other address-bearing tables, and has no selector.
      NowyRachTableInfo = new Soneta.Business.App.TableInfo.Create<NowyRach, NowyRachunek, NowyRachunekRecord>("NowyRach")
      {
        InterfaceNames = new[] {"IAdresHost"},
      };
      // Definicja relation for NowyRachunek.
      keyInfoNowyRachunekDefinicja = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.DefinicjaRelation(table))
      {
        Name = "NowyRachunek_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "NowyRachunek",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<NowyRachunek>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for NowyRach.
      keyInfoNowyRachunekPracownik = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for NowyRach.
      keyInfoNowyRachunekWFWorkflow = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for NowyRach.
      keyInfoNowyRachunekPrzyczynaAkt = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for NowyRach.
      keyInfoNowyRachunekWgNumer = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for NowyRach.
      keyInfoNowyRachunekWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoNowyRachunekWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoNowyRachunekWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for NowyRach.
      keyInfoNowyRachunekNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for NowyRach.
      keyInfoNowyRachunekNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(NowyRachTableInfo, (table) => new NowyRachunekTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // UprawnieRodz sets both SelectorFieldName, TypUprawnieniaRodz, and IAdresHost. ZmianyDanych
      // is the only other table here that sets both.
      UprawnieRodzTableInfo = new Soneta.Business.App.TableInfo.Create<UprawnieRodz, UprawnieniaRodz, UprawnieniaRodzRecord>("Uprawnie")
      {
        SelectorFieldName = "TypUprawnieniaRodz",
        InterfaceNames = new[] {"IAdresHost"},
      };
      // Definicja relation for UprawnieniaRodz.
      keyInfoUprawnieniaRodzDefinicja = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.DefinicjaRelation(table))
      {
        Name = "UprawnieniaRodz_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "UprawnieniaRodz",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<UprawnieniaRodz>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for UprawnieRodz.
      keyInfoUprawnieniaRodzPracownik = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for UprawnieRodz.
      keyInfoUprawnieniaRodzWFWorkflow = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for UprawnieRodz.
      keyInfoUprawnieniaRodzPrzyczynaAkt = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for UprawnieRodz.
      keyInfoUprawnieniaRodzWgNumer = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for UprawnieRodz.
      keyInfoUprawnieniaRodzWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoUprawnieniaRodzWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoUprawnieniaRodzWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for UprawnieRodz.
      keyInfoUprawnieniaRodzNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for UprawnieRodz.
      keyInfoUprawnieniaRodzNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(UprawnieRodzTableInfo, (table) => new UprawnieniaRodzTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // NowyPrac lists IAdresHost and is the last of the three tables with a US relation.
      NowyPracTableInfo = new Soneta.Business.App.TableInfo.Create<NowyPrac, NowyPracownik, NowyPracownikRecord>("NowyPrac")
      {
        InterfaceNames = new[] {"IAdresHost"},
      };
      // Definicja relation for NowyPracownik.
      keyInfoNowyPracownikDefinicja = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.DefinicjaRelation(table))
      {
        Name = "NowyPracownik_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "NowyPracownik",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<NowyPracownik>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // The Pracownik relation also applies to NowyPrac. Its rows carry a Pracownik field like
      // every other questionnaire table.
      keyInfoNowyPracownikPracownik = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for NowyPrac.
      keyInfoNowyPracownikWFWorkflow = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for NowyPrac.
      keyInfoNowyPracownikPrzyczynaAkt = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // US relation to UrzadSkarbowy for NowyPrac. It follows the same KeyFields shape as in
      // ZmianyDanych and OswiadczeniaZlec.
      keyInfoNowyPracownikUS = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.USRelation(table))
      {
        Name = "Relacja pola US",
        RelationTo = "UrzadSkarbowy",
        KeyFields = new[] {"US", "ID"},
      };
      // Primary key WgNumer for NowyPrac.
      keyInfoNowyPracownikWgNumer = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for NowyPrac.
      keyInfoNowyPracownikWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoNowyPracownikWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoNowyPracownikWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for NowyPrac.
      keyInfoNowyPracownikNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for NowyPrac.
      keyInfoNowyPracownikNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(NowyPracTableInfo, (table) => new NowyPracownikTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // ZgodyWysylkiDekl is the last table built on the questionnaire template. The two Sent
      // tables after it use a different, smaller key set.
      ZgodyWysylkiDeklTableInfo = new Soneta.Business.App.TableInfo.Create<ZgodyWysylkiDekl, ZgodaWysylkiDekl, ZgodaWysylkiDeklRecord>("ZgodaWys");
      // Definicja relation for ZgodaWysylkiDekl.
      keyInfoZgodaWysylkiDeklDefinicja = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.DefinicjaRelation(table))
      {
        Name = "ZgodaWysylkiDekl_DefKwestionariusza",
        RelationTo = "DefKwestionariusza",
        CollectionName = "ZgodaWysylkiDekl",
        SubTableCreator = (st, row) => new Soneta.Business.SubTable<ZgodaWysylkiDekl>(st, row),
        KeyFields = new[] {"Definicja", "ID"},
      };
      // Pracownik relation for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklPracownik = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Unique WFWorkflow relation for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklWFWorkflow = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.WFWorkflowRelation(table))
      {
        Name = "Relacja pola WFWorkflow",
        RelationTo = "WFWorkflow",
        Unique = true,
        KeyFields = new[] {"WFWorkflow"},
      };
      // PrzyczynaAkt relation for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklPrzyczynaAkt = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.PrzyczynaAktRelation(table))
      {
        Name = "Relacja pola PrzyczynaAkt",
        RelationTo = "PrzyczynaAkt",
        KeyFields = new[] {"PrzyczynaAkt", "ID"},
      };
      // Primary key WgNumer for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklWgNumer = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.WgNumerKey(table))
      {
        Name = "WgNumer",
        PrimaryKey = true,
        KeyFields = new[] {"Numer.Pelny", "ID"},
      };
      // Employee-led lookups for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklWgPracownikWfWorkflow = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.WgPracownikWfWorkflowKey(table))
      {
        Name = "WgPracownikWfWorkflow",
        KeyFields = new[] {"Pracownik", "WFWorkflow", "ID"},
      };
      keyInfoZgodaWysylkiDeklWgPracownikDefinicja = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.WgPracownikDefinicjaKey(table))
      {
        Name = "WgPracownikDefinicja",
        KeyFields = new[] {"Pracownik", "Definicja", "ID"},
      };
      keyInfoZgodaWysylkiDeklWgPracownikDefinicjaWfWorkflow = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.WgPracownikDefinicjaWfWorkflowKey(table))
      {
        Name = "WgPracownikDefinicjaWfWorkflow",
        KeyFields = new[] {"Pracownik", "Definicja", "WFWorkflow", "ID"},
      };
      // Symbol/Numer uniqueness for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklNumerWgSymboluDokumentu = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.NumerWgSymboluDokumentuKey(table))
      {
        Name = "Numer.WgSymboluDokumentu",
        ExclusiveGetLock = true,
        Unique = true,
        KeyFields = new[] {"Numer.Symbol", "Numer.Numer"},
      };
      // Numer.Pelny uniqueness for ZgodyWysylkiDekl.
      keyInfoZgodaWysylkiDeklNumerWgNumeruDokumentu = new Soneta.Business.App.KeyInfo(ZgodyWysylkiDeklTableInfo, (table) => new ZgodaWysylkiDeklTable.NumerWgNumeruDokumentuKey(table))
      {
        Name = "Numer.WgNumeruDokumentu",
        Unique = true,
        KeyFields = new[] {"Numer.Pelny"},
      };
      // SentDeklaracje has no Definicja, WFWorkflow or number keys. Its four keys are built on
      // Deklaracja, Pracownik and Data instead.
      SentDeklaracjeTableInfo = new Soneta.Business.App.TableInfo.Create<SentDeklaracje, SentDeklaracja, SentDeklaracjaRecord>("SentDekl");
      // Here the primary key is a relation, not a number key. Rows are keyed by the Deklaracja
      // they point to, then by ID. Several rows may reference one Deklaracja, since Unique is not
      // set.
      keyInfoSentDeklaracjaDeklaracja = new Soneta.Business.App.KeyInfo(SentDeklaracjeTableInfo, (table) => new SentDeklaracjaTable.DeklaracjaRelation(table))
      {
        Name = "Relacja pola Deklaracja",
        RelationTo = "Deklaracja",
        PrimaryKey = true,
        KeyFields = new[] {"Deklaracja", "ID"},
      };
      // Pracownik relation for SentDeklaracje, with the usual field-then-ID layout.
      keyInfoSentDeklaracjaPracownik = new Soneta.Business.App.KeyInfo(SentDeklaracjeTableInfo, (table) => new SentDeklaracjaTable.PracownikRelation(table))
      {
        Name = "Relacja pola Pracownik",
        RelationTo = "Pracownik",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // Lookup by Data then ID. For example, two rows dated the same day with IDs 3 and 8 come out
      // as 3 then 8.
      keyInfoSentDeklaracjaWgData = new Soneta.Business.App.KeyInfo(SentDeklaracjeTableInfo, (table) => new SentDeklaracjaTable.WgDataKey(table))
      {
        Name = "WgData",
        KeyFields = new[] {"Data", "ID"},
      };
      // WgPracownika has the same KeyFields as the Pracownik relation just above. It differs in
      // having no RelationTo, and it is built from WgPracownikaKey rather than PracownikRelation.
      keyInfoSentDeklaracjaWgPracownika = new Soneta.Business.App.KeyInfo(SentDeklaracjeTableInfo, (table) => new SentDeklaracjaTable.WgPracownikaKey(table))
      {
        Name = "WgPracownika",
        KeyFields = new[] {"Pracownik", "ID"},
      };
      // SentTextDekla hangs off SentDeklaracja. It must be built after SentDeklaracjeTableInfo
      // only if its keys refer to that field, and they do not. The relation below names
      // SentDeklaracja by string.
      SentTextDeklaTableInfo = new Soneta.Business.App.TableInfo.Create<SentTextDekla, SentTextDeklar, SentTextDeklarRecord>("SentText");
      // The primary key is again a relation: SentDeklaracja then ID. This links each
      // SentTextDeklar row to a SentDeklaracja row, and several text rows may share one parent.
      keyInfoSentTextDeklarSentDeklaracja = new Soneta.Business.App.KeyInfo(SentTextDeklaTableInfo, (table) => new SentTextDeklarTable.SentDeklaracjaRelation(table))
      {
        Name = "Relacja pola SentDeklaracja",
        RelationTo = "SentDeklaracja",
        PrimaryKey = true,
        KeyFields = new[] {"SentDeklaracja", "ID"},
      };
      // Lookup by Data then ID for SentTextDekla. It is the last KeyInfo built in this
      // constructor.
      keyInfoSentTextDeklarWgData = new Soneta.Business.App.KeyInfo(SentTextDeklaTableInfo, (table) => new SentTextDeklarTable.WgDataKey(table))
      {
        Name = "WgData",
        KeyFields = new[] {"Data", "ID"},
      };
      // The constructor ends with a sub-row description, not a TableInfo. SubRowInfo.Create takes
      // only the row and record types, with no string argument and no keys, so ObywatelstwoQuest
      // has nothing attached to it here.
      ObywatelstwoQuestRowInfo = new Soneta.Business.App.SubRowInfo.Create<ObywatelstwoQuest, ObywatelstwoQuestRecord>();
    }
  }
}
