// Stand-in for the host platform (Soneta.Business.App): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Soneta.Business;

namespace Soneta.Business.App
{
    /// <summary>Describes a table: its name, table class, row class and (for generated tables) record class.</summary>
    public class TableInfo
    {
        private static readonly List<TableInfo> all = new List<TableInfo>();
        private readonly Dictionary<int, Type> selectorTypes = new Dictionary<int, Type>();

        /// <summary>A table without records (its rows keep their values themselves).</summary>
        public TableInfo(string name, Type tableType, Type rowType) : this(name, tableType, rowType, null) { }

        protected TableInfo(string name, Type tableType, Type rowType, Type recordType)
        {
            Name = name;
            TableType = tableType;
            RowType = rowType;
            RecordType = recordType;
            lock (all) all.Add(this);
        }

        public string Name { get; }
        public Type TableType { get; }
        public Type RowType { get; }
        /// <summary>The record class, or null for a table whose rows have no record.</summary>
        public Type RecordType { get; }
        public string SelectorFieldName { get; set; }
        public string[] InterfaceNames { get; set; }
        /// <summary>The module class owning the table (found from the table class's nesting when not set).</summary>
        public Type ModuleType { get; set; }

        public override string ToString() => Name;

        public static IReadOnlyList<TableInfo> All { get { lock (all) return all.ToList(); } }

        public static TableInfo ByName(string name) => All.FirstOrDefault(t => t.Name == name || t.RowType?.Name == name || t.TableType?.Name == name);

        /// <summary>The table whose row class is the closest base of (or equal to) this type.</summary>
        public static TableInfo ForRowType(Type rowType)
        {
            var found = Closest(rowType);
            if (found != null) return found;
            // The infos are static fields of the module/table classes: run their static constructors and retry.
            for (var t = rowType; t != null && t != typeof(object); t = t.BaseType)
                for (var d = t; d != null; d = d.DeclaringType)
                    RuntimeHelpers.RunClassConstructor(d.TypeHandle);
            // ... or of the modules of the row's assembly (a table class need not be nested in its module).
            foreach (var m in rowType.Assembly.GetTypes().Where(x => typeof(Soneta.Business.Module).IsAssignableFrom(x)))
                RuntimeHelpers.RunClassConstructor(m.TypeHandle);
            return Closest(rowType);
        }

        private static TableInfo Closest(Type rowType)
        {
            TableInfo best = null;
            int bestDepth = int.MaxValue;
            foreach (var ti in All)
            {
                if (ti.RowType == null || !ti.RowType.IsAssignableFrom(rowType)) continue;
                int depth = 0;
                for (var t = rowType; t != null && t != ti.RowType; t = t.BaseType) depth++;
                if (depth < bestDepth) { best = ti; bestDepth = depth; }
            }
            return best;
        }

        /// <summary>Remembers the row class used for the row's selector value (for CreateRow(selector, ...)).</summary>
        internal void RememberSelector(Row row)
        {
            if (string.IsNullOrEmpty(SelectorFieldName) || row.record == null) return;
            var f = row.record.GetType().GetField(SelectorFieldName);
            if (f == null) return;
            var v = f.GetValue(row.record);
            if (v == null) return;
            lock (selectorTypes) selectorTypes[Convert.ToInt32(v)] = row.GetType();
        }

        internal Type RowTypeForSelector(int selector)
        {
            lock (selectorTypes) return selectorTypes.TryGetValue(selector, out var t) ? t : null;
        }

        /// <summary>A generated table: table class, row class and record class.</summary>
        public class Create<TTable, TRow, TRecord> : TableInfo
        {
            public Create(string name) : base(name, typeof(TTable), typeof(TRow), typeof(TRecord)) { }
        }
    }

    /// <summary>Describes a key of a table.</summary>
    public class KeyInfo
    {
        public KeyInfo(TableInfo tableInfo, Func<Table, Key> keyFactory)
        {
            TableInfo = tableInfo;
            KeyFactory = keyFactory;
        }

        public TableInfo TableInfo { get; }
        public Func<Table, Key> KeyFactory { get; }
        public string Name { get; set; }
        public string RelationTo { get; set; }
        public string CollectionName { get; set; }
        /// <summary>Makes the sub-table of one parent row: (key, parent row) → rows of that parent.</summary>
        public Func<SubTable, Row, SubTable> SubTableCreator { get; set; }
        public string[] KeyFields { get; set; }
        public bool Unique { get; set; }
        public bool PrimaryKey { get; set; }
        public bool ExclusiveGetLock { get; set; }

        public override string ToString() => Name;
    }

    /// <summary>Describes a sub-row kind (row class and record class).</summary>
    public class SubRowInfo
    {
        protected SubRowInfo(Type rowType, Type recordType) { RowType = rowType; RecordType = recordType; }
        public Type RowType { get; }
        public Type RecordType { get; }

        public class Create<TRow, TRecord> : SubRowInfo
        {
            public Create() : base(typeof(TRow), typeof(TRecord)) { }
        }
    }

    /// <summary>Describes a module: how to make it for a session.</summary>
    public class ModuleInfo
    {
        public ModuleInfo(Func<Session, Module> factory) { Factory = factory; }
        public Func<Session, Module> Factory { get; }
    }

    /// <summary>Code run against a database when it is created or upgraded to a new version.</summary>
    public interface IDatabaseInitializer
    {
        void Initialize(Login login, int version);
    }

    /// <summary>Marker for the server side of a module.</summary>
    public sealed class ServerModule { }

    /// <summary>Marker for the client side of a module.</summary>
    public sealed class ClientModule { }
}
