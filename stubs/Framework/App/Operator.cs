// Stand-in for the host platform (Soneta.Business.App): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using Soneta.Business;

namespace Soneta.Business.App
{
    /// <summary>A user of the system (kept in BusinessModule.Operators). Roles are the Guids of role config nodes.</summary>
    public class Operator : GuidedRow, ITaskUser
    {
        public Operator(string name) : base(true) { Name = name ?? ""; }

        public string Name { get; set; }
        public string FullName { get; set; } = "";
        public string EMAIL { get; set; } = "";
        public bool Locked { get; set; }
        /// <summary>Guids of the role nodes (BusinessModule.CfgNodes) the operator has.</summary>
        public List<Guid> Roles { get; } = new List<Guid>();
        public bool HasRole(Guid role) => Roles.Contains(role);

        public override string ToString() => Name;
    }
}
