// Stand-in for the host platform (Soneta.Workflow): in memory, only what src/ calls.
using System;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.Db;

namespace Soneta.Workflow
{
    /// <summary>
    /// Workflow module: workflow definitions, the workflows run from them and their tasks. The host adds them with
    /// <c>wf.WFDefinitions.AddRow(new WFDefinition { Nazwa = ... })</c>, <c>wf.WFWorkflows.AddRow(new WFWorkflow(definition))</c>
    /// and <c>wf.Tasks.AddRow(new Task(workflow))</c>.
    /// </summary>
    public class WorkflowModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(session => new WorkflowModule(session));

        internal static readonly TableInfo WFDefinitionsInfo = new TableInfo("WFDefinitions", typeof(WFDefinitionsTable), typeof(WFDefinition));
        internal static readonly TableInfo WFWorkflowsInfo = new TableInfo("WFWorkflows", typeof(WFWorkflowsTable), typeof(WFWorkflow));
        internal static readonly TableInfo TasksInfo = new TableInfo("Tasks", typeof(TasksTable), typeof(Task));

        private WorkflowModule(Session session) : base(session)
        {
        }

        public static WorkflowModule GetInstance(ISessionable s) => (WorkflowModule)s?.Session?.Modules[moduleInfo];

        public WFDefinitionsTable WFDefinitions => (WFDefinitionsTable)Session.Tables[WFDefinitionsInfo];
        public WFWorkflowsTable WFWorkflows => (WFWorkflowsTable)Session.Tables[WFWorkflowsInfo];
        public TasksTable Tasks => (TasksTable)Session.Tables[TasksInfo];

        public class WFDefinitionsTable : GuidedTable
        {
        }

        public class WFWorkflowsTable : GuidedTable
        {
        }

        public class TasksTable : GuidedTable
        {
        }
    }

    /// <summary>A workflow definition (the process a workflow follows).</summary>
    public class WFDefinition : GuidedRow
    {
        public WFDefinition()
        {
        }

        public string Nazwa { get; set; } = "";

        public override string ToString() => Nazwa;
    }

    /// <summary>One run of a workflow definition.</summary>
    public class WFWorkflow : GuidedRow
    {
        public WFWorkflow(WFDefinition definition)
        {
            WorkflowDefinition = definition ?? throw new ArgumentNullException(nameof(definition));
        }

        public WFDefinition WorkflowDefinition { get; }

        public override string ToString() => $"{WorkflowDefinition}:{ID}";
    }

    /// <summary>Who a task is assigned to: one user (TaskUser) or everyone in a role (RoleGuid).</summary>
    public enum OperatorRoleType
    {
        Entity = 0,
        Role = 1,
    }

    /// <summary>A task of a workflow, assigned to a user or to a role.</summary>
    public class Task : GuidedRow
    {
        public Task(WFWorkflow workflow)
        {
            WFWorkflow = workflow ?? throw new ArgumentNullException(nameof(workflow));
        }

        public WFWorkflow WFWorkflow { get; }
        public OperatorRoleType OperatorRoleType { get; set; }
        /// <summary>The user the task is assigned to (when OperatorRoleType is Entity).</summary>
        public ITaskUser TaskUser { get; set; }
        /// <summary>The role the task is assigned to (when OperatorRoleType is Role).</summary>
        public Guid RoleGuid { get; set; }

        public override string ToString() => $"{WFWorkflow} {OperatorRoleType} {(OperatorRoleType == OperatorRoleType.Role ? RoleGuid.ToString() : TaskUser?.ToString())}";
    }
}
