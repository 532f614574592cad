// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Soneta.Business.App;
using Soneta.Business.Db;
using Soneta.Types;

namespace Soneta.Business
{
    public interface ISessionable
    {
        Session Session { get; }
    }

    public interface IRow : ISessionable
    {
        int ID { get; }
        IRow Parent { get; }
        Row Root { get; }
        RowState State { get; }
    }

    public interface IGuidedRow : IRow
    {
        Guid Guid { get; }
    }

    /// <summary>
    /// Life-cycle state of a row. A row that is not (yet) in a session is Detached; src/'s generators spell
    /// that state in several ways (None, Idle, Created, Adding, New), so those are aliases of Detached.
    /// </summary>
    public enum RowState
    {
        Detached = 0,
        None = Detached,
        Idle = Detached,
        Created = Detached,
        Adding = Detached,
        New = Detached,
        /// <summary>Added in a session and not saved yet.</summary>
        Added = 1,
        /// <summary>Saved earlier and edited since.</summary>
        Modified = 2,
        /// <summary>Saved and not edited since.</summary>
        Unchanged = 3,
        Deleted = 4,
    }

    /// <summary>Status bits of a row.</summary>
    [Flags]
    public enum RowStatus
    {
        None = 0,
        /// <summary>The row is being loaded from storage (never set by the in-memory stand-in).</summary>
        Loading = 16,
    }

    public enum AccessRights
    {
        Granted = 0,
        ReadOnly = 1,
        Denied = 2,
    }

    public delegate void RowDelegate<TRow>(TRow row);
    public delegate void RowDelegate<TRow, TValue>(TRow row, ref TValue value);
    public delegate void RowAccessRightsDelegate<TRow>(TRow row, ref AccessRights rights);
    public delegate void RowReadOnlyDelegate<TRow>(TRow row, ref bool readOnly);

    /// <summary>Lets the framework visit a row's sub-rows.</summary>
    public interface IRowInvoker
    {
        void Invoke(Action<RowBase> invoker);
    }

    /// <summary>Runs an action on a row's record.</summary>
    public interface IRecordInvoker<TRow, TResult>
    {
        TResult InvokeAction(Delegate action, Action<Record, Delegate> proc);
    }

    /// <summary>Common base of rows and sub-rows.</summary>
    public abstract class RowBase : IRow
    {
        public abstract Session Session { get; }
        public abstract RowState State { get; }
        public abstract int ID { get; }
        public abstract IRow Parent { get; }
        public abstract Row Root { get; }

        /// <summary>Makes sure the row has its record (creating it for a new row) and hands it to AssignRecord.</summary>
        protected void GetRecord() => LoadRecord();

        /// <summary>Opens the row for editing: makes sure the record exists and marks a saved row Modified.</summary>
        protected void GetEdit(bool needRecord, bool x) => EditRecord();
        protected void GetEdit(bool needRecord) => EditRecord();

        internal abstract void LoadRecord();
        internal abstract void EditRecord();

        public virtual bool IsReadOnly() => State == RowState.Deleted || (Session != null && Session.ReadOnly);

        protected virtual void OnAdded() { }
        protected virtual void OnLoaded() { }
        protected virtual void OnEditing() { }
        protected virtual void OnDeleting() { }
        protected virtual void OnDeleted() { }
        protected virtual void OnRepacked() { }

        internal void CallOnAdded() { OnAdded(); VisitSubRows(this, r => r.CallOnAdded()); }
        internal void CallOnEditing() => OnEditing();
        internal void CallOnDeleting() { OnDeleting(); VisitSubRows(this, r => r.CallOnDeleting()); }
        internal void CallOnDeleted() { OnDeleted(); VisitSubRows(this, r => r.CallOnDeleted()); }

        internal static void VisitSubRows(RowBase row, Action<RowBase> action)
        {
            if (row is IRowInvoker inv)
                inv.Invoke(sr => { if (sr != null && !ReferenceEquals(sr, row)) action(sr); });
        }
    }

    /// <summary>
    /// A row of a table. Generated rows keep their values in a Record (created on GetRecord from the
    /// TableInfo's record type); stand-in domain rows are plain classes whose TableInfo has no record type.
    /// </summary>
    public abstract class Row : RowBase
    {
        internal Session session;
        internal Table table;
        internal RowState state = RowState.Detached;
        internal int id;
        internal Record record;
        private FeatureCollection features;

        protected Row() { }
        protected Row(bool isNew) { }

