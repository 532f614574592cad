using dorbenor.kwestionariusze.enums;
using Soneta.Business;
using Soneta.Core;
using Soneta.Kadry;
using Soneta.Workflow;
using System;

namespace dorbenor.kwestionariusze.Model
{
    /// <summary>
    /// Shared contract for questionnaire documents: the employee, status, comments and their
    /// history, attachments, definition, workflow and symbol.
    /// </summary>
    public interface IKwestionariusz : IDokumentRozszerzony
    {
        Pracownik Pracownik { get; }

        Guid DefGuid { get; }

        StatusKwestionariusza StatusKwestionariusza { get; set; }

        MemoText Komentarz { get; set; }

        /// <summary>
        /// Keeps earlier comments apart from the current one.
        /// </summary>
        MemoText HistoriaKomentarzy { get; set; }

        SubTable Attachments { get; }

        DefKwestionariusza Definicja { get; }

        WFWorkflow WFWorkflow { get; set; }

        string Symbol { get; set; }
    }
}
