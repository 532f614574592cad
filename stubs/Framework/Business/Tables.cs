// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Soneta.Business.App;

namespace Soneta.Business
{
    /// <summary>
    /// A set of rows: a whole table, a key (the table ordered by the key's values), or a part of a key
    /// whose key values start with given values, optionally narrowed by a condition.
    /// </summary>
    public class SubTable : IEnumerable
    {
        internal readonly SubTable source;
        internal readonly object[] prefix;   // key-value prefix, relative to the Key found through source
        internal readonly RowCondition condition;

        internal SubTable() { prefix = Array.Empty<object>(); }

        public SubTable(SubTable parent, params object[] keyValues)
        {
            source = parent ?? throw new ArgumentNullException(nameof(parent));
            prefix = (parent.prefix ?? Array.Empty<object>()).Concat(keyValues ?? new object[] { null }).ToArray();
        }

        internal SubTable(SubTable parent, RowCondition condition)
        {
            source = parent ?? throw new ArgumentNullException(nameof(parent));
            prefix = parent.prefix;
            this.condition = condition;
        }

        public virtual Session Session => source?.Session;

        /// <summary>The key this set is ordered by (null for a plain table).</summary>
        internal virtual Key OrderKey => source?.OrderKey;

        internal virtual IEnumerable<Row> GetRows()
        {
            IEnumerable<Row> rows;
            var key = OrderKey;
            if (key != null)
            {
                rows = key.GetRows();
                if (prefix.Length > 0) rows = rows.Where(r => key.Matches(r, prefix));
            }
            else rows = source.GetRows();
            if (condition != null) rows = rows.Where(r => condition.IsTrue(r));
            return rows;
        }

        public int Count => GetRows().Count();
        public bool IsEmpty => !GetRows().Any();

        public IEnumerator GetEnumerator() => GetRows().ToList().GetEnumerator();
    }

    public class SubTable<T> : SubTable, IEnumerable<T>
    {
        public SubTable(SubTable parent, params object[] keyValues) : base(parent, keyValues) { }
        internal SubTable(SubTable parent, RowCondition condition) : base(parent, condition) { }

        public SubTable<T> this[RowCondition condition] => new SubTable<T>(this, condition);

        public View<T> CreateView() => new View<T>(this);

        public new IEnumerator<T> GetEnumerator() => GetRows().OfType<T>().ToList().GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A table of one session: its rows live in the session's login, per TableInfo.</summary>
    public abstract class Table : SubTable
    {
        internal TableInfo info;
        internal Session session;

        protected Table() { }

        public override Session Session => session;
        public TableInfo TableInfo => info;
        internal override Key OrderKey => null;

        /// <summary>The module that owns this table.</summary>
        public Module Module => session?.ModuleOfTable(this);

        internal override IEnumerable<Row> GetRows() => session.Login.Database[info].OrderBy(r => r.ID);

        public Row this[int id] => session.Login.Database[info].FirstOrDefault(r => r.ID == id);

        public Row[] this[int[] ids]
        {
            get
            {
                var arr = Array.CreateInstance(info.RowType ?? typeof(Row), ids.Length);
                for (int i = 0; i < ids.Length; i++) arr.SetValue(this[ids[i]], i);
                return (Row[])arr;
            }
        }

        public IQueryable<T> AsQuery<T>() => GetRows().OfType<T>().ToList().AsQueryable();

        /// <summary>Attaches a new row to this table: state Added, ID, Guid, then OnAdded.</summary>
        public void AddRow(Row row) => session.AttachRow(this, row);

        protected virtual Row CreateRow(RowCreator creator)
        {
            return (Row)Activator.CreateInstance(info.RowType, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { creator }, null);
        }

        /// <summary>Creates the row class registered for a selector value (the classes of rows added with it so far).</summary>
        protected Row CreateRow(int selector, RowCreator creator)
        {
            var type = info.RowTypeForSelector(selector)
                ?? throw new NotSupportedException($"No row class is known for {info.Name} selector {selector}.");
            return (Row)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { creator }, null);
        }

        /// <summary>Builds a row of this table from a stored record (the host's loading path).</summary>
        internal Row CreateRowFrom(RowCreator creator) => CreateRow(creator);

        protected virtual void PrepareNames(StringBuilder names, string divider) { }
    }

    public abstract class GuidedTable : Table
    {
        protected GuidedTable() { }

