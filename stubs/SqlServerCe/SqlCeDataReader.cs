// Stand-in for SQL Server: the reader type that LINQ to SQL looks for beside SqlCeConnection. It
// holds the rows of Npgsql's reader; its typed getters convert what PostgreSQL returns (bigint sums, numeric
// averages, integer bits) to the type asked for.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private static readonly IFormatProvider Invariant = CultureInfo.InvariantCulture;
        private readonly string[] names;
        private readonly Type[] types;
        private readonly string[] typeNames;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int recordsAffected;
        private int row = -1;
        private bool closed;

        // Reads the whole result at once, so that the connection is free for the next command
        // while LINQ to SQL still reads this one (the connection string says
        // MultipleActiveResultSets=true to LINQ to SQL).
        internal SqlCeDataReader(DbDataReader inner)
        {
            using (inner)
            {
                int n = inner.FieldCount;
                names = new string[n];
                types = new Type[n];
                typeNames = new string[n];
                for (int i = 0; i < n; i++)
                {
                    names[i] = inner.GetName(i);
                    types[i] = inner.GetFieldType(i);
                    typeNames[i] = inner.GetDataTypeName(i);
                }
                while (inner.Read())
                {
                    object[] values = new object[n];
                    inner.GetValues(values);
                    rows.Add(values);
                }
                recordsAffected = inner.RecordsAffected;
            }
        }

        private object Value(int ordinal) => rows[row][ordinal];

        public override int Depth => 0;
        public override int FieldCount => names.Length;
        public override bool HasRows => rows.Count > 0;
        public override bool IsClosed => closed;
        public override int RecordsAffected => recordsAffected;
        public override object this[int ordinal] => Value(ordinal);
        public override object this[string name] => Value(GetOrdinal(name));
        public override bool Read() => ++row < rows.Count;
        public override bool NextResult() => false;
        public override void Close() => closed = true;
        public override string GetName(int ordinal) => names[ordinal];
        /// <summary>
        /// A name that matches no column gives -1 in this stub, whereas the SQL Server Compact
        /// reader throws IndexOutOfRangeException for it.
        /// </summary>
        public override int GetOrdinal(string name) => Array.FindIndex(names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
        public override string GetDataTypeName(int ordinal) => typeNames[ordinal];
        public override Type GetFieldType(int ordinal) => types[ordinal];
        public override object GetValue(int ordinal) => Value(ordinal);
        public override bool IsDBNull(int ordinal) => Value(ordinal) is DBNull;
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            Array.Copy(rows[row], values, n);
            return n;
        }

        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(Value(ordinal), Invariant);
        public override byte GetByte(int ordinal) => Convert.ToByte(Value(ordinal), Invariant);
        public override char GetChar(int ordinal) => Convert.ToChar(Value(ordinal), Invariant);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(Value(ordinal), Invariant);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(Value(ordinal), Invariant);
        public override double GetDouble(int ordinal) => Convert.ToDouble(Value(ordinal), Invariant);
        public override float GetFloat(int ordinal) => Convert.ToSingle(Value(ordinal), Invariant);
        public override Guid GetGuid(int ordinal) => (Guid)Value(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(Value(ordinal), Invariant);
        public override int GetInt32(int ordinal) => Convert.ToInt32(Value(ordinal), Invariant);
        public override long GetInt64(int ordinal) => Convert.ToInt64(Value(ordinal), Invariant);
        public override string GetString(int ordinal) => Convert.ToString(Value(ordinal), Invariant);

        /// <summary>
        /// Always throws in this stub, whereas SQL Server Compact's reader copies the asked-for
        /// bytes of a binary column into the buffer; GetChars below likewise throws where that
        /// reader copies characters.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }
    }
}
