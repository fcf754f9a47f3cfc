// Stand-in for SQL Server: the reader type that LINQ to SQL looks for beside SqlCeConnection. It
// reads Npgsql's reader; its typed getters convert what PostgreSQL returns (bigint sums, numeric
// averages, integer bits) to the type asked for.
using System.Collections;
using System.Data.Common;
using System.Globalization;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        private static readonly IFormatProvider Invariant = CultureInfo.InvariantCulture;

        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override bool Read() => inner.Read();
        public override bool NextResult() => inner.NextResult();
        public override void Close() => inner.Close();
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(inner.GetValue(ordinal), Invariant);
        public override byte GetByte(int ordinal) => Convert.ToByte(inner.GetValue(ordinal), Invariant);
        public override char GetChar(int ordinal) => Convert.ToChar(inner.GetValue(ordinal), Invariant);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(inner.GetValue(ordinal), Invariant);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(inner.GetValue(ordinal), Invariant);
        public override double GetDouble(int ordinal) => Convert.ToDouble(inner.GetValue(ordinal), Invariant);
        public override float GetFloat(int ordinal) => Convert.ToSingle(inner.GetValue(ordinal), Invariant);
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(inner.GetValue(ordinal), Invariant);
        public override int GetInt32(int ordinal) => Convert.ToInt32(inner.GetValue(ordinal), Invariant);
        public override long GetInt64(int ordinal) => Convert.ToInt64(inner.GetValue(ordinal), Invariant);
        public override string GetString(int ordinal) => Convert.ToString(inner.GetValue(ordinal), Invariant);

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
            => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
            => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
