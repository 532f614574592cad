// Stand-in for the host platform (Soneta.Business.Db): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Soneta.Business;
using Soneta.Business.App;
using Soneta.Business.UI;

namespace Soneta.Business.Db
{
    /// <summary>The platform's own module: attachments, configuration nodes, operators and settings.</summary>
    public class BusinessModule : Module
    {
        private static readonly ModuleInfo moduleInfo = new ModuleInfo(s => new BusinessModule(s));

        public static readonly TableInfo AttachmentsInfo =
            new TableInfo("Attachments", typeof(AttachmentTable), typeof(AttachmentRow)) { ModuleType = typeof(BusinessModule) };
        public static readonly TableInfo CfgNodesInfo =
            new TableInfo("CfgNodes", typeof(CfgNodeTable), typeof(CfgNode)) { ModuleType = typeof(BusinessModule) };
        public static readonly TableInfo OperatorsInfo =
            new TableInfo("Operators", typeof(OperatorTable), typeof(Operator)) { ModuleType = typeof(BusinessModule) };

        internal static readonly KeyInfo AttachmentsWgParentInfo =
            new KeyInfo(AttachmentsInfo, t => new AttachmentTable.ParentKey(t)) { Name = "WgParent", KeyFields = new[] { "Parent", "ID" } };
        internal static readonly KeyInfo CfgNodesWgParentInfo =
            new KeyInfo(CfgNodesInfo, t => new CfgNodeTable.ParentKey(t)) { Name = "WgParent", KeyFields = new[] { "Parent", "Name" } };
        internal static readonly KeyInfo OperatorsWgNameInfo =
            new KeyInfo(OperatorsInfo, t => new FieldKey<Operator>(t)) { Name = "WgName", KeyFields = new[] { "Name" } };

        protected BusinessModule(Session session) : base(session) { }

        public static BusinessModule GetInstance(ISessionable session) => (BusinessModule)session?.Session?.Modules[moduleInfo];

        public AttachmentTable Attachments => (AttachmentTable)Session.Tables[AttachmentsInfo];
        public CfgNodeTable CfgNodes => (CfgNodeTable)Session.Tables[CfgNodesInfo];
        public OperatorTable Operators => (OperatorTable)Session.Tables[OperatorsInfo];

        /// <summary>The database's settings (kept per login).</summary>
        public BusinessConfig Config => Session.Login.Shared<BusinessConfig>();

        public class AttachmentTable : GuidedTable
        {
            protected internal AttachmentTable() { }

            /// <summary>The attachments by parent row.</summary>
            public ParentKey WgParent => (ParentKey)Session.Keys[AttachmentsWgParentInfo];

            public new Attachment this[int id] => (Attachment)base[id];
            public new Attachment this[Guid guid] => (Attachment)base[guid];

            public class ParentKey : Key<Attachment>
            {
                internal ParentKey(Table table) : base(table) { }
                protected override object[] GetData(Row row, Record rec) => new object[] { ((AttachmentRow)row).ParentRow, row.ID };
                public SubTable<Attachment> this[IRow parent] => new SubTable<Attachment>(this, parent);
            }
        }

        /// <summary>A file attached to a row; its content is kept in memory.</summary>
        public abstract class AttachmentRow : GuidedRow
        {
            private byte[] data = Array.Empty<byte>();

            protected AttachmentRow(IRow parent, AttachmentType type) : base(true)
            {
                ParentRow = parent;
                Type = type;
            }

            /// <summary>The row the attachment belongs to.</summary>
            public IRow ParentRow { get; }
            public AttachmentType Type { get; set; }
            public string Name { get; set; } = "";
            public string Description { get; set; } = "";
            /// <summary>Whether the attachment goes out with e-mails.</summary>
            public bool Send { get; set; }
            public int Size => data.Length;

            protected override Row PrimaryRow => ParentRow as Row;

            /// <summary>A new stream over a copy of the content.</summary>
            public Stream SaveToStream() => new MemoryStream(data, false);

