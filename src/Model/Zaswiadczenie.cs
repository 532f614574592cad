/*
 * Defines the certificate questionnaire row that a workflow creates through Generuj. Each Akcja
 * method sets StatusKwestionariusza and saves the comment in one edit transaction, and the
 * Walidacja methods hold the checks for each step. It also builds the attachment UI:
 * GetFiltersWorker creates a ZasFilter tied to this row and lays out a command bound to its Go
 * method, plus a hidden file field bound to its Data property, whose updates reach
 * ZasFilter.FieldUpdated.
 */
using System;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Core;
using Soneta.Types;
using Soneta.Kadry;
using Soneta.Commands;

using Soneta.Tools;

using dorbenor.kwestionariusze.Verifier;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;

using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Interface;

namespace dorbenor.kwestionariusze.Model
{
    public class Zaswiadczenie : KwestionariuszModuleModule.ZaswiadczenieRow, IKwestionariusz,
        IKwestionariuszAkceptacja, IKwestionariuszAkceptacjaWalidacja,
        IKwestionariuszAnulowanie, IKwestionariuszAnulowanieWalidacja,
        IKwestionariuszDoAkceptacji, IKwestionariuszDoAkceptacjiWalidacja,
        IKwestionariuszDoPoprawy, IKwestionariuszDoPoprawyWalidacja,
        IKwestionariuszOdrzucenie, IKwestionariuszOdrzucenieWalidacja
    {
        public Zaswiadczenie(RowCreator creator) : base(creator) { }
        public Zaswiadczenie(DefKwestionariusza definicja, Pracownik pracownik)
            : base(definicja, pracownik)
        {
        }

        /// <summary>
        /// On insertion the row is stamped with the current date, and its number is recalculated
        /// before the base handler runs.
        /// </summary>
        protected override void OnAdded()
        {
             Data = Date.Now;
    
                    this.RecalcNumber();
                    base.OnAdded();
        }

        /// <summary>
        /// Looks up the questionnaire definition mapped to the workflow's definition and throws if
        /// there is none. It then adds the new row to the Zaswiadczenia table and afterwards links
        /// it to the workflow.
        /// </summary>
        public static IRow Generuj(WFWorkflow workflow, Pracownik pracownik)
        {
                KwestionariuszModuleModule module = KwestionariuszModuleModule.GetInstance(workflow.Session);
                DefKwestionariusza singleRow = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
                if (singleRow == null) throw new Exception("Brak definicji wniosku");

                var result = new Zaswiadczenie(singleRow, pracownik);
                module.Zaswiadczenia.AddRow(result);
                result.WFWorkflow = workflow;

                return result;
        }

        #region Attachments

        public SubTable Attachments => base.Attachments;

        #endregion Attachments


        #region IDokument Members

        IDefinicjaDokumentu IDokument.Definicja
        {
            get { return Definicja; }
        }

        public string IDokumentNumerPelny
        {
            get { return Numer.NumerPelny; }
        }
        #endregion

        /// <summary>
        /// Resets the certificate options to fixed defaults: StandardZas off, ZaswTyp.brutto,
        /// ListaMsc.trzy and an empty DodKomenatarz.
        /// </summary>
        public void CopyFromPracownik()
        {
            var prac = Pracownik[Data];  


            this.StandardZas = false;
            this.ZaswTyp = ZaswTyp.brutto;
            this.ListaMsc = ListaMsc.trzy;
            this.DodKomenatarz = "";
        }
        public PracHistoria Prac => Pracownik[Data];
        /// <summary>
        /// Both helpers return true while StandardZas is off, for example right after
        /// CopyFromPracownik, and false once it is set.
        /// </summary>
        public bool Standard() => !StandardZas;
        public bool IsReadOnlyStandardowe() => !StandardZas;

        #region Attachments

        /// <summary>
        /// Set by GetFiltersWorker each time the UI is built; the row container binds to it through
        /// {ZasFilter}.
        /// </summary>
        public ZasFilter ZasFilter { get; set; }

        SubTable IKwestionariusz.Attachments
        {
            get => Attachments;
            set => throw new NotSupportedException();
        }
        #endregion Attachments

        /// <summary>
        /// Builds a stack holding one row whose data context is ZasFilter. With num = 0 the command
        /// is named Command0, and the file field's TagInfo AttachTo:Command0 ties the field to that
        /// command.
        /// </summary>
        public UIElement GetFiltersWorker()
        {
            // A context cloned for this session supplies the login passed to the new ZasFilter.
            Context context = Context.Empty.Clone(Session);
            this.ZasFilter = new ZasFilter(context.Login, this);

            var stackContainer = new StackContainer();
            int num = 0;

            var rowContainer = new RowContainer();
            rowContainer.DataContext = "{ZasFilter}";
            var commandElement = new CommandElement();
            commandElement.Name = "Command" + num;
            commandElement.CaptionHtml = "Dodaj załącznik";
            commandElement.MethodName = "Go";
            commandElement.Width = "60";
            rowContainer.Elements.Add(commandElement);
            // ZasFilter always reports false here, so the 1x1 field bound to Data is added;
            // picking a file updates Data and triggers the import.
            if (!ZasFilter.DisableFilePreselection)
            {
                var fieldElement = new FieldElement();
                fieldElement.CaptionHtml = "";
                fieldElement.EditValue = "{Data}";
                fieldElement.TagInfo = "AttachTo:Command" + num;
                fieldElement.Width = "1";
                fieldElement.Height = "1";
                rowContainer.Elements.Add(fieldElement);
            }
            stackContainer.Elements.Add(rowContainer);

            return stackContainer;
        }

        #region Actions

        /// <summary>
        /// The status change and the comment save are committed together in one transaction, as in
        /// every Akcja method below.
        /// </summary>
        public void AkcjaDoAkceptacji()
        {
            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoAkceptacji;
                this.KomentarzSave();

                t.Commit();
            }
        }

        /// <summary>
        /// Sending for acceptance runs no checks.
        /// </summary>
        public void WalidacjaDoAkceptacji() { }

        public void AkcjaDoPoprawy()
        {

            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.DoPoprawy;
                this.KomentarzSave();

                t.Commit();
            }
        }

        /// <summary>
        /// KomentarzVerifier is added and run only when the definition displays comments.
        /// </summary>
        public void WalidacjaDoPoprawy()
        {
                if (Definicja.WyswietlanieKomentarzy)
                {
                    this.Session.Verifiers.Add(new KomentarzVerifier(this));
                    this.Session.Verifiers.VerifyAllErrors();
                }
        }

        public void AkcjaZaakceptuj()
        {
            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Zaakceptowany;
                this.KomentarzSave();

                t.Commit();
            }
        }

        public void WalidacjaZaakceptuj() { }

        public void AkcjaOdrzuc()
        {


            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Odrzucony;
                this.KomentarzSave();

                t.Commit();
            }
        }

        public void WalidacjaOdrzuc()
        {
            if (Definicja.WyswietlanieKomentarzy)
            {
                this.Session.Verifiers.Add(new KomentarzVerifier(this));
                this.Session.Verifiers.VerifyAllErrors();
            }
        }

        public void AkcjaAnuluj()
        {


            using (var t = Session.Logout(true))
            {
                this.StatusKwestionariusza = StatusKwestionariusza.Anulowany;
                this.KomentarzSave();
 

                t.Commit();
            }
        }

        public void WalidacjaAnuluj() { }

        #endregion

    }
}
