// Stand-in for the host platform (helpers of another add-on, dorbenor.timetracking, that src/Model/PowiadomienieKwest.cs
// calls): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Kadry;
using dorbenor.timetracking.Enums;

namespace dorbenor.timetracking.Enums
{
    /// <summary>Kind of an organisational structure.</summary>
    public enum TypStruktury
    {
        Wynagrodzeniowa = 1,
    }
}

namespace dorbenor.timetracking.Core
{
    /// <summary>
    /// Who manages whom in each kind of structure. The host records a manager with
    /// <c>StrukturaWniosek.UstawKierownika(pracownik, typ, kierownik)</c>; the assignments belong to the login.
    /// </summary>
    public static class StrukturaWniosek
    {
        private sealed class Przypisania
        {
            public readonly Dictionary<(Pracownik, TypStruktury), Pracownik> Kierownicy = new Dictionary<(Pracownik, TypStruktury), Pracownik>();
        }

        /// <summary>The employee's default manager in that kind of structure, or null.</summary>
        public static Pracownik DomyslnyKierownik(Pracownik pracownik, TypStruktury typ)
        {
            if (pracownik?.Session == null)
                return null;
            var p = pracownik.Session.Login.Shared<Przypisania>();
            lock (p)
                return p.Kierownicy.TryGetValue((pracownik, typ), out var k) ? k : null;
        }

        /// <summary>Makes kierownik the employee's default manager in that kind of structure (null removes it).</summary>
        public static void UstawKierownika(Pracownik pracownik, TypStruktury typ, Pracownik kierownik)
        {
            if (pracownik?.Session == null)
                throw new ArgumentException("The employee must be added to a session first.", nameof(pracownik));
            var p = pracownik.Session.Login.Shared<Przypisania>();
            lock (p)
            {
                if (kierownik == null)
                    p.Kierownicy.Remove((pracownik, typ));
                else
                    p.Kierownicy[(pracownik, typ)] = kierownik;
            }
        }
    }

    public static class GlobalTools
    {
        /// <summary>The unlocked operators that have the role (the role's config node Guid), by name.</summary>
        public static IEnumerable<Operator> CalculateOperatosForRoleGuid(Session session, Guid roleGuid)
        {
            return BusinessModule.GetInstance(session).Operators.WgName
                .Where(o => !o.Locked && o.HasRole(roleGuid))
                .ToList();
        }
    }
}