        public override Session Session => session;
        public override RowState State => state;
        public override int ID => id;
        public override IRow Parent => PrimaryRow;
        public override Row Root
        {
            get
            {
                Row r = this;
                for (int i = 0; i < 100 && r.PrimaryRow != null; i++) r = r.PrimaryRow;
                return r;
            }
        }

        public RowStatus Status => RowStatus.None;

        public Table Table => table ?? (session != null && RowTableInfo != null ? session.Tables[RowTableInfo] : null);

        /// <summary>The feature values of this row (name → value).</summary>
        public FeatureCollection Features => features ??= new FeatureCollection(this);

        /// <summary>The row this one belongs to (e.g. a position's document); null for a main row.</summary>
        protected virtual Row PrimaryRow => null;

        protected virtual TableInfo TableInfo => table?.TableInfo ?? Soneta.Business.App.TableInfo.ForRowType(GetType());

        internal TableInfo RowTableInfo => TableInfo;

        protected virtual void AssignRecord(Record rec) { }

        internal override void LoadRecord()
        {
            if (record == null)
            {
                var ti = TableInfo;
                if (ti?.RecordType == null) return;
                record = (Record)Activator.CreateInstance(ti.RecordType, true);
            }
            AssignRecord(record);
        }

        internal override void EditRecord()
        {
            if (record == null) LoadRecord();
            if (state == RowState.Deleted)
                throw new RowException(this, "The row has been deleted.");
            if (state == RowState.Unchanged)
            {
                state = RowState.Modified;
                OnEditing();
            }
        }

        /// <summary>The row's record, created if the row has a record type and none yet; null for plain rows.</summary>
        internal Record CurrentRecord
        {
            get
            {
                if (record == null && TableInfo?.RecordType != null) LoadRecord();
                return record;
            }
        }

        protected IRow GetRowReference(ref IRow field) => field;

        /// <summary>Keys are computed from the rows on each use, so there is no index to resynchronise.</summary>
        protected void ResyncSet(KeyInfo key) { }

        protected MemoText CreateMemoText(string fieldName) => new MemoText();

        protected AccessRights CalcObjectRight() => session != null && session.ReadOnly ? AccessRights.ReadOnly : AccessRights.Granted;
        protected AccessRights CalcParentsObjectRight() => PrimaryRow != null ? PrimaryRow.GetObjectRight() : AccessRights.Granted;
        public virtual AccessRights GetObjectRight() => CalcObjectRight();
        protected virtual AccessRights GetParentsObjectRight() => CalcParentsObjectRight();
        protected virtual bool CalcReadOnly() => false;

        public override bool IsReadOnly() => base.IsReadOnly() || CalcReadOnly() || GetObjectRight() != AccessRights.Granted;

        /// <summary>Removes the row from its table (OnDeleting, removal, OnDeleted).</summary>
        public void Delete()
        {
            if (state == RowState.Detached || state == RowState.Deleted)
                throw new RowException(this, "Only a row that is in a table can be deleted.");
            CallOnDeleting();
            session.RemoveRow(this);
            state = RowState.Deleted;
            CallOnDeleted();
        }

        public override string ToString() => GetType().Name + ":" + id;
    }

    /// <summary>A row with a Guid. The Guid lives in the record (GuidedRecord.Guid) when the row has one.</summary>
    public abstract class GuidedRow : Row, IGuidedRow
    {
        private Guid guid;

        protected GuidedRow() : base(true) { }
        protected GuidedRow(bool isNew) : base(isNew) { }

        public Guid Guid
        {
            get => CurrentRecord is GuidedRecord g ? g.Guid : guid;
            set
            {
                if (State != RowState.Detached) EditRecord();
                SetGuid(value);
            }
        }

        internal void SetGuid(Guid value)
        {
            if (CurrentRecord is GuidedRecord g) g.Guid = value;
            else guid = value;
        }

        /// <summary>The attachments whose parent is this row.</summary>
        public SubTable<Attachment> Attachments => BusinessModule.GetInstance(Session).Attachments.WgParent[this];
    }

    /// <summary>
    /// A part of a row kept in a sub-record of the parent's record. The parent's AssignRecord passes the
    /// sub-record on (the subclass declares its own AssignRecord); loading and editing go through the parent.
    /// </summary>
    public abstract class SubRow : RowBase
    {
        private IRow parent;
        private string name;

