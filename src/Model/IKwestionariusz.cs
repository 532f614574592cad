/*
 * Extends IDokumentRozszerzony with a questionnaire's members: read-only Pracownik, Definicja and
 * Data, plus settable status, comment, comment history, attachments, workflow and Symbol.
 */
using dorbenor.kwestionariusze.enums;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Workflow;
using System;

namespace dorbenor.kwestionariusze.Model
{
    public interface IKwestionariusz : IDokumentRozszerzony
    {
        Pracownik Pracownik { get; }

        StatusKwestionariusza StatusKwestionariusza { get; set; }

        MemoText Komentarz { get; set; }

        MemoText HistoriaKomentarzy { get; set; }

        SubTable Attachments { get; set; }

        DefKwestionariusza Definicja { get; }

        Date Data { get; }

        WFWorkflow WFWorkflow { get; set; }

        string Symbol { get; set; }
    }
}
