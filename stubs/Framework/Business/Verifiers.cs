// Stand-in for the host platform (Soneta.Business): in memory, only what src/ calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Soneta.Types;

namespace Soneta.Business
{
    public enum VerifierAction
    {
        Edit = 0,
        Add,
        Delete,
    }

    /// <summary>A check kept by a session until it holds; Session.Save/VerifyAllErrors run it.</summary>
    public abstract class Verifier
    {
        protected Verifier() { }

        /// <summary>What is wrong when the check fails.</summary>
        public virtual string Description => GetType().Name;
        public virtual string Message => Description;
        public virtual VerifierType Type => VerifierType.Normal;

        protected abstract bool IsValid();
        /// <summary>Whether a change of this property of this object concerns the verifier.</summary>
        protected virtual bool IsAccept(object data, string property, VerifierAction action) => true;

        internal bool Check() => IsValid();
        internal bool Accepts(object data, string property, VerifierAction action) => IsAccept(data, property, action);

        /// <summary>The object checked (used to keep one verifier of a kind per object and column).</summary>
        internal virtual object Target => null;
        internal virtual string Column => null;
    }

    public abstract class RowVerifier : Verifier
    {
        protected RowVerifier(IRow row) { Row = row; }
        public IRow Row { get; }
        internal override object Target => Row;
    }

    public abstract class RowVerifier<T> : RowVerifier
    {
        protected RowVerifier(T row) : base((IRow)(object)row) { }
        public new T Row => (T)(object)base.Row;
    }

    public abstract class ColVerifier : RowVerifier
    {
        protected ColVerifier(IRow row, string column) : base(row) { ColumnName = column; }
        public string ColumnName { get; }
        internal override string Column => ColumnName;
        public override string Description => $"{ColumnName}: invalid value";
    }

    public abstract class ColVerifier<T> : ColVerifier
    {
        protected ColVerifier(T row, string column) : base((IRow)(object)row, column) { }
        public new T Row => (T)(object)base.Row;
    }

    /// <summary>A required column must have a value.</summary>
    public abstract class RequiredVerifier : ColVerifier
    {
        protected RequiredVerifier(IRow row, string column) : base(row, column) { }
        public override string Description => $"{ColumnName}: a value is required";
        public override VerifierType Type => VerifierType.Error;
        protected override bool IsAccept(object data, string property, VerifierAction action) => data == Row && property == ColumnName;
    }

    /// <summary>The verifiers of a session.</summary>
    public class VerifierCollection : IEnumerable<Verifier>
    {
        private readonly Session session;
        private readonly List<Verifier> items = new List<Verifier>();
        private readonly List<Verifier> warnings = new List<Verifier>();

        internal VerifierCollection(Session session) { this.session = session; }

        /// <summary>
        /// Adds a verifier; one of the same class for the same object and column replaces the earlier one, unless
        /// they were made for different things (their read-only fields hold other rows or values, e.g. one address
        /// verifier per member slot of one form).
        /// </summary>
        public void Add(Verifier verifier)
        {
            if (verifier == null) return;
            if (verifier.Target != null)
                items.RemoveAll(v => v.GetType() == verifier.GetType() && ReferenceEquals(v.Target, verifier.Target) && v.Column == verifier.Column
                                     && SameFields(v, verifier));
            else if (items.Contains(verifier)) return;
            items.Add(verifier);
        }

        static bool SameFields(Verifier a, Verifier b)
        {
            for (var t = a.GetType(); t != typeof(Verifier); t = t.BaseType)
                foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
                                              | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    var x = f.IsInitOnly ? f.GetValue(a) : null;
                    if ((x is IRow || x is ValueType || x is string) && !Equals(x, f.GetValue(b))) return false;
                }
            return true;
        }

        public void Remove(Verifier verifier) => items.Remove(verifier);
        public int Count => items.Count;

        /// <summary>Failing Soft verifiers of the last check.</summary>
        public IReadOnlyList<Verifier> Warnings => warnings;

        /// <summary>
        /// Runs every verifier: valid ones are dropped, failing Soft ones are reported in Warnings, and the
        /// other failing ones are kept and thrown as one VerifierException.
        /// </summary>
        public void VerifyAllErrors()
        {
            warnings.Clear();
            var errors = new List<Verifier>();
            foreach (var v in items.ToList())
            {
                if (v.Target is IRow r && (r.State == RowState.Deleted)) { items.Remove(v); continue; }
                if (v.Check()) { items.Remove(v); continue; }
                if (v.Type == VerifierType.Soft) warnings.Add(v);
                else errors.Add(v);
            }
            if (errors.Count > 0) throw new VerifierException(errors);
        }

        public IEnumerator<Verifier> GetEnumerator() => items.ToList().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Thrown when verifiers fail: the message lists their Descriptions, one a line.</summary>
    public class VerifierException : Exception
    {
        public VerifierException(IList<Verifier> errors)
            : base(string.Join(Environment.NewLine, errors.Select(e => e.Description)))
        {
            Errors = errors.ToList();
        }

        public IReadOnlyList<Verifier> Errors { get; }
    }

    public class RowException : Exception
    {
        public RowException(IRow row, string message) : base(message) { Row = row; }
        public IRow Row { get; }
    }

    /// <summary>Thrown when a value is written to a field that is read-only at the moment.</summary>
    public class ReadOnlyException : RowException
    {
        public ReadOnlyException(IRow row, object value) : base(row, $"The field is read-only (value: {value}).") { Value = value; }
        public object Value { get; }
    }

    public class RequiredException : RowException
    {
        public RequiredException(IRow row, string field) : base(row, $"{field}: a value is required") { Field = field; }
        public string Field { get; }
    }

    public class ValueToLongException : RowException
    {
        public ValueToLongException(IRow row, string field, int maxLength)
            : base(row, $"{field}: the value is longer than {maxLength} characters") { Field = field; MaxLength = maxLength; }
        public string Field { get; }
        public int MaxLength { get; }
    }
}