        public Row this[Guid guid] => session.Login.Database[info].FirstOrDefault(r => r is GuidedRow g && g.Guid == guid);
    }

    /// <summary>
    /// A key: the table's rows ordered by the values GetData gives for each row. The default GetData reads
    /// the KeyInfo's KeyFields from the row (dotted paths allowed); generated keys override it.
    /// </summary>
    public abstract class Key : SubTable
    {
        internal KeyInfo info;
        internal Table table;

        protected Key(Table table) { this.table = table; }

        public override Session Session => table?.Session;
        public KeyInfo KeyInfo => info;
        public Table Table => table;
        internal override Key OrderKey => this;

        protected virtual object[] GetData(Row row, Record rec)
        {
            var fields = info?.KeyFields ?? new[] { "ID" };
            return fields.Select(f => PathReader.Get(row, f)).ToArray();
        }

        internal object[] Data(Row row) => GetData(row, row.CurrentRecord);

        internal override IEnumerable<Row> GetRows()
        {
            var rows = table.GetRows().Select(r => (row: r, data: Data(r))).ToList();
            rows.Sort((a, b) => KeyValues.Compare(a.data, b.data));
            return rows.Select(x => x.row);
        }

        internal bool Matches(Row row, object[] values)
        {
            var data = Data(row);
            if (values.Length > data.Length) return false;
            for (int i = 0; i < values.Length; i++)
                if (!KeyValues.AreEqual(data[i], values[i])) return false;
            return true;
        }

        protected Row FindRow(object[] values) => GetRows().FirstOrDefault(r => Matches(r, values));
    }

    public abstract class Key<T> : Key, IEnumerable<T>
    {
        protected Key(Table table) : base(table) { }

        /// <summary>The row whose key values are these, or null.</summary>
        protected T Find(params object[] values) => (T)(object)FindRow(values);

        public View<T> CreateView() => new View<T>(this);

        public new IEnumerator<T> GetEnumerator() => GetRows().OfType<T>().ToList().GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A key over the KeyInfo's KeyFields, for stand-in domain tables.</summary>
    public class FieldKey<T> : Key<T>
    {
        public FieldKey(Table table) : base(table) { }

        /// <summary>The rows whose key values start with these.</summary>
        public SubTable<T> this[params object[] prefix] => new SubTable<T>(this, prefix);

        /// <summary>The row whose key values are these, or null.</summary>
        public T FindRow(params object[] values) => Find(values);
    }

    /// <summary>Compares key values: rows by reference, strings ordinal, the rest by value.</summary>
    internal static class KeyValues
    {
        public static bool AreEqual(object a, object b)
        {
            if (a == null || b == null) return a == null && b == null;
            if (a is IRow || b is IRow) return ReferenceEquals(a, b);
            if (a is string sa && b is string sb) return string.Equals(sa.TrimEnd(), sb.TrimEnd(), StringComparison.Ordinal);
            if (a.Equals(b)) return true;
            if (IsNumeric(a) && IsNumeric(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return false;
        }

        private static bool IsNumeric(object o) => o is Enum || o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float;

        public static int Compare(object[] a, object[] b)
        {
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++)
            {
                int c = CompareValue(a[i], b[i]);
                if (c != 0) return c;
            }
            return a.Length.CompareTo(b.Length);
        }

        public static int CompareValue(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IRow ra && b is IRow rb) return ra.ID.CompareTo(rb.ID);
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa, sb);
            if (IsNumeric(a) && IsNumeric(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }
    }

    /// <summary>Reads a dotted property/field path from an object by reflection (the most derived member wins).</summary>
    internal static class PathReader
    {
        public static object Get(object obj, string path)
        {
            if (string.IsNullOrEmpty(path)) return obj;
            foreach (var part in path.Split('.'))
            {
                if (obj == null) return null;
                obj = GetMember(obj, part);
            }
            return obj;
        }

        private static object GetMember(object obj, string name)
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            for (var t = obj.GetType(); t != null; t = t.BaseType)
            {
                var p = t.GetProperty(name, flags);
                if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(obj);
                var f = t.GetField(name, flags);
                if (f != null) return f.GetValue(obj);
            }
            foreach (var it in obj.GetType().GetInterfaces())
            {
                var p = it.GetProperty(name);
                if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(obj);
            }
            throw new ArgumentException($"{obj.GetType().Name} has no member '{name}'.");
        }
    }

