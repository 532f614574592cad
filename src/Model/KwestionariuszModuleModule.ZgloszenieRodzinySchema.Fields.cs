/*
 * Keeps process-wide handler slots for ZgloszenieRodzinyRow and lets other code append handlers to
 * them. Each edited value has a pair of static delegate fields: a BeforeEdit slot whose delegate
 * type also carries the value's type, and an AfterEdit slot that carries only the row. Further
 * slots cover row lifecycle steps, access rights and read-only checks. Every public Add method
 * reads one field, merges the new handler into it with System.Delegate.Combine, and writes the
 * result back. Because the fields are static, a handler added once applies to every
 * ZgloszenieRodzinyRow in the process, not to a single row or session.
 */
namespace dorbenor.kwestionariusze.Model {
    
    
    /// <summary>Moduł encji</summary>
    public partial class KwestionariuszModuleModule : Soneta.Business.Module {
        
        
        /// <summary>Statyczna definicja schematu modułu</summary>
        public static partial class ZgloszenieRodzinySchema {
            
            /// <summary>
            /// Like every field here, this starts as null because it is a static reference field
            /// with no initializer. It stays null until AddSymbolBeforeEdit or code in the same
            /// assembly assigns it. The second type argument, System.String, fixes the value type
            /// that every handler in this slot must accept.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> SymbolBeforeEdit;
            
            /// <summary>
            /// Each AfterEdit slot uses the single-argument RowDelegate, so its handlers get the
            /// row but no value. A handler built for SymbolBeforeEdit cannot be stored here,
            /// because the two delegate types differ.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> SymbolAfterEdit;
            
            /// <summary>
            /// Same pattern as the Symbol pair, but the value type is Soneta.Types.Date. Every
            /// Date-valued BeforeEdit slot below has this exact delegate type, so one method with a
            /// matching signature could be added to several of them.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataAfterEdit;
            
            /// <summary>
            /// The value type comes from Soneta.Workflow, so any handler added here has to accept a
            /// WFWorkflow as its second argument.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Workflow.WFWorkflow> WFWorkflowBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> WFWorkflowAfterEdit;
            
            /// <summary>
            /// Carries the new status value as
            /// dorbenor.kwestionariusze.enums.StatusKwestionariusza. Its numeric value is not
            /// limited to the named members of the enum.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> StatusKwestionariuszaBeforeEdit;
            
            /// <summary>
            /// A separate slot from StatusKwestionariuszaBeforeEdit. Combining into one of the two
            /// never changes the other, so code that must run at both points has to be added to
            /// each slot.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StatusKwestionariuszaAfterEdit;
            
            /// <summary>
            /// The value type comes from the project's own core.Model namespace, not from Soneta,
            /// so a handler written against Soneta types alone cannot fill this slot.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> PrzyczynaAktBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PrzyczynaAktAfterEdit;
            
            /// <summary>
            /// Soneta.Business.MemoText is the value type for this slot and for the
            /// HistoriaKomentarzy slot below.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText> KomentarzBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> KomentarzAfterEdit;
            
            /// <summary>
            /// This slot has the same delegate type as KomentarzBeforeEdit but is an independent
            /// field. A handler added to one is never invoked through the other unless it is added
            /// to both.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText> HistoriaKomentarzyBeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> HistoriaKomentarzyAfterEdit;
            
            /// <summary>
            /// From here down to CzlonekWDomu5AfterEdit the fields form five groups, with suffixes
            /// 1 to 5. Each group holds the same ten names, DataZgloszenia, Imie, Nazwisko,
            /// DataUro, PESEL, InnyTypDok, NumerInnyDok, StPokrewienstwa, StNiepl and CzlonekWDomu,
            /// and each name has a Before/After pair with the same value types in every group. A
            /// change to one group's types therefore has to be repeated in the other four to keep
            /// them aligned.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataZgloszenia1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataZgloszenia1AfterEdit;
            
            /// <summary>
            /// Imie and Nazwisko in each group are string slots, like Symbol. The group digit is
            /// the only thing that tells Imie1BeforeEdit apart from Imie2BeforeEdit, so a handler
            /// meant for every group has to be added five times.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Imie1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Imie1AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Nazwisko1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Nazwisko1AfterEdit;
            
            /// <summary>
            /// DataUro1BeforeEdit uses the same Date delegate type as DataZgloszenia1BeforeEdit two
            /// pairs above, so the compiler cannot catch a handler that ends up in the wrong one of
            /// the two.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataUro1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataUro1AfterEdit;
            