        public void AssignParent(IRow parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public string Name => name;
        public override Session Session => parent?.Session;
        public override RowState State => parent?.State ?? RowState.Detached;
        public override int ID => parent?.ID ?? 0;
        public override IRow Parent => parent;
        public override Row Root => parent?.Root;

        internal override void LoadRecord() => (parent as RowBase)?.LoadRecord();
        internal override void EditRecord() => (parent as RowBase)?.EditRecord();

        public override bool IsReadOnly() => parent is RowBase p ? p.IsReadOnly() : base.IsReadOnly();
    }

    /// <summary>Values of a row (generated code: public fields per column).</summary>
    public abstract class Record
    {
        protected Record() { }
        public virtual Record Clone() => (Record)MemberwiseClone();
        public virtual void Load(RecordReader creator) { }
    }

    public abstract class GuidedRecord : Record
    {
        protected GuidedRecord() { }
        public Guid Guid;
    }

    /// <summary>Opaque stored value read by a codec.</summary>
    public class RecordData
    {
        public RecordData(object value) { Value = value; }
        public object Value { get; }
    }

    /// <summary>
    /// Reads a record's columns in order from a list of values (the in-memory stand-in never loads rows
    /// from storage; this serves a host that builds rows from values).
    /// </summary>
    public class RecordReader
    {
        private readonly IReadOnlyList<object> values;
        private readonly Session session;
        private int pos;

        public RecordReader(Session session, params object[] values)
        {
            this.session = session;
            this.values = values ?? Array.Empty<object>();
        }

        private object Next() => pos < values.Count ? values[pos++] : null;

        public Guid Read_guid() => Next() is Guid g ? g : Guid.Empty;
        public string Read_string() => Next()?.ToString() ?? "";
        public Date Read_date() => Next() switch { Date d => d, DateTime dt => (Date)dt, string s => Date.Parse(s), _ => Date.Empty };
        public int Read_int() => Convert.ToInt32(Next() ?? 0);
        public bool Read_boolean() => Convert.ToBoolean(Next() ?? false);
        public decimal Read_decimal() => Convert.ToDecimal(Next() ?? 0m);
        public FromTo Read_FromTo() => Next() is FromTo f ? f : FromTo.Empty;
        public DateTime Read_datetime() => Next() is DateTime dt ? dt : DateTime.MinValue;
        public IRow Read_Row(string tableName) => ResolveRow(Next(), TableInfo.ByName(tableName));
        public IRow Read_Row(TableInfo table) => ResolveRow(Next(), table);

        private IRow ResolveRow(object v, TableInfo ti)
        {
            if (v is IRow r) return r;
            if (v == null || ti == null || session == null) return null;
            int rid = Convert.ToInt32(v);
            return session.Login.Database[ti].FirstOrDefault(x => x.ID == rid);
        }
    }

    /// <summary>Creates a row from a record when rows are built from stored values.</summary>
    public class RowCreator
    {
        public RowCreator(Record record) { Record = record; }
        public Record Record { get; }
    }

    /// <summary>Free-text (memo) value. Converts to and from string.</summary>
    public class MemoText
    {
        private string text;

        public MemoText() : this("") { }
        public MemoText(string text) { this.text = text ?? ""; }

        public string Text { get => text; set => text = value ?? ""; }
        public bool IsEmpty => text.Length == 0;
        public void Add(string s) { text += s; }
        public MemoText Clone() => new MemoText(text);

        public static implicit operator string(MemoText m) => m?.text;
        public static implicit operator MemoText(string s) => s == null ? null : new MemoText(s);

        public override string ToString() => text;
        public override bool Equals(object obj) => obj is MemoText m ? m.text == text : obj is string s && s == text;
        public override int GetHashCode() => text.GetHashCode();
    }

    /// <summary>Named feature values of a row.</summary>
    public class FeatureCollection : IEnumerable<KeyValuePair<string, object>>
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.Ordinal);
        private readonly Row row;

        internal FeatureCollection(Row row) { this.row = row; }

        public object this[string name]
        {
            get => values.TryGetValue(name, out var v) ? v : null;
            set
            {
                if (row.State != RowState.Detached) row.EditRecord();
                values[name] = value;
            }
        }

        public bool Contains(string name) => values.ContainsKey(name);
        public bool GetBool(string name) => this[name] is bool b ? b : this[name] != null && Convert.ToBoolean(this[name]);
        public Date GetDate(string name) => this[name] switch { Date d => d, DateTime dt => (Date)dt, string s => Date.Parse(s), _ => Date.Empty };
        public string GetString(string name) => this[name]?.ToString() ?? "";

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => values.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
