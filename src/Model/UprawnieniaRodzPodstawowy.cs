/*
 * Basic parental-rights questionnaire, which fixes its type to podstawowe and creates its own
 * rows. Its generator resolves the questionnaire definition bound to the workflow's definition,
 * throws when none exists, adds the new row to the UprawnieRodz table and then links the workflow.
 * Everything else comes from UprawnieniaRodz.
 */
using System;
using Soneta.Types;
using Soneta.Business;
using dorbenor.kwestionariusze.Interface;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Handel;
using Soneta.Kadry;
using Soneta.Core;
using dorbenor.kwestionariusze.Utils;
using Soneta.Business.UI;
using dorbenor.kwestionariusze.enums;
using dorbenor.kwestionariusze.Verifier;
namespace dorbenor.kwestionariusze.Model
{
	public class UprawnieniaRodzPodstawowy : UprawnieniaRodz
	{
		#region Constructors
		public UprawnieniaRodzPodstawowy(RowCreator creator) : base(creator) { }
        public UprawnieniaRodzPodstawowy(DefKwestionariusza definicja, Pracownik pracownik) : base(TypUprawnieniaRodz.podstawowe, definicja, pracownik) { }
        #endregion
        #region High level methods
		/// <summary>
		/// Called by UprawnieniaRodz.Generuj for the podstawowe type. It repeats the definition
		/// lookup and the missing-definition check.
		/// </summary>
		public static IRow UprawnieniaRodzGeneruj(WFWorkflow workflow, Pracownik pracownik)
		{

			var session = workflow.Session;
			var tab = KwestionariuszModuleModule.GetInstance(session);
			var defKwest = StaticsKwestionariuszCoreModule.GetKwestionariuszCore(session);
			var modul = defKwest.DefKwestionary;
			var tabDef = (KwestionariuszCoreModule.DefKwestionariuszaTable)modul;
			var defGenerator = tabDef.WgDefWfWorkflow[workflow.WorkflowDefinition];

			if (defGenerator == null)
			{
				throw new Exception("Brak definicji wniosku");
			}

			var wniosek = new UprawnieniaRodzPodstawowy(defGenerator, pracownik);
			// The row joins the table before WFWorkflow is assigned.
			tab.UprawnieRodz.AddRow(wniosek);
			wniosek.WFWorkflow = workflow;
			return wniosek;
		}
		#endregion
	}
}