            /// <summary>
            /// A string slot. The delegate type puts no limit on the string's length, content or
            /// nullness, so any check on the value has to sit inside the handlers.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> PESEL1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PESEL1AfterEdit;
            
            /// <summary>
            /// The value type is Soneta.Kadry.KodRodzajuDokumentu, and each group's InnyTypDok slot
            /// uses the same type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDok1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> InnyTypDok1AfterEdit;
            
            /// <summary>
            /// A string slot in the same group as InnyTypDok1. The two are separate fields, so no
            /// code in this class links a change of one to the other.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> NumerInnyDok1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> NumerInnyDok1AfterEdit;
            
            /// <summary>
            /// The value type is Soneta.Kadry.KodStPokrewienstwa. Only the StPokrewienstwa slots in
            /// the five groups use this delegate type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> StPokrewienstwa1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StPokrewienstwa1AfterEdit;
            
            /// <summary>
            /// The value type is Soneta.Kadry.KodStNiepelnosprawnosci, which is shared by the
            /// StNiepl slots of all five groups.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNiepl1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StNiepl1AfterEdit;
            
            /// <summary>
            /// This is the only Boolean-valued BeforeEdit in each group, so a handler here gets
            /// just two possible values, true and false.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.Boolean> CzlonekWDomu1BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> CzlonekWDomu1AfterEdit;
            
            /// <summary>
            /// Second group. It repeats the first group's ten pairs with suffix 2 and identical
            /// delegate types.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataZgloszenia2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataZgloszenia2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Imie2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Imie2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Nazwisko2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Nazwisko2AfterEdit;
            
            /// <summary>
            /// Date slot for group 2. Its type matches DataZgloszenia2BeforeEdit and every other
            /// Date slot, so the field name alone decides which handlers run.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataUro2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataUro2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> PESEL2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PESEL2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDok2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> InnyTypDok2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> NumerInnyDok2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> NumerInnyDok2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> StPokrewienstwa2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StPokrewienstwa2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNiepl2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StNiepl2AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.Boolean> CzlonekWDomu2BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> CzlonekWDomu2AfterEdit;
            
            /// <summary>
            /// Third group, suffix 3, with the same ten pairs and types as groups 1 and 2.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataZgloszenia3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataZgloszenia3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Imie3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Imie3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Nazwisko3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Nazwisko3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataUro3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataUro3AfterEdit;
            
            /// <summary>
            /// String slot of group 3. It is distinct from PESEL1, PESEL2, PESEL4 and PESEL5,
            /// though all five have the same type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> PESEL3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PESEL3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDok3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> InnyTypDok3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> NumerInnyDok3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> NumerInnyDok3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> StPokrewienstwa3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StPokrewienstwa3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNiepl3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StNiepl3AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.Boolean> CzlonekWDomu3BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> CzlonekWDomu3AfterEdit;
            
            /// <summary>
            /// Fourth group, suffix 4, with the same layout as the groups above.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataZgloszenia4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataZgloszenia4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Imie4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Imie4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Nazwisko4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Nazwisko4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataUro4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataUro4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> PESEL4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PESEL4AfterEdit;
            
            /// <summary>
            /// KodRodzajuDokumentu slot for group 4, matching InnyTypDok1 through InnyTypDok5 in
            /// type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDok4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> InnyTypDok4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> NumerInnyDok4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> NumerInnyDok4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> StPokrewienstwa4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StPokrewienstwa4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNiepl4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StNiepl4AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.Boolean> CzlonekWDomu4BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> CzlonekWDomu4AfterEdit;
            
            /// <summary>
            /// Fifth and last group, suffix 5. After CzlonekWDomu5AfterEdit the fields switch from
            /// value slots to row-level slots.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataZgloszenia5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataZgloszenia5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Imie5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Imie5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> Nazwisko5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> Nazwisko5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> DataUro5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> DataUro5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> PESEL5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> PESEL5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> InnyTypDok5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> InnyTypDok5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> NumerInnyDok5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> NumerInnyDok5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStPokrewienstwa> StPokrewienstwa5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StPokrewienstwa5AfterEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodStNiepelnosprawnosci> StNiepl5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> StNiepl5AfterEdit;
            
