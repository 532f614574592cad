// Stand-in for the host platform (Soneta.Core): in memory, only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Business;

namespace Soneta.Core
{
    /// <summary>Kind of a document definition.</summary>
    public enum TypDokumentu
    {
        Kwestionariusz = 1,
    }

    /// <summary>A numbered document: it has a definition (with its numbering) and a number.</summary>
    public interface IDokument : IRow
    {
        IDefinicjaDokumentu Definicja { get; }
        NumerDokumentu Numer { get; }
    }

    /// <summary>A document with more than the basic document data.</summary>
    public interface IDokumentRozszerzony : IDokument
    {
    }

    /// <summary>The definition of a kind of document; it says how its documents are numbered.</summary>
    public interface IDefinicjaDokumentu
    {
        DefinicjaNumeracji Numeracja { get; }
    }

    /// <summary>
    /// How documents are numbered: a pattern of '/'-separated parts, e.g. "Definicja.Symbol/Data.Year:4/Data.Month:2/*".
    /// A part is a path evaluated on the document (":n" gives the width of a number) or "*", the place of the counter.
    /// Enumerating it gives the parts.
    /// </summary>
    public class DefinicjaNumeracji : IEnumerable
    {
        public DefinicjaNumeracji()
        {
        }

        public string Wzor { get; set; } = "";

        private IEnumerable<string> Parts => (Wzor ?? "").Split('/');

        /// <summary>
        /// True when a part of the pattern (without its ":n" width) is the name, or a path ending with it
        /// (e.g. "Symbol" is a component of "Definicja.Symbol/*").
        /// </summary>
        public bool IsComponent(string name)
        {
            if (string.IsNullOrEmpty(name))
                return false;
            return Parts.Select(p => p.Split(':')[0])
                .Any(p => p == name || p.EndsWith("." + name, StringComparison.Ordinal));
        }

        public IEnumerator GetEnumerator() => Parts.GetEnumerator();

        public override string ToString() => Wzor;
    }

    public partial class CoreModule
    {
        /// <summary>The stored data of a document number (part of its document's record).</summary>
        public sealed class NumerDokumentuRecord : Record
        {
            public string Symbol = "";
            public int Numer;
            public string Pelny = "";

            public override Record Clone() => (NumerDokumentuRecord)MemberwiseClone();

            public override void Load(RecordReader creator)
            {
                Symbol = creator.Read_string();
                Numer = creator.Read_int();
                Pelny = creator.Read_string();
            }

            /// <summary>Appends the column names, in storage order, each after the divider (the owner's prefix).</summary>
            public static void PrepareNames(StringBuilder names, string divider)
            {
                names.Append(divider);
                names.Append("Symbol");
                names.Append(divider);
                names.Append("Numer");
                names.Append(divider);
                names.Append("Pelny");
            }
        }

        /// <summary>
        /// The number of a document. Its symbol is the numbering pattern filled for the document, with "*" where the
        /// counter goes; setting a symbol to an attached document whose counter is 0 gives it the next free counter
        /// of that symbol in its table. The full number is the symbol with the counter in place of "*".
        /// </summary>
        public abstract class NumerDokumentuRow : SubRow
        {
            public const string Marker = "*";
            private NumerDokumentuRecord record;

            public void AssignRecord(Record rec)
            {
                record = (NumerDokumentuRecord)rec;
            }

            public string Symbol
            {
                get
                {
                    Load();
                    return record.Symbol;
                }
                set
                {
                    value = (value ?? "").TrimEnd();
                    GetEdit(record == null, false);
                    Load();
                    record.Symbol = value;
                    if (record.Numer == 0 && State != RowState.Detached)
                        record.Numer = NextNumber(value);
                    record.Pelny = Format(record.Symbol, record.Numer);
                }
            }

            public int Numer
            {
                get
                {
                    Load();
                    return record.Numer;
                }
                set
                {
                    GetEdit(record == null, false);
                    Load();
                    record.Numer = value;
                    record.Pelny = Format(record.Symbol, record.Numer);
                }
            }

            /// <summary>The full number, e.g. "K0001/2024/03/7".</summary>
            public string NumerPelny
            {
                get
                {
                    Load();
                    return record.Pelny;
                }
            }

            /// <summary>Gets the record from the owner; an owner that keeps no record leaves the number its own.</summary>
            private void Load()
            {
                if (record == null) GetRecord();
                if (record == null) record = new NumerDokumentuRecord();
            }

            private static string Format(string symbol, int numer)
            {
                if (numer == 0)
                    return symbol.Replace(Marker, "");
                return symbol.Contains(Marker) ? symbol.Replace(Marker, numer.ToString()) : symbol + numer;
            }

            /// <summary>One more than the highest counter of that symbol among the documents of the owner's table.</summary>
            private int NextNumber(string symbol)
            {
                var owner = Root;
                if (owner?.Table == null)
                    return 1;
                int max = 0;
                foreach (var other in owner.Table.Cast<object>().OfType<IDokument>())
                {
                    if (ReferenceEquals(other, owner) || other.Numer == null)
                        continue;
                    if (other.Numer.Symbol == symbol && other.Numer.Numer > max)
                        max = other.Numer.Numer;
                }
                return max + 1;
            }

            public override string ToString() => NumerPelny;
        }
    }

    /// <summary>The number sub-row of a document (see CoreModule.NumerDokumentuRow).</summary>
    public class NumerDokumentu : CoreModule.NumerDokumentuRow
    {
        public NumerDokumentu()
        {
        }
    }
}
