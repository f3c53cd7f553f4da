// Replacement of the Access (Jet) engine on SQLite: the parameters of an OleDbCommand. As with
// Jet, they are positional: the n-th parameter fills the n-th `?`, whatever its name.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.OleDb
{
    /// <summary>
    /// Parameters and their list hold plain stored values: DbType is not inferred from Value, and
    /// names serve only for lookup.
    /// </summary>
    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
            ParameterName = "";
            SourceColumn = "";
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
        }

        public OleDbParameter(string name, object value) : this()
        {
            ParameterName = name;
            Value = value;
        }

        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; }

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; }

        public override object Value { get; set; }

        /// <summary>
        /// Sets Object here; OleDb instead goes back to inferring the type from Value.
        /// </summary>
        public override void ResetDbType()
        {
            DbType = DbType.Object;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _liste = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            _liste.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public new OleDbParameter this[int index]
        {
            get { return _liste[index]; }
            set { _liste[index] = value; }
        }

        public override int Count
        {
            get { return _liste.Count; }
        }

        public override object SyncRoot
        {
            get { return ((ICollection)_liste).SyncRoot; }
        }

        /// <summary>
        /// Adds null, or a parameter already in another collection, without complaint, where OleDb
        /// throws.
        /// </summary>
        public override int Add(object value)
        {
            _liste.Add((OleDbParameter)value);
            return _liste.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        public override void Clear()
        {
            _liste.Clear();
        }

        public override bool Contains(object value)
        {
            return _liste.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_liste).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return _liste.GetEnumerator();
        }

        public override int IndexOf(object value)
        {
            return _liste.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return _liste.FindIndex(p => p.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            _liste.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            _liste.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index)
        {
            _liste.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            RemoveAt(IndexOf(parameterName));
        }

        protected override DbParameter GetParameter(int index)
        {
            return _liste[index];
        }

        /// <summary>
        /// A missing name gives ArgumentOutOfRangeException from the list here, where OleDb throws
        /// IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName)
        {
            return _liste[IndexOf(parameterName)];
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            _liste[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _liste[IndexOf(parameterName)] = (OleDbParameter)value;
        }
    }
}
