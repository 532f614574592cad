// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Soneta.Business.App;
using Soneta.Business.UI;

namespace Soneta.Business
{
    /// <summary>
    /// A unit of work on a login's data. All sessions of one login see the same row objects (rows live in
    /// the login); modules, tables and keys are created per session on first use from their infos.
    /// </summary>
    public class Session : ISessionable, IDisposable, IServiceProvider
    {
        private readonly Dictionary<ModuleInfo, Module> modules = new Dictionary<ModuleInfo, Module>();
        private readonly Dictionary<Type, Module> modulesByType = new Dictionary<Type, Module>();
        private readonly Dictionary<TableInfo, Table> tables = new Dictionary<TableInfo, Table>();
        private readonly Dictionary<KeyInfo, Key> keys = new Dictionary<KeyInfo, Key>();

        internal Session(Login login, bool readOnly, bool config)
        {
            Login = login;
            ReadOnly = readOnly;
            Config = config;
            Modules = new ModuleCollection(this);
            Tables = new TableCollection(this);
            Keys = new KeyCollection(this);
            Verifiers = new VerifierCollection(this);
        }

        Session ISessionable.Session => this;
        public Login Login { get; }
        public bool ReadOnly { get; }
        public bool Config { get; }

        public ModuleCollection Modules { get; }
        public TableCollection Tables { get; }
        public KeyCollection Keys { get; }
        public VerifierCollection Verifiers { get; }

        /// <summary>The same row (all sessions of a login share the row objects).</summary>
        public IRow this[IRow row]
        {
            get
            {
                if (row == null) return null;
                if (row.Session != null && row.Session.Login != Login)
                    throw new InvalidOperationException("The row belongs to another database.");
                return row;
            }
        }

        /// <summary>The module of type T in this session.</summary>
        public T Get<T>() where T : Module => (T)GetModule(typeof(T));

        internal Module GetModule(Type type)
        {
            var found = modulesByType.Values.FirstOrDefault(m => type.IsInstanceOfType(m));
            if (found != null) return found;
            RunTypeInitializers(type);
            var gi = type.GetMethod("GetInstance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(ISessionable) }, null)
                     ?? type.GetMethod("GetInstance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy, null, new[] { typeof(Session) }, null);
            if (gi != null && type.IsAssignableFrom(gi.ReturnType))
                return (Module)gi.Invoke(null, new object[] { this });
            var m = (Module)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
            modulesByType[type] = m;
            return m;
        }

        internal Module ModuleOf(ModuleInfo info)
        {
            if (!modules.TryGetValue(info, out var m))
            {
                m = info.Factory(this);
                modules[info] = m;
                if (m != null) modulesByType[m.GetType()] = m;
            }
            return m;
        }

        internal Table TableOf(TableInfo info)
        {
            if (info == null) throw new ArgumentNullException(nameof(info));
            if (!tables.TryGetValue(info, out var t))
            {
                t = (Table)Activator.CreateInstance(info.TableType, true);
                t.info = info;
                t.session = this;
                tables[info] = t;
            }
            return t;
        }

        internal Key KeyOf(KeyInfo info)
        {
            if (!keys.TryGetValue(info, out var k))
            {
                k = info.KeyFactory(TableOf(info.TableInfo));
                k.info = info;
                k.table ??= TableOf(info.TableInfo);
                keys[info] = k;
            }
            return k;
        }

        /// <summary>The module owning a table: TableInfo.ModuleType, else the module class the table class is nested in.</summary>
        internal Module ModuleOfTable(Table table)
        {
            var mt = table.info?.ModuleType;
            for (var t = table.GetType(); mt == null && t != null; t = t.BaseType)
                for (var d = t.DeclaringType; d != null; d = d.DeclaringType)
                    if (typeof(Module).IsAssignableFrom(d)) { mt = d; break; }
            return mt == null ? null : GetModule(mt);
        }

        /// <summary>Adds a row to the table registered for its type.</summary>
        public void AddRow<T>(T row) where T : Row
        {
            if (row == null) throw new ArgumentNullException(nameof(row));
            var info = row.RowTableInfo ?? throw new InvalidOperationException($"No table is registered for {row.GetType().Name}.");
            Tables[info].AddRow(row);
        }

        internal void AttachRow(Table table, Row row)
        {
            if (row == null) throw new ArgumentNullException(nameof(row));
            if (ReadOnly) throw new InvalidOperationException("The session is read-only.");
            if (row.state != RowState.Detached) throw new RowException(row, "The row has already been added.");
            var info = table.info;
            row.session = this;
            row.table = table;
            row.id = Login.Database.NextId(info);
            if (row is GuidedRow g && g.Guid == Guid.Empty) g.SetGuid(Guid.NewGuid());
            info.RememberSelector(row);
            row.state = RowState.Added;
            Login.Database.Add(info, row);
            try
            {
                row.CallOnAdded();
            }
            catch
            {
                // A row whose OnAdded refuses it is not added: it leaves the table detached again.
                Login.Database.Remove(info, row);
                row.state = RowState.Detached;
                throw;
            }
        }

        internal void RemoveRow(Row row)
        {
            Login.Database.Remove(row.table?.info ?? row.RowTableInfo, row);
        }

        /// <summary>Opens an editing transaction.</summary>
        public ITransaction Logout(bool editMode) => new Transaction();

        /// <summary>Runs the verifiers (throws one VerifierException for the failing ones), then marks the added/edited rows saved.</summary>
        public void Save()
        {
            Verifiers.VerifyAllErrors();
            // Rows are shared by the login's sessions, so saving marks every added or edited row saved.
            foreach (var r in Login.Database.AllRows().Where(r => r.state == RowState.Added || r.state == RowState.Modified).ToList())
                r.state = RowState.Unchanged;
        }

        public void Dispose() { }

        // ---- services
        public object GetService(Type serviceType)
        {
            if (serviceType == null) return null;
            if (serviceType.IsInstanceOfType(this)) return this;
            var s = Login.Services.GetService(serviceType);
            if (s != null) return s;
            if (serviceType == typeof(IReportService)) return new PlainTextReportService();
            return null;
        }

        public bool GetService<T>(out T service)
        {
            service = (T)GetService(typeof(T));
            return service != null;
        }

        /// <summary>The row the web user works as (the operating instance's host, else the web user's host).</summary>
        public object WebOperator => Login.WebUserOperatingInstance?.Host ?? Login.WebUserInstance?.Host;

        public AssemblyCache AssemblyCache { get; } = new AssemblyCache();

        /// <summary>The session's logins view; its Session is this session.</summary>
        public SessionLogins Logins => new SessionLogins(this);

        private static void RunTypeInitializers(Type type)
        {
            for (var t = type; t != null && t != typeof(object); t = t.BaseType)
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        private sealed class Transaction : ITransaction
        {
            /// <summary>The rows are changed in place, so a commit keeps them as they are.</summary>
            public void Commit() { }
            public void CommitUI() => Commit();
            /// <summary>
            /// Disposing without Commit rolls back nothing: the in-memory stand-in changes rows in place
            /// and keeps no undo log.
            /// </summary>
            public void Dispose() { }
        }
    }

    public interface ITransaction : IDisposable
    {
        void Commit();
        void CommitUI();
    }

    public class SessionLogins
    {
        internal SessionLogins(Session session) { Session = session; }
        public Session Session { get; }
    }

    /// <summary>Finds types by project (assembly) name and full type name among the loaded assemblies.</summary>
    public class AssemblyCache
    {
        public Type GetType(string project, string typeName)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!string.IsNullOrEmpty(project) && !string.Equals(a.GetName().Name, project, StringComparison.OrdinalIgnoreCase)) continue;
                var t = a.GetType(typeName, false);
                if (t != null) return t;
            }
            return null;
        }
    }