    /// <summary>A condition on a row.</summary>
    public abstract class RowCondition
    {
        public abstract bool IsTrue(object row);

        public static RowCondition operator &(RowCondition a, RowCondition b)
            => a == null ? b : b == null ? a : new AndCondition(a, b);

        public static RowCondition operator |(RowCondition a, RowCondition b)
            => a == null ? b : b == null ? a : new OrCondition(a, b);

        private sealed class AndCondition : RowCondition
        {
            private readonly RowCondition a, b;
            public AndCondition(RowCondition a, RowCondition b) { this.a = a; this.b = b; }
            public override bool IsTrue(object row) => a.IsTrue(row) && b.IsTrue(row);
        }

        private sealed class OrCondition : RowCondition
        {
            private readonly RowCondition a, b;
            public OrCondition(RowCondition a, RowCondition b) { this.a = a; this.b = b; }
            public override bool IsTrue(object row) => a.IsTrue(row) || b.IsTrue(row);
        }
    }

    /// <summary>Conditions on a field (dotted path) of the row.</summary>
    public static class FieldCondition
    {
        public class Equal : RowCondition
        {
            public Equal(string fieldPath, object value) { FieldPath = fieldPath; Value = value; }
            public string FieldPath { get; }
            public object Value { get; }
            public override bool IsTrue(object row) => KeyValues.AreEqual(PathReader.Get(row, FieldPath), Value);
        }

        public class NotEqual : RowCondition
        {
            public NotEqual(string fieldPath, object value) { FieldPath = fieldPath; Value = value; }
            public string FieldPath { get; }
            public object Value { get; }
            public override bool IsTrue(object row) => !KeyValues.AreEqual(PathReader.Get(row, FieldPath), Value);
        }
    }

    public class FilterConditionEventArgs : EventArgs
    {
        public FilterConditionEventArgs(object row) { Row = row; }
        public object Row { get; }
        public bool Accepted { get; set; } = true;
    }

    /// <summary>A filtered list of rows: Condition and FilterCondition handlers decide which rows it shows.</summary>
    public class View : IEnumerable
    {
        internal readonly SubTable source;

        internal View(SubTable source) { this.source = source; }

        public RowCondition Condition { get; set; }
        public event EventHandler<FilterConditionEventArgs> FilterCondition;
        public Session Session => source.Session;

        internal IEnumerable<Row> GetRows()
        {
            foreach (var r in source.GetRows().ToList())
            {
                if (Condition != null && !Condition.IsTrue(r)) continue;
                if (FilterCondition != null)
                {
                    var args = new FilterConditionEventArgs(r);
                    FilterCondition(this, args);
                    if (!args.Accepted) continue;
                }
                yield return r;
            }
        }

        public int Count => GetRows().Count();
        public IEnumerator GetEnumerator() => GetRows().GetEnumerator();
    }

    public class View<T> : View, IEnumerable<T>
    {
        internal View(SubTable source) : base(source) { }
        public new IEnumerator<T> GetEnumerator() => GetRows().OfType<T>().GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
    }

    public class CreateViewEventArgs : EventArgs
    {
        public View View { get; set; }
    }

    /// <summary>
    /// Describes a view that the host builds on request (CreateView handlers set args.View). Nothing in the
    /// stand-in asks for such a view, so the handlers are not kept.
    /// </summary>
    public class ViewInfo
    {
        public event EventHandler<CreateViewEventArgs> CreateView { add { } remove { } }
    }

    /// <summary>Lists of values offered for a field.</summary>
    public class LookupInfo
    {
        public class EnumerableItem : LookupInfo
        {
            public EnumerableItem(string name, IEnumerable items, string[] columns) { Name = name; Items = items; Columns = columns; }
            public string Name { get; }
            public IEnumerable Items { get; }
            public string[] Columns { get; }
            public bool ComboBox { get; set; }
        }

        public class ViewItem : LookupInfo
        {
            public ViewItem(View view, PathPropertyInfo property) { View = view; Property = property; }
            public View View { get; }
            public PathPropertyInfo Property { get; }
            public bool ComboBox { get; set; }
        }
    }

    /// <summary>A property path on a type.</summary>
    public class PathPropertyInfo
    {
        public PathPropertyInfo(Type type, string path) { Type = type; Path = path; }
        public Type Type { get; }
        public string Path { get; }
        public object GetValue(object obj) => PathReader.Get(obj, Path);
    }
}
