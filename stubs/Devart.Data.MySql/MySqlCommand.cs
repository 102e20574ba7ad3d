// Stands in for Devart dotConnect for MySQL (Devart.Data.MySql): command and parameters, run through MySql.Data; ':name' placeholders become '@name'.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using My = MySql.Data.MySqlClient;

namespace Devart.Data.MySql
{
    /// <summary>Column type of a parameter; the values are MySql.Data's MySqlDbType numbers.</summary>
    public enum MySqlType { }

    public class MySqlParameter : DbParameter
    {
        public MySqlType MySqlType { get; set; }
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.Object;
        internal string BareName => (ParameterName ?? "").TrimStart(':', '@', '?');
    }

    public class MySqlParameterCollection : DbParameterCollection
    {
        private readonly List<MySqlParameter> items = new List<MySqlParameter>();

        public MySqlParameter Add(string parameterName, MySqlType type, int size, string sourceColumn)
        {
            var p = new MySqlParameter { ParameterName = parameterName, MySqlType = type, Size = size, SourceColumn = sourceColumn };
            items.Add(p);
            return p;
        }

        public MySqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new MySqlParameter { ParameterName = parameterName, Value = value };
            items.Add(p);
            return p;
        }

        public new MySqlParameter this[int index] { get => items[index]; set => items[index] = value; }

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;
        public override int Add(object value) { items.Add((MySqlParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as MySqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as MySqlParameter);
        public override int IndexOf(string parameterName)
        {
            string bare = (parameterName ?? "").TrimStart(':', '@', '?');
            return items.FindIndex(p => string.Equals(p.BareName, bare, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) => items.Insert(index, (MySqlParameter)value);
        public override void Remove(object value) => items.Remove(value as MySqlParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (MySqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (MySqlParameter)value;
    }

    public class MySqlCommand : DbCommand
    {
        private readonly MySqlParameterCollection parameters = new MySqlParameterCollection();

        public MySqlCommand() { }
        public MySqlCommand(string commandText, MySqlConnection connection) { CommandText = commandText; Connection = connection; }
        public MySqlCommand(string commandText, MySqlConnection connection, MySqlTransaction transaction) : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;
        public new MySqlConnection Connection { get; set; }
        public new MySqlTransaction Transaction { get; set; }
        public new MySqlParameterCollection Parameters => parameters;
        /// <summary>The auto-increment id produced by the last INSERT this command ran.</summary>
        public long InsertId { get; private set; }

        protected override DbConnection DbConnection { get => Connection; set => Connection = (MySqlConnection)value; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (MySqlTransaction)value; }
        protected override DbParameterCollection DbParameterCollection => parameters;

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new MySqlParameter();

        public override int ExecuteNonQuery() => MySqlException.Wrap(() =>
        {
            using (var c = Build())
            {
                int n = c.ExecuteNonQuery();
                InsertId = c.LastInsertedId;
                return n;
            }
        });

        public override object ExecuteScalar() => MySqlException.Wrap(() => { using (var c = Build()) return c.ExecuteScalar(); });

        public new MySqlDataReader ExecuteReader() => (MySqlDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) =>
            MySqlException.Wrap(() => new MySqlDataReader(Build().ExecuteReader(behavior)));

        internal My.MySqlCommand Build()
        {
            var c = new My.MySqlCommand(ToMySqlDataText(), Connection?.Inner, Transaction?.Inner) { CommandTimeout = CommandTimeout, CommandType = CommandType };
            foreach (MySqlParameter p in parameters)
                c.Parameters.AddWithValue("@" + p.BareName, p.Value ?? DBNull.Value).Direction = p.Direction;
            return c;
        }

        /// <summary>Rewrites the ':name' placeholders of this command's parameters as '@name', outside quotes and comments.</summary>
        private string ToMySqlDataText()
        {
            string sql = CommandText ?? "";
            if (parameters.Count == 0) return sql;
            var sb = new StringBuilder(sql.Length);
            char quote = '\0';
            for (int i = 0; i < sql.Length; i++)
            {
                char ch = sql[i];
                if (quote != '\0')
                {
                    if (ch == '\\' && quote != '`' && i + 1 < sql.Length) { sb.Append(ch).Append(sql[++i]); continue; }
                    if (ch == quote) quote = '\0';
                }
                else if (ch == '\'' || ch == '"' || ch == '`') quote = ch;
                else if (ch == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    int end = i + 1;
                    while (end < sql.Length && (char.IsLetterOrDigit(sql[end]) || sql[end] == '_')) end++;
                    if (parameters.Contains(sql.Substring(i + 1, end - i - 1))) ch = '@';
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
