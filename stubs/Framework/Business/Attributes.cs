// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
using System;

namespace Soneta.Business
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class RequiredAttribute : Attribute
    {
        public RequiredAttribute() { }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public sealed class ParentTableAttribute : Attribute
    {
        public ParentTableAttribute(string tableName) { TableName = tableName; }
        public string TableName { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public sealed class AttributeInheritanceAttribute : Attribute
    {
        public AttributeInheritanceAttribute() { }
    }

    /// <summary>The field takes its values from the named dictionary.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DictionaryAttribute : Attribute
    {
        public DictionaryAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PriorityAttribute : Attribute
    {
        public PriorityAttribute(int priority) { Priority = priority; }
        public int Priority { get; }
    }

    /// <summary>Marks a worker property that the host fills from the context (e.g. the selected rows).</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ContextAttribute : Attribute
    {
        public ContextAttribute() { }
    }

    public enum ActionTarget { Menu = 0, ToolbarActionOnly = 1 }
    public enum ActionMode { None = 0, SingleSession = 1 }
    public enum ActionIcon { None = 0, Accept = 1 }

    /// <summary>Marks a worker method as a user action with this caption.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ActionAttribute : Attribute
    {
        public ActionAttribute(string caption) { Caption = caption; }
        public string Caption { get; }
        public ActionTarget Target { get; set; }
        public ActionMode Mode { get; set; }
        public ActionIcon Icon { get; set; }
    }

    /// <summary>Names the module class of an add-on assembly.</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class AssemblyAppAttribute : Attribute
    {
        public AssemblyAppAttribute(Type moduleType) { ModuleType = moduleType; }
        public Type ModuleType { get; }
        public string Info { get; set; }
        public string Revision { get; set; }
        public bool Browsable { get; set; }
    }
}
