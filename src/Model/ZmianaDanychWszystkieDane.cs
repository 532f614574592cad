/*
 * Defines the all-data kind of data-change request, whose constructor passes
 * TypZmianyDanych.WszystkieDane to the base. Its factory resolves the questionnaire definition
 * from the workflow, adds a new row for the employee to ZmianyDanych and links it to that
 * workflow.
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
    public class ZmianaDanychWszystkieDane : ZmianaDanych
    {
        public ZmianaDanychWszystkieDane(RowCreator creator) : base(creator) { }

        public ZmianaDanychWszystkieDane(DefKwestionariusza defkwestionariusza, Pracownik pracownik) : base(TypZmianyDanych.WszystkieDane, defkwestionariusza, pracownik)
        {
        }


        public static IRow ZmianaDanychGeneruj(WFWorkflow workflow, Pracownik pracownik)
        {
            KwestionariuszModuleModule modul = KwestionariuszModuleModule.GetInstance(workflow.Session);

            DefKwestionariusza def = workflow.Session.GetKwestionariuszCore().DefKwestionary.WgDefWfWorkflow[workflow.WorkflowDefinition];

            if (def == null)
            {
                throw new Exception("Brak definicji wniosku");
            }

            ZmianaDanychWszystkieDane zmianydanychogolne = new ZmianaDanychWszystkieDane(def, pracownik);
            // The row is added to the table first, and only then is WFWorkflow set on it.
            modul.ZmianyDanych.AddRow(zmianydanychogolne);
            zmianydanychogolne.WFWorkflow = workflow;

            return zmianydanychogolne;

        }
    }
}