    public class ModuleCollection
    {
        private readonly Session session;
        internal ModuleCollection(Session session) { this.session = session; }
        public Module this[ModuleInfo info] => session.ModuleOf(info);
    }

    public class TableCollection
    {
        private readonly Session session;
        internal TableCollection(Session session) { this.session = session; }
        public Table this[TableInfo info] => session.TableOf(info);
    }

    public class KeyCollection
    {
        private readonly Session session;
        internal KeyCollection(Session session) { this.session = session; }
        public Key this[KeyInfo info] => session.KeyOf(info);
    }

    /// <summary>A module of one session (it owns tables and settings).</summary>
    public abstract class Module : ISessionable
    {
        protected Module(Session session) { Session = session; }
        public Session Session { get; }
    }

    /// <summary>What an action runs on: a session and the objects set in it, by type.</summary>
    public class Context
    {
        private readonly List<object> items = new List<object>();

        public Context() { }
        private Context(Session session, IEnumerable<object> items) { Session = session; this.items.AddRange(items); }

        public static Context Empty => new Context();

        public Session Session { get; }
        public Login Login => Session?.Login;

        public Context Clone(Session session) => new Context(session, items);

        /// <summary>Sets an object; it replaces an object of the same type.</summary>
        public void Set(object value)
        {
            if (value == null) return;
            items.RemoveAll(o => o.GetType() == value.GetType());
            items.Add(value);
        }

        /// <summary>The last object set that is of the given type, or null.</summary>
        public object this[Type type] => items.LastOrDefault(type.IsInstanceOfType);

        public bool Contains(Type type) => this[type] != null;
    }

    /// <summary>Writes log lines to the console.</summary>
    public class Log
    {
        private readonly string name;
        public Log(string name, bool open) { this.name = name; }
        public void WriteLine(object value) => Console.WriteLine($"[{name}] {value}");
    }

    /// <summary>Fills a template: each {Path.To.Value} is replaced by that path's value read from the data.</summary>
    public static class PathDescriptorInfo
    {
        private static readonly Regex Placeholder = new Regex(@"\{([A-Za-z_\p{L}][\w\p{L}]*(?:\.[A-Za-z_\p{L}][\w\p{L}]*)*)\}");

        public static string Format(string path, object data)
        {
            if (string.IsNullOrEmpty(path)) return path ?? "";
            return Placeholder.Replace(path, m =>
            {
                try
                {
                    var v = PathReader.Get(data, m.Groups[1].Value);
                    return v?.ToString() ?? "";
                }
                catch (ArgumentException)
                {
                    return m.Value; // not a path of this data: left as written
                }
            });
        }
    }
}
