using System;
using System.IO;
using Soneta.Business;
using dorbenor.kwestionariusze.Model;

namespace dorbenor.kwestionariusze.core.Model
{
    /// <summary>
    /// Notification setting of a questionnaire definition for one workflow step and one recipient.
    /// Model.PowiadomienieKwest adds the workflow hooks that use it.
    /// </summary>
    public class PowiadomienieKwest : KwestionariuszCoreModule.PowiadomienieKwestRow
    {
        public PowiadomienieKwest(RowCreator creator) : base(creator)
        {
        }

        public PowiadomienieKwest(DefKwestionariusza definicja) : base(definicja)
        {
        }

        /// <summary>
        /// The first setting of the form's definition for this step and recipient, blocked or not
        /// (the caller decides what a blocked one means), or null when there is none.
        /// </summary>
        public static PowiadomienieKwest GetPowiadomienie(IKwestionariusz wniosek, KrokiKwestWorkflow krok, OperatorKwestWorkflow odbiorca)
        {
            if (wniosek == null || wniosek.Definicja == null)
                return null;
            foreach (PowiadomienieKwest powiadomienie in KwestionariuszCoreModule.GetInstance(wniosek.Session).PowiadomKwest.WgDefinicja[wniosek.Definicja])
            {
                if (powiadomienie.Krok == krok && powiadomienie.Operator == odbiorca)
                    return powiadomienie;
            }
            return null;
        }

        /// <summary>
        /// A new, unique file name in the temp folder (the file is created empty).
        /// </summary>
        public static string GetNewTempFile()
        {
            return Path.GetTempFileName();
        }

        /// <summary>
        /// Writes the rest of the stream to the file, replacing its content.
        /// </summary>
        public static void CopyStream(Stream src, string path)
        {
            using (FileStream file = File.Create(path))
            {
                src.CopyTo(file);
            }
        }
    }
}
