// Stands in for Devart dotConnect for MySQL (Devart.Data.MySql): data reader over MySql.Data's reader.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using My = MySql.Data.MySqlClient;

namespace Devart.Data.MySql
{
    public class MySqlDataReader : DbDataReader
    {
        private readonly My.MySqlDataReader r;

        internal MySqlDataReader(My.MySqlDataReader reader) { r = reader; }

        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override IEnumerator GetEnumerator() => r.GetEnumerator();
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        // The program reads every column as text and never checks for NULL first: NULL reads as "".
        // Numbers come back as MySQL text too ("12.10"), which the program parses with '.' whatever the thread's culture (MySql.Data would format them in it: "12,10" once the TPV sets es-ES).
        public override string GetString(int ordinal) => r.IsDBNull(ordinal) ? "" : r.GetFieldType(ordinal) == typeof(DateTime) ? MySqlDate(r.GetMySqlDateTime(ordinal), r.GetDataTypeName(ordinal) == "DATE") : r.GetValue(ordinal) is IConvertible n && !(n is string) ? n.ToString(System.Globalization.CultureInfo.InvariantCulture) : r.GetString(ordinal);
        public string GetString(string column) => GetString(r.GetOrdinal(column));
        // Dates come back as MySQL text, as the text protocol gives them, zero dates ('0000-00-00…') too: the callers write them back as read (MySql.Data would give the machine's culture, or throw on a zero date).
        private static string MySqlDate(global::MySql.Data.Types.MySqlDateTime d, bool date) => $"{d.Year:0000}-{d.Month:00}-{d.Day:00}" + (date ? "" : $" {d.Hour:00}:{d.Minute:00}:{d.Second:00}");
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override bool NextResult() => MySqlException.Wrap(() => r.NextResult());
        public override bool Read() => MySqlException.Wrap(() => r.Read());
        public override void Close() => r.Close();
    }
}
