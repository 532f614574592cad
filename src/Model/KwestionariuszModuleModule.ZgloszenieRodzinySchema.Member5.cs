/*
 * Registers handlers on the static delegate fields of ZgloszenieRodzinySchema that concern the
 * numbered fields ending in 5, as well as row lifecycle and access events. Each Add method
 * combines the given delegate with the existing field through +=, so handlers accumulate in the
 * order they were added. Registering one delegate twice makes it run twice. No matching remove
 * methods are defined here.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.KadryPlace;
using Soneta.Business.App;
using System.Data.SqlTypes;
using Soneta.Core;
using Soneta.Types;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Tools;
using Soneta.Deklaracje;
using Soneta.Administracja;
using Soneta.Zadania;
using Soneta.Razem;
using Soneta.Work;
using dorbenor.kwestionariusze.core;
using Soneta.KadryPlace.OdbiorcyKwestionariuszy;
using Soneta.Kadry.OdbiorcyKwestionariuszy;
using dorbenor.kwestionariusze.core.Model;


namespace dorbenor.kwestionariusze.Model
{
    public partial class KwestionariuszModuleModule
    {
        public static partial class ZgloszenieRodzinySchema
        {
            /// <summary>
            /// BeforeEdit delegates receive the row together with the incoming value of the field's
            /// type, here Date; AfterEdit delegates receive only the row.
            /// </summary>
            public static void AddDataZgloszenia5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, Date> value) { DataZgloszenia5BeforeEdit += value; }
            public static void AddDataZgloszenia5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { DataZgloszenia5AfterEdit += value; }
            public static void AddImie5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, String> value) { Imie5BeforeEdit += value; }
            public static void AddImie5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { Imie5AfterEdit += value; }
            public static void AddNazwisko5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, String> value) { Nazwisko5BeforeEdit += value; }
            public static void AddNazwisko5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { Nazwisko5AfterEdit += value; }
            public static void AddDataUro5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, Date> value) { DataUro5BeforeEdit += value; }
            public static void AddDataUro5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { DataUro5AfterEdit += value; }
            public static void AddPESEL5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, String> value) { PESEL5BeforeEdit += value; }
            public static void AddPESEL5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { PESEL5AfterEdit += value; }
            /// <summary>
            /// Enum-typed fields follow the same pattern; the BeforeEdit value is the
            /// KodRodzajuDokumentu code.
            /// </summary>
            public static void AddInnyTypDok5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, KodRodzajuDokumentu> value) { InnyTypDok5BeforeEdit += value; }
            public static void AddInnyTypDok5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { InnyTypDok5AfterEdit += value; }
            public static void AddNumerInnyDok5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, String> value) { NumerInnyDok5BeforeEdit += value; }
            public static void AddNumerInnyDok5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { NumerInnyDok5AfterEdit += value; }
            public static void AddStPokrewienstwa5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, KodStPokrewienstwa> value) { StPokrewienstwa5BeforeEdit += value; }
            public static void AddStPokrewienstwa5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { StPokrewienstwa5AfterEdit += value; }
            public static void AddStNiepl5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, KodStNiepelnosprawnosci> value) { StNiepl5BeforeEdit += value; }
            public static void AddStNiepl5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { StNiepl5AfterEdit += value; }
            /// <summary>
            /// For the bool field CzlonekWDomu5, the BeforeEdit value is the new flag.
            /// </summary>
            public static void AddCzlonekWDomu5BeforeEdit(RowDelegate<ZgloszenieRodzinyRow, bool> value) { CzlonekWDomu5BeforeEdit += value; }
            public static void AddCzlonekWDomu5AfterEdit(RowDelegate<ZgloszenieRodzinyRow> value) { CzlonekWDomu5AfterEdit += value; }

            /// <summary>
            /// Lifecycle delegates take only the row and cover loading, adding, editing, deleting,
            /// deletion and repacking.
            /// </summary>
            public static void AddOnLoaded(RowDelegate<ZgloszenieRodzinyRow> value) { OnLoaded += value; }
            public static void AddOnAdded(RowDelegate<ZgloszenieRodzinyRow> value) { OnAdded += value; }
            public static void AddOnEditing(RowDelegate<ZgloszenieRodzinyRow> value) { OnEditing += value; }
            public static void AddOnDeleting(RowDelegate<ZgloszenieRodzinyRow> value) { OnDeleting += value; }
            public static void AddOnDeleted(RowDelegate<ZgloszenieRodzinyRow> value) { OnDeleted += value; }
            public static void AddOnRepacked(RowDelegate<ZgloszenieRodzinyRow> value) { OnRepacked += value; }
            /// <summary>
            /// Rights handlers use RowAccessRightsDelegate rather than RowDelegate; the first is
            /// for the row itself and the next for its parents' rights.
            /// </summary>
            public static void AddOnCalcObjectRight(RowAccessRightsDelegate<ZgloszenieRodzinyRow> value) { OnCalcObjectRight += value; }
            public static void AddOnCalcParentsObjectRight(RowAccessRightsDelegate<ZgloszenieRodzinyRow> value) { OnCalcParentsObjectRight += value; }
            /// <summary>
            /// Read-only handlers use RowReadOnlyDelegate and, like the others, are appended to the
            /// existing multicast field.
            /// </summary>
            public static void AddOnCalcReadOnly(RowReadOnlyDelegate<ZgloszenieRodzinyRow> value) { OnCalcReadOnly += value; }
        }
    }
}