            public void LoadFromStream(Stream stream)
            {
                if (stream == null) { data = Array.Empty<byte>(); return; }
                if (stream.CanSeek) stream.Position = 0;
                using var ms = new MemoryStream();
                stream.CopyTo(ms);
                data = ms.ToArray();
            }

            public byte[] GetData() => (byte[])data.Clone();
        }

        public class CfgNodeTable : GuidedTable
        {
            protected internal CfgNodeTable() { }

            public new CfgNode this[int id] => (CfgNode)base[id];
            public new CfgNode this[Guid guid] => (CfgNode)base[guid];

            /// <summary>The nodes by parent node and name.</summary>
            public ParentKey WgParent => (ParentKey)Session.Keys[CfgNodesWgParentInfo];

            public class ParentKey : Key<CfgNode>
            {
                internal ParentKey(Table table) : base(table) { }
                public SubTable<CfgNode> this[CfgNode parent] => new SubTable<CfgNode>(this, parent);
                public SubTable<CfgNode> this[RowCondition condition] => new SubTable<CfgNode>(this, condition);
                public CfgNode this[CfgNode parent, string name] => Find(parent, name);
            }
        }

        public class OperatorTable : GuidedTable
        {
            protected internal OperatorTable() { }

            public new Operator this[int id] => (Operator)base[id];
            public new Operator this[Guid guid] => (Operator)base[guid];
            public FieldKey<Operator> WgName => (FieldKey<Operator>)Session.Keys[OperatorsWgNameInfo];
            public Operator this[string name] => WgName.FindRow(name);
        }
    }

    public enum AttachmentType
    {
        DataStream = 0,
        RP = 1,
        File = 2,
        Link = 3,
    }

    public class Attachment : BusinessModule.AttachmentRow
    {
        public Attachment(IRow parent, AttachmentType type) : base(parent, type) { }

        /// <summary>Sets the name and content from a named stream.</summary>
        public NamedStream DataStream
        {
            set
            {
                if (value == null) { LoadFromStream(null); return; }
                if (!string.IsNullOrEmpty(value.FileName)) Name = value.FileName;
                LoadFromStream(value.Stream);
            }
        }
    }

    /// <summary>A configuration node (a tree of named nodes, e.g. Business / Roles / a role).</summary>
    public class CfgNode : GuidedRow
    {
        public CfgNode(CfgNode parent, string name) : base(true)
        {
            Parent = parent;
            Name = name ?? "";
        }

        public new CfgNode Parent { get; }
        public string Name { get; set; }
        public override string ToString() => Name;
    }

    /// <summary>The database's settings.</summary>
    public class BusinessConfig
    {
        public MailConfig Mail { get; } = new MailConfig();
    }

    /// <summary>E-mail settings. An empty SMTPServer means no server is set up (the stand-in sends no mail).</summary>
    public class MailConfig
    {
        public string SMTPServer { get; set; } = string.Empty;
    }

    /// <summary>The content of a notification being built (passed by ref to the module's handlers).</summary>
    public class SysNotificationContentHandleEventArgs : EventArgs
    {
        public string Subject { get; set; } = "";
        public string Body { get; set; } = "";
        public string To { get; set; } = "";
    }

    /// <summary>The recipients of a notification being built (passed by ref to the module's handlers).</summary>
    public class SysNotificationRecipientsExpressionHandleEventArgs : EventArgs
    {
        public IEnumerable<ITaskUser> Recipients { get; set; } = Enumerable.Empty<ITaskUser>();
    }
}

namespace Soneta.Business.Db.Notifications
{
    /// <summary>Placeholder so that src/'s `using Soneta.Business.Db.Notifications;` compiles.</summary>
    internal static class NamespacePlaceholder { }
}

namespace Soneta.Business.Db.Notifications.Provider
{
    /// <summary>A notification template (an e-mail template row implements it).</summary>
    public interface ITemplate
    {
    }

    public class SysNotificationProviderParams
    {
        public Session Session { get; set; }
        public ITemplate Template { get; set; }
        public object Data { get; set; }
    }

    /// <summary>Delivers a notification made from a template and data.</summary>
    public interface ISysNotificationProvider
    {
        void Notify(SysNotificationProviderParams parameters);
    }
}
