/*
 * Defines the restricted-data kind of data-change request and a factory that creates one for a
 * running workflow. The factory finds the questionnaire definition bound to the workflow's
 * definition. It builds the row for the given employee, adds it to the module's ZmianyDanych table
 * and then links it to the workflow.
 */
using Soneta.Business;
using Soneta.Kadry;
using System;
using dorbenor.kwestionariusze.enums;
using Soneta.Workflow;
using dorbenor.kwestionariusze.core.Model;
using Soneta.Types;

namespace dorbenor.kwestionariusze.Model
{
    public class ZmianaDanychOgraniczoneDane : ZmianaDanych
    {
        public ZmianaDanychOgraniczoneDane(RowCreator creator) : base(creator) { }

        public ZmianaDanychOgraniczoneDane(DefKwestionariusza defkwestionariusza, Pracownik pracownik) : base(TypZmianyDanych.OgraniczoneDane, defkwestionariusza, pracownik)
        {
        }


        public static IRow ZmianaDanychGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            KwestionariuszModuleModule modul = KwestionariuszModuleModule.GetInstance(workflow.Session);

            // The definition is looked up by the workflow's definition. If none is bound, the
            // method throws and no row is created.
            DefKwestionariusza def = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (def == null)
            {
                throw new Exception("Brak definicji wniosku");
            }

            ZmianaDanychOgraniczoneDane zmianydanychograniczone = new ZmianaDanychOgraniczoneDane(def, pracownik);
            modul.ZmianyDanych.AddRow(zmianydanychograniczone);
            zmianydanychograniczone.WFWorkflow = workflow;

            return zmianydanychograniczone;

        }
    }
}
