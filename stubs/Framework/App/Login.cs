// Stand-in for the host platform (Soneta.Business.App): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Soneta.Business;

namespace Soneta.Business.App
{
    /// <summary>
    /// A login to one database. The stand-in keeps the database in memory: <c>new Login()</c> is an empty
    /// database; all sessions of the login share its row objects.
    /// </summary>
    public class Login
    {
        public Login() { }

        /// <summary>The rows, per table.</summary>
        public LoginDatabase Database { get; } = new LoginDatabase();

        /// <summary>Services the sessions hand out (IServiceProvider); the host registers them here.</summary>
        public ServiceRegistry Services { get; } = new ServiceRegistry();

        private readonly Dictionary<Type, object> shared = new Dictionary<Type, object>();

        /// <summary>An object kept once per login (per database), e.g. the database's settings.</summary>
        public T Shared<T>() where T : class, new()
        {
            lock (shared)
            {
                if (!shared.TryGetValue(typeof(T), out var o)) shared[typeof(T)] = o = new T();
                return (T)o;
            }
        }

        public Session CreateSession() => CreateSession(false, false);
        public Session CreateSession(bool readOnly, bool config) => new Session(this, readOnly, config);

        /// <summary>The web user logged in (null for a desktop login); set by the host.</summary>
        public WebUser WebUserInstance { get; set; }
        /// <summary>The web user being acted as (null: the logged-in one); set by the host.</summary>
        public WebUser WebUserOperatingInstance { get; set; }
        public bool IsWebUser => WebUserInstance != null;

        /// <summary>
        /// Runs the database initializers of the given assemblies (non-abstract classes implementing
        /// IDatabaseInitializer, nested and non-public ones too) with version 0, i.e. as for a new database.
        /// Returns how many ran.
        /// </summary>
        public int RunInitializers(params Assembly[] assemblies) => RunInitializers(0, assemblies);

        public int RunInitializers(int version, params Assembly[] assemblies)
        {
            int n = 0;
            foreach (var a in assemblies)
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types.Where(t => !t.IsAbstract && !t.IsInterface && typeof(IDatabaseInitializer).IsAssignableFrom(t) && !t.ContainsGenericParameters).OrderBy(t => t.FullName, StringComparer.Ordinal))
                {
                    var init = (IDatabaseInitializer)Activator.CreateInstance(t, true);
                    init.Initialize(this, version);
                    n++;
                }
            }
            return n;
        }
    }

    /// <summary>The in-memory database of a login: rows per TableInfo and the last ID given per table.</summary>
    public class LoginDatabase
    {
        private readonly Dictionary<TableInfo, List<Row>> rows = new Dictionary<TableInfo, List<Row>>();
        private readonly Dictionary<TableInfo, int> lastId = new Dictionary<TableInfo, int>();

        /// <summary>The rows of a table (a copy).</summary>
        public IReadOnlyList<Row> this[TableInfo table]
        {
            get { lock (rows) return rows.TryGetValue(table, out var l) ? l.ToList() : new List<Row>(); }
        }

        public IEnumerable<TableInfo> Tables { get { lock (rows) return rows.Keys.ToList(); } }

        public IEnumerable<Row> AllRows() { lock (rows) return rows.Values.SelectMany(l => l).ToList(); }

        internal int NextId(TableInfo table)
        {
            lock (rows)
            {
                lastId.TryGetValue(table, out var id);
                lastId[table] = ++id;
                return id;
            }
        }

        internal void Add(TableInfo table, Row row)
        {
            lock (rows)
            {
                if (!rows.TryGetValue(table, out var l)) rows[table] = l = new List<Row>();
                l.Add(row);
            }
        }

        internal void Remove(TableInfo table, Row row)
        {
            lock (rows)
            {
                if (table != null && rows.TryGetValue(table, out var l)) l.Remove(row);
                else foreach (var x in rows.Values) x.Remove(row);
            }
        }
    }

    /// <summary>A simple service registry: a service is found by its type (or a type it implements).</summary>
    public class ServiceRegistry
    {
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void AddService(Type type, object service) { lock (services) services[type] = service; }

        public object GetService(Type type)
        {
            lock (services)
            {
                if (services.TryGetValue(type, out var s)) return s;
                return services.Values.FirstOrDefault(type.IsInstanceOfType);
            }
        }
    }

    /// <summary>A web user: the row it stands for (Host, e.g. an employee) and its language.</summary>
    public class WebUser
    {
        private Type hostType;

        public WebUser() { }
        public WebUser(object host) { Host = host; }

        public object Host { get; set; }
        /// <summary>The host row's type (the Host's own type unless set).</summary>
        public Type HostType { get => hostType ?? Host?.GetType(); set => hostType = value; }
        public CultureInfo Culture { get; set; }
        public CultureInfo GetCultureInfo() => Culture ?? CultureInfo.CurrentCulture;
    }
}
