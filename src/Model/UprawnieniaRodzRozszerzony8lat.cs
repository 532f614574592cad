/*
 * Creates an UprawnieniaRodz questionnaire row whose type is fixed to enum value 4 and binds it to
 * a running workflow. The static factory finds the questionnaire definition registered for the
 * workflow's definition, adds the new row to the UprawnieRodz table and then sets its workflow
 * link.
 */
using System;
using Soneta.Business;
using Soneta.Kadry;
using Soneta.Workflow;
using Soneta.Business.Db;
using Soneta.Types;
namespace dorbenor.kwestionariusze.Model
{

public class UprawnieniaRodzRozszerzony8lat : UprawnieniaRodz
{
	#region Constructors

	protected UprawnieniaRodzRozszerzony8lat(RowCreator creator) : base(creator) { }
	protected UprawnieniaRodzRozszerzony8lat(DefKwestionariusza definicja, Soneta.Kadry.Pracownik pracownik) : base(((dorbenor.kwestionariusze.enums.TypUprawnieniaRodz)4), definicja, pracownik) { }

	#endregion //Constructors
	#region Kod
	public static IRow UprawnieniaRodzGeneruj (WFWorkflow workflow, Pracownik pracownik)
	{
		var module = KwestionariuszModuleModule.GetInstance(workflow.Session);
		var definicja = dorbenor.kwestionariusze.core.Model.StaticsKwestionariuszCoreModule.GetKwestionariuszCore(workflow.Session).DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];
		// When no definition matches, the factory throws before any row is created or added.
		if (definicja == null)
		{
			throw new Exception("Brak definicji wniosku");
		}
         var row = new UprawnieniaRodzRozszerzony8lat(definicja, pracownik);
         module.UprawnieRodz.AddRow(row);
         row.WFWorkflow = workflow;
         return row;
	}
	#endregion //Kod
}
}