            /// <summary>
            /// Boolean slot of the last group. Together with the four earlier ones, that makes five
            /// CzlonekWDomu BeforeEdit fields, all of the same delegate type.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.Boolean> CzlonekWDomu5BeforeEdit;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> CzlonekWDomu5AfterEdit;
            
            /// <summary>
            /// The lifecycle slots from here to OnRepacked all use the single-argument RowDelegate,
            /// so their handlers get only the row and no edited value. Like the other fields, each
            /// one starts as null.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnLoaded;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnAdded;
            
            /// <summary>
            /// OnEditing has the same delegate type as every AfterEdit slot, so a single method can
            /// be added to both kinds. What each slot means depends only on the field it is stored
            /// in.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnEditing;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnDeleting;
            
            /// <summary>
            /// OnDeleting and OnDeleted are separate fields of the same type. Each step needs its
            /// own handler to be added, since a handler in one slot is never invoked through the
            /// other.
            /// </summary>
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnDeleted;
            
            internal static Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnRepacked;
            
            /// <summary>
            /// RowAccessRightsDelegate is a different delegate type from RowDelegate, so neither
            /// access-rights slot can be merged with any of the slots above. Delegate.Combine only
            /// merges delegates of the same type.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnCalcObjectRight;
            
            /// <summary>
            /// Shares its delegate type with OnCalcObjectRight but is a separate field, so handlers
            /// in the two slots are kept apart.
            /// </summary>
            internal static Soneta.Business.RowAccessRightsDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnCalcParentsObjectRight;
            
            /// <summary>
            /// A third delegate type, RowReadOnlyDelegate, and the only slot of that type in this
            /// class.
            /// </summary>
            internal static Soneta.Business.RowReadOnlyDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> OnCalcReadOnly;
            
