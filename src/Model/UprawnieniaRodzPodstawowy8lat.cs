/*
 * Parental-rights questionnaire with its type fixed to podstawowe8lat. Its generator resolves the
 * questionnaire definition bound to the workflow's definition, throws when none exists, adds the
 * new row to the UprawnieRodz table and then links the workflow. Form selection, consent rules and
 * actions come from UprawnieniaRodz.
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
	public class UprawnieniaRodzPodstawowy8lat : UprawnieniaRodz
	{
		#region Constructors
		public UprawnieniaRodzPodstawowy8lat(RowCreator creator) : base(creator) { }
		public UprawnieniaRodzPodstawowy8lat(DefKwestionariusza definicja, Pracownik pracownik) : base(TypUprawnieniaRodz.podstawowe8lat, definicja, pracownik) { }
		#endregion
		#region High level methods
		/// <summary>
		/// Called by UprawnieniaRodz.Generuj for the podstawowe8lat type. It repeats the definition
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

			var wniosek = new UprawnieniaRodzPodstawowy8lat(defGenerator, pracownik);
			// The row joins the table before WFWorkflow is assigned.
			tab.UprawnieRodz.AddRow(wniosek);
			wniosek.WFWorkflow = workflow;
			return wniosek;
		}
		#endregion
	}
}
