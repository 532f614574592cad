/*
 * Seeds and describes questionnaire definitions. The table class holds a database initializer that
 * works on databases below version 229: it opens a session and adds each standard definition whose
 * symbol is not yet present. It also attaches default notifications to two of them, adds a private
 * e-mail contact kind to the core module, and saves. The row class supplies the document type, the
 * default numbering pattern set when a row is added, and a role stored as Guid text and exposed as
 * a DefRola. It also offers flags, based on the symbol, that say which optional parts apply to a
 * given definition. DefRola is a plain name-and-Guid pair used for the role list.
 */
using dorbenor.kwestionariusze;
using dorbenor.kwestionariusze.Model;
using dorbenor.kwestionariusze.core.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Business.UI;
using Soneta.Config;
using Soneta.Core;
using Soneta.Types;
using Soneta.CRM;
using Soneta.Kadry;
using Soneta.Deklaracje;
using Soneta.Deklaracje.Ulgi;
using Soneta.Zadania;
using Soneta.Business.Licence;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Table class for questionnaire definitions; its only member is the nested initializer that
    /// seeds the standard rows.
    /// </summary>
    public class DefKwestionary : KwestionariuszCoreModule.DefKwestionariuszaTable
    {
        /// <summary>
        /// Runs during database setup or upgrade through IDatabaseInitializer and receives the
        /// version the database is at.
        /// </summary>
        internal class Initializer229 : IDatabaseInitializer
        {
            void IDatabaseInitializer.Initialize(Login login, int version)
            {
                // Databases already at version 229 or later are skipped. The checks on each symbol
                // below also keep a repeated run from adding duplicate rows.
                if (version >= 229)
                    return;

                using (Session s = login.CreateSession())
                {
                    // All seeding shares this one transaction. Each Commit applies the rows added
                    // so far to the session, and nothing is written to the database until s.Save
                    // after this block is closed.
                    using (ITransaction t = s.Logout(true))
                    {
                        // One module instance gives access to both the definition table and the
                        // notification table for this session.
                        var KwestionariuszModule = KwestionariuszModuleModule.GetInstance(s);

                        // WgSymbol gives null when no definition carries the symbol, so a
                        // definition that already exists under a symbol is left untouched,
                        // whatever its current settings.
                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0001"] == null)
                        {
                            var defKoszty = new DefKwestionariusza();
                            defKoszty.Symbol = "K0001";
                            // Each seeded definition gets a fixed Guid alongside its symbol, so
                            // the row is identified the same way in every database it is added to.
                            defKoszty.Guid = new System.Guid("00000000-0015-0001-0001-000000000000");
                            defKoszty.Nazwa = "Koszty uzyskania przychodu";
                            // Most seeded definitions are visible to Pracownik only; K0004 and
                            // K0019 are the two that use Wszystkich instead.
                            defKoszty.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defKoszty);
                            // Each definition is committed on its own before the next symbol is
                            // looked up.
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0002"] == null)
                        {
                            var defZaswiadczenieo = new DefKwestionariusza();
                            defZaswiadczenieo.Symbol = "K0002";
                            defZaswiadczenieo.Guid = new System.Guid("00000000-0015-0001-0002-000000000000");
                            defZaswiadczenieo.Nazwa = "Zaświadczenie o zarobkach";
                            defZaswiadczenieo.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defZaswiadczenieo);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0003"] == null)
                        {
                            var defZgloszenie = new DefKwestionariusza();
                            defZgloszenie.Symbol = "K0003";
                            defZgloszenie.Guid = new System.Guid("00000000-0015-0001-0003-000000000000");
                            defZgloszenie.Nazwa = "Wniosek o zgłoszenie członka rodziny";
                            defZgloszenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defZgloszenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0004"] == null)
                        {
                            var defWniosek = new DefKwestionariusza();
                            defWniosek.Symbol = "K0004";
                            defWniosek.Guid = new System.Guid("00000000-0015-0001-0004-000000000000");
                            defWniosek.Nazwa = "Wniosek o zmianę rachunku bankowego";
                            // Unlike most of the seeded set, this request is visible to Wszystkich
                            // rather than only to Pracownik.
                            defWniosek.TypyWidocznosci = enums.TypyWidocznosci.Wszystkich;
                            KwestionariuszModule.DefKwestionary.AddRow(defWniosek);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0005"] == null)
                        {
                            var defWniosek = new DefKwestionariusza();
                            defWniosek.Symbol = "K0005";
                            defWniosek.Guid = new System.Guid("00000000-0015-0001-0005-000000000000");
                            defWniosek.Nazwa = "Wniosek o zmianę danych osobowych";
                            defWniosek.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defWniosek);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0006"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0006";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0006-000000000000");
                            defOswiadczenie.Nazwa = "Oświadczenie dla zleceniobiorcy";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();

                            // K0006 also gets a default notification built from the new
                            // definition. The row is added to its table and then set to the
                            // confirmation step, addressed to the employee, and marked
                            // Zablokowana.
                            var pow = new PowiadomienieKwest(defOswiadczenie);
                            KwestionariuszModule.PowiadomKwest.AddRow(pow);
                            pow.Krok = KrokiKwestWorkflow.Potwierdzenie;
                            pow.Operator = OperatorKwestWorkflow.Pracownik;
                            pow.Zablokowana = true;
                            // A second commit stores the notification fields set after the row was
                            // added.
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0007"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0007";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0007-000000000000");
                            defOswiadczenie.Nazwa = "Deklaracja opieka nad dzieckiem";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0010"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0010";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0010-000000000000");
                            defOswiadczenie.Nazwa = "Wspólne rozliczenie z małżonkiem";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0011"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0011";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0011-000000000000");
                            defOswiadczenie.Nazwa = "Zaświadczenie o zatrudnieniu";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0012"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0012";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0012-000000000000");
                            defOswiadczenie.Nazwa = "Wniosek o wyrejestrowanie członka rodziny";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0013"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0013";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0013-000000000000");
                            defOswiadczenie.Nazwa = "Oświadczenie o osiągniętym przychodzie";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0014"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0014";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0014-000000000000");
                            defOswiadczenie.Nazwa = "Oświadczenie PIT-2";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0015"] == null)
                        {
                            var defRachunek = new DefKwestionariusza();
                            defRachunek.Symbol = "K0015";
                            defRachunek.Guid = new System.Guid("00000000-0015-0001-0015-000000000000");
                            defRachunek.Nazwa = "Nowy rachunek bankowy";
                            defRachunek.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defRachunek);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0016"] == null)
                        {
                            var defOswiadczenie = new DefKwestionariusza();
                            defOswiadczenie.Symbol = "K0016";
                            defOswiadczenie.Guid = new System.Guid("00000000-0015-0001-0016-000000000000");
                            defOswiadczenie.Nazwa = "Oświadczenie pracownika będącego rodzicem";
                            defOswiadczenie.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defOswiadczenie);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0017"] == null)
                        {
                            var defWniosek = new DefKwestionariusza();
                            defWniosek.Symbol = "K0017";
                            defWniosek.Guid = new System.Guid("00000000-0015-0001-0017-000000000000");
                            defWniosek.Nazwa = "Nowy pracownik";
                            defWniosek.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defWniosek);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0018"] == null)
                        {
                            var defWniosek = new DefKwestionariusza();
                            defWniosek.Symbol = "K0018";
                            defWniosek.Guid = new System.Guid("00000000-0015-0001-0018-000000000000");
                            defWniosek.Nazwa = "Zaświadczenie o zatrudnieniu (przywilej korzyści)";
                            defWniosek.TypyWidocznosci = enums.TypyWidocznosci.Pracownik;
                            KwestionariuszModule.DefKwestionary.AddRow(defWniosek);
                            t.Commit();
                        }

                        if (KwestionariuszModule.DefKwestionary.WgSymbol["K0019"] == null)
                        {
                            var defWniosek = new DefKwestionariusza();
                            defWniosek.Symbol = "K0019";
                            defWniosek.Guid = new System.Guid("00000000-0015-0001-0019-000000000000");
                            defWniosek.Nazwa = "Zgoda wysylki delaracji na adres prywatny";
                            // K0019 is the only seeded definition with separate Polish and English
                            // tile names, and the only one that turns on
                            // KwestionariuszeBezAkceptacji and CzyMailPracownik.
                            defWniosek.NazwaNaKafluPL = "Zgoda na przesłanie PIT-11/ZUS IMIR na prywatny adres e-mail";
                            defWniosek.NazwaNaKafluEN = "Consent to provide PIT-11/ZUS IMIR to private e-mail address";
                            defWniosek.TypyWidocznosci = enums.TypyWidocznosci.Wszystkich;
                            defWniosek.KwestionariuszeBezAkceptacji = true;
                            defWniosek.CzyMailPracownik = true;
                            KwestionariuszModule.DefKwestionary.AddRow(defWniosek);
                            t.Commit();

                            // Its notification also targets the confirmation step and the
                            // employee. In addition it sets CzyZalacznikPdf and supplies its own
                            // subject and body text.
                            var defOswiadczenie = new PowiadomienieKwest(defWniosek);
                            KwestionariuszModule.PowiadomKwest.AddRow(defOswiadczenie);
                            defOswiadczenie.Krok = KrokiKwestWorkflow.Potwierdzenie;
                            defOswiadczenie.Operator = OperatorKwestWorkflow.Pracownik;
                            defOswiadczenie.CzyZalacznikPdf = true;
                            defOswiadczenie.Temat = "Zgoda na przesłanie PIT-11/ZUS IMIR na prywatny adres e-mail (Consent to provide PIT-11/ZUS IMIR to private e-mail address)";
                            // The body is HTML. The names in braces, such as {Pracownik.Imie} and
                            // {ArtykulZgodaWysylkaMaila}, are stored here as literal placeholder
                            // text.
                            defOswiadczenie.Tresc = "<P>Dear {Pracownik.Imie},</P> " +
                                "<P>This is to confirm that your request has been submitted. Attached you may find details of your consent." +
                                "<BR>There is no further action required from your side." +
                                "<BR>For more details on PIT11/ZUS IMIR distribution please read the following article {ArtykulZgodaWysylkaMaila}.</P>" +
                            "<P>Kind regards,<BR>HR Team</P>";
                            t.Commit();
                        }

                        // The contact kind belongs to the core module rather than the
                        // questionnaire module, so that module is fetched separately for the same
                        // session.
                        var core = CoreModule.GetInstance(s);

                        // The lookup is by exact name, so a contact kind already present under
                        // this name is kept and no second one is added.
                        if (core.RodzajeKontaktow.WgNazwa["Prywatny adres e-mail"] == null)
                        {
                            var kontakt = new RodzajKontaktu();
                            kontakt.Nazwa = "Prywatny adres e-mail";
                            kontakt.Typ = TypRodzajuKontaktu.Mail;
                            core.RodzajeKontaktow.AddRow(kontakt);
                            t.CommitUI();
                        }
                    }
                    // Save runs after the transaction has been disposed and writes everything
                    // committed above to the database in one step.
                    s.Save();
                }
            }
        }
    }

    /// <summary>
    /// Definition row. As IDefinicjaDokumentu it presents every questionnaire as a Kwestionariusz
    /// document whose concrete class is ZmianaDanych.
    /// </summary>
    public class DefKwestionariusza : KwestionariuszCoreModule.DefKwestionariuszaRow, IDefinicjaDokumentu
    {
        /// <summary>Documet type</summary>
        public TypDokumentu Typ
        {
            // Every definition reports the same document type, whatever its symbol.
            get { return Soneta.Core.TypDokumentu.Kwestionariusz; }
        }

        /// <summary>Kind of document</summary>
        public System.Type TypDokumentu
        {
            // All definitions share this one concrete document class.
            get { return typeof(ZmianaDanych); }
        }

        /// <summary>
        /// Holds the last role built or assigned. The getter rebuilds it from Rola on every read,
        /// so a value put here by the setter is replaced on the next read.
        /// </summary>
        private DefRola _rolaKwest;

        public DefRola RolaKwest
        {
            get
            {
                if (!string.IsNullOrEmpty(this.Rola))
                {
                    // Rola holds the role's Guid as text. new Guid throws FormatException if the
                    // text is not a Guid, and the role's name is taken from the matching
                    // configuration node.
                    var cfgNode = this.Session.Get<BusinessModule>().CfgNodes[new Guid(this.Rola)];
                    var role = new DefRola() { RolaGuid = cfgNode.Guid, RolaName = cfgNode.Name };
                    this._rolaKwest = role;
                }
                else
                {
                    // With no stored role, the getter returns a DefRola with a default Guid and an
                    // empty name, so it never returns null.
                    var role = new DefRola() { RolaGuid = new Guid(), RolaName = "" };
                    this._rolaKwest = role;
                }

                return this._rolaKwest;
            }
            set
            {
                // Only the Guid is persisted, into Rola; the assigned RolaName is lost on the next
                // read. Assigning null leaves Rola unchanged.
                this._rolaKwest = value;
                if (this._rolaKwest != null)
                    this.Rola = this._rolaKwest.RolaGuid.ToString();
            }
        }

        /// <summary>
        /// Builds the choices for RolaKwest. It finds the configuration node named Roles whose
        /// parent is named Business, then wraps each of its child nodes as a DefRola carrying the
        /// node's name and Guid. The result is returned as object, but it is a List&lt;DefRola&gt;.
        /// </summary>
        public object GetListRolaKwest()
        {
            RowCondition condition = new FieldCondition.Equal("Name", "Roles");
            condition &= new FieldCondition.Equal("Parent.Name", "Business");
            CfgNode cfgNode1 = this.Session.Get<BusinessModule>().CfgNodes.WgParent[condition].Cast<CfgNode>().FirstOrDefault<CfgNode>();
            List<CfgNode> list = this.Session.Get<BusinessModule>().CfgNodes.WgParent[cfgNode1].ToList<CfgNode>();
            List<DefRola> role = new List<DefRola>();
            foreach (CfgNode cfgNode2 in list)
            {
                var r = new DefRola() { RolaName = cfgNode2.Name, RolaGuid = cfgNode2.Guid };
                role.Add(r);
            }

            return role;
        }

        /// <summary>
        /// Default numbering pattern whose slash-separated parts refer to the definition symbol and
        /// to the year and month of the document date.
        /// </summary>
        public string DomyślnaNumeracja
        {
            get
            {
                return "Definicja.Symbol/Data.Year:4/Data.Month:2/*";
            }
        }

        public MemoText WidoczneCechy
        {
            get
            {
                // No features are listed as visible; every read returns empty text.
                return "";
            }
        }

        protected override void OnAdded()
        {
            // Only a freshly added row gets the default pattern, so the numbering pattern of an
            // existing definition is never overwritten here.
            if (this.State == RowState.Added)
                this.Numeracja.Wzor = this.DomyślnaNumeracja;
        }

        public override string ToString()
        {
            // Example: symbol K0005 with name "Wniosek o zmianę danych osobowych" displays as
            // "K0005 - Wniosek o zmianę danych osobowych".
            return Symbol + " - " + Nazwa;
        }

        public bool CzyMailPracownikReadOnly
        {
            get
            {
                // Inverse of CzyMailPracownik, for use as a read-only condition: true while
                // employee mail is switched off.
                return !this.CzyMailPracownik;
            }
        }

        public bool CzyMailHrReadOnly
        {
            get
            {
                // Inverse of CzyMailHr, used in the same way for the HR mail settings.
                return !this.CzyMailHr;
            }
        }

        /// <summary>
        /// Redeclares the base property only to attach the HTML editor control; reads and writes go
        /// straight to the base row.
        /// </summary>
        [ControlEdit(ControlEditKind.HtmlEditor)]
        public MemoText TrescMailHr
        {
            get
            {
                return base.TrescMailHr;
            }
            set
            {
                base.TrescMailHr = value;
            }
        }

        /// <summary>
        /// Same pass-through as TrescMailHr, for the body of the mail sent to the employee.
        /// </summary>
        [ControlEdit(ControlEditKind.HtmlEditor)]
        public MemoText TrescMailPracownik
        {
            get
            {
                return base.TrescMailPracownik;
            }
            set
            {
                base.TrescMailPracownik = value;
            }
        }

        public bool IsVisibilityAdresZameldowania
        {
            get
            {
                // The symbol comparisons are exact and case-sensitive. Only K0005, K0006 and K0017
                // give true, whatever the definition's other settings.
                return Symbol == "K0005" || Symbol == "K0006" || Symbol == "K0017";
            }
        }

        public bool IsVisibilityWersjaKwestionariuszy
        {
            get
            {
                // True only for K0005, K0007 and K0016, so only these definitions show the version
                // choice.
                return Symbol == "K0005" || Symbol == "K0007" || Symbol == "K0016";
            }
        }

        public bool IsVisibilityStarePowiadomienia
        {
            get {
                // Reads the global configuration on every access. A KwestionaConfig row must
                // exist, because GetKwestionaConfig returns null when the table is empty.
                return !KwestionaConfig.GetKwestionaConfig(this.Session).WylaczStarePowiadomienia;
            }
        }

        public bool IsVisibilityBezAkceptacji
        {
            get
            {
                // True only for K0007 and K0016.
                return Symbol == "K0007" || Symbol == "K0016";
            }
        }
    }

    /// <summary>
    /// Name-and-Guid pair used both for the role returned by RolaKwest and for each entry listed by
    /// GetListRolaKwest.
    /// </summary>
    public class DefRola
    {
        public string RolaName { get; set; }

        public Guid RolaGuid { get; set; }

        public override string ToString()
        {
            // RolaName must not be null here. The getter and the list above always assign it from
            // a configuration node name or an empty string.
            return this.RolaName.ToString();
        }
    }
}