            /// <summary>Dodanie metody do delegaty SymbolBeforeEdit</summary>
            public static void AddSymbolBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> value) {
                // Delegate.Combine returns a new multicast delegate made of the old invocation
                // list followed by value, and the result is written back to the static field. If
                // the field is still null, the result is value itself. If value is null, the field
                // keeps its old contents. The cast back to the field's type is needed because
                // Combine returns a plain System.Delegate.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty SymbolAfterEdit</summary>
            public static void AddSymbolAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Worked example: once handlers A and then B have been added, the field holds the
                // list [A, B]. A call through it runs A first and then B. If A throws, the
                // exception propagates and B is not run.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.SymbolAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataBeforeEdit</summary>
            public static void AddDataBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> value) {
                // Adding the same method twice leaves it in the list twice. With A added twice,
                // the list is [A, A], and one call through the field runs A twice.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataAfterEdit</summary>
            public static void AddDataAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // The field is replaced, not changed in place, because a delegate's invocation
                // list cannot be modified. Code that copied the old delegate earlier keeps calling
                // the old list and does not see value.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty WFWorkflowBeforeEdit</summary>
            public static void AddWFWorkflowBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Workflow.WFWorkflow> value) {
                // Both arguments to Combine have the WFWorkflow delegate type, so the merge is
                // type-consistent. Combine itself throws ArgumentException when given two
                // delegates of different types.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Workflow.WFWorkflow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty WFWorkflowAfterEdit</summary>
            public static void AddWFWorkflowAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Only this slot changes. WFWorkflowBeforeEdit is untouched, so a handler that
                // must run at both points needs AddWFWorkflowBeforeEdit as well.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.WFWorkflowAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty StatusKwestionariuszaBeforeEdit</summary>
            public static void AddStatusKwestionariuszaBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza> value) {
                // A handler added here receives the enum value as declared by the delegate type.
                // Passing null for value leaves the current handlers exactly as they were.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.enums.StatusKwestionariusza>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty StatusKwestionariuszaAfterEdit</summary>
            public static void AddStatusKwestionariuszaAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Because the field is internal static, code in this assembly can also assign it
                // directly. That replaces every handler added through this method, whereas the
                // method itself only ever appends.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.StatusKwestionariuszaAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty PrzyczynaAktBeforeEdit</summary>
            public static void AddPrzyczynaAktBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt> value) {
                // Value is appended after whatever is already in PrzyczynaAktBeforeEdit. Example:
                // the list [X] becomes [X, value], and the field then points to the new two-entry
                // delegate.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, dorbenor.kwestionariusze.core.Model.PrzyczynaAkt>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty PrzyczynaAktAfterEdit</summary>
            public static void AddPrzyczynaAktAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // If the field is null and value is null, Combine returns null and the field stays
                // null, so no handler exists for this slot.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PrzyczynaAktAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty KomentarzBeforeEdit</summary>
            public static void AddKomentarzBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText> value) {
                // The registration affects every ZgloszenieRodzinyRow in the process from this
                // point on, since the static field is not tied to any one row.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty KomentarzAfterEdit</summary>
            public static void AddKomentarzAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // The merged delegate has the single-argument row type. Handlers that need the
                // value itself have to be added through AddKomentarzBeforeEdit instead.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.KomentarzAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty HistoriaKomentarzyBeforeEdit</summary>
            public static void AddHistoriaKomentarzyBeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText> value) {
                // Same shape as AddKomentarzBeforeEdit, but it writes a different field. Calling
                // the wrong one of the two compiles without error, because both accept the same
                // MemoText delegate type.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyBeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Business.MemoText>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyBeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty HistoriaKomentarzyAfterEdit</summary>
            public static void AddHistoriaKomentarzyAfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Each call lengthens the invocation list by one, so repeated calls, for example
                // one per module initialisation, keep adding copies of the handler.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyAfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.HistoriaKomentarzyAfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataZgloszenia1BeforeEdit</summary>
            public static void AddDataZgloszenia1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> value) {
                // First of the group-1 registration methods. Registering here affects only
                // DataZgloszenia1BeforeEdit, never the same-named slots of groups 2 to 5.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1BeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataZgloszenia1AfterEdit</summary>
            public static void AddDataZgloszenia1AfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Example: with the field holding [A], calling this with B gives [A, B]. Calling
                // it again with A then gives [A, B, A], and all three run in that order.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1AfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataZgloszenia1AfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty Imie1BeforeEdit</summary>
            public static void AddImie1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> value) {
                // Value must match the string-typed delegate of Imie1BeforeEdit. A method written
                // for the Date or Boolean slots cannot be passed here.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1BeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty Imie1AfterEdit</summary>
            public static void AddImie1AfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Like every Add method in this class, this has no lock around the read and
                // write-back of the static field.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1AfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Imie1AfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty Nazwisko1BeforeEdit</summary>
            public static void AddNazwisko1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> value) {
                // String-valued like Imie1BeforeEdit, but it appends to a separate list, so the
                // order of handlers in one slot has no effect on the other.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1BeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty Nazwisko1AfterEdit</summary>
            public static void AddNazwisko1AfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Value becomes the last entry in Nazwisko1AfterEdit's list. Handlers added
                // earlier to this slot always run before it.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1AfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.Nazwisko1AfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataUro1BeforeEdit</summary>
            public static void AddDataUro1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date> value) {
                // DataUro1BeforeEdit has the same Date delegate type as DataZgloszenia1BeforeEdit,
                // so the same method could be passed to both Add methods and would then run once
                // in each slot.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Types.Date>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1BeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty DataUro1AfterEdit</summary>
            public static void AddDataUro1AfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // Null-safe on both sides. A null field plus value gives value, and the field plus
                // null gives the field unchanged.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1AfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.DataUro1AfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty PESEL1BeforeEdit</summary>
            public static void AddPESEL1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String> value) {
                // Appends a string-typed handler to group 1's PESEL slot. No check on the value is
                // done here, since this method only merges delegates.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, System.String>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1BeforeEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty PESEL1AfterEdit</summary>
            public static void AddPESEL1AfterEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow> value) {
                // After this call, one invocation of PESEL1AfterEdit runs every handler added so
                // far, in the order they were added.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1AfterEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.PESEL1AfterEdit, value)));
            }
            
            /// <summary>Dodanie metody do delegaty InnyTypDok1BeforeEdit</summary>
            public static void AddInnyTypDok1BeforeEdit(Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu> value) {
                // Appends to the KodRodzajuDokumentu slot of group 1. The groups 2 to 5 InnyTypDok
                // slots keep their own lists and do not get this handler.
                dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.InnyTypDok1BeforeEdit = ((Soneta.Business.RowDelegate<dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinyRow, Soneta.Kadry.KodRodzajuDokumentu>)(System.Delegate.Combine(dorbenor.kwestionariusze.Model.KwestionariuszModuleModule.ZgloszenieRodzinySchema.InnyTypDok1BeforeEdit, value)));
            }
        }
    }
}
