// Stands in for Devart dotConnect for MySQL (Devart.Data.MySql): data adapter and a command builder for a chosen set of columns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Devart.Data.MySql
{
    public class MySqlDataAdapter : DbDataAdapter
    {
        public MySqlDataAdapter() { }
        public MySqlDataAdapter(string selectCommandText, MySqlConnection connection) { SelectCommand = new MySqlCommand(selectCommandText, connection); }

        public new MySqlCommand SelectCommand { get => (MySqlCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new MySqlCommand InsertCommand { get => (MySqlCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new MySqlCommand UpdateCommand { get => (MySqlCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
    }

    /// <summary>Builds INSERT/UPDATE commands for the adapter's table, limited to the given columns; parameters are ':name' placeholders.</summary>
    public class MySqlCommandBuilder : IDisposable
    {
        private readonly MySqlDataAdapter adapter;
        private DataTable schema;

        public MySqlCommandBuilder(MySqlDataAdapter adapter) { this.adapter = adapter; }

        public MySqlCommand GetInsertCommand(string[] fields, bool useColumnsForParameterNames)
        {
            var cmd = new MySqlCommand { Connection = adapter.SelectCommand.Connection };
            var names = fields.Select(f => ":" + AddParameter(cmd, f, useColumnsForParameterNames ? f : "p" + (cmd.Parameters.Count + 1)).ParameterName).ToList();
            cmd.CommandText = "INSERT INTO " + Table() + " (" + string.Join(", ", fields) + ") VALUES (" + string.Join(", ", names) + ")";
            return cmd;
        }

        /// <summary>SET takes every given column; WHERE matches the table's key columns (every given column when it has no key) on their original values.</summary>
        public MySqlCommand GetUpdateCommand(string[] fields, bool useColumnsForParameterNames)
        {
            var cmd = new MySqlCommand { Connection = adapter.SelectCommand.Connection };
            var set = fields.Select(f => f + " = :" + AddParameter(cmd, f, useColumnsForParameterNames ? f : "p" + (cmd.Parameters.Count + 1)).ParameterName).ToList();
            var keys = Schema().Rows.Cast<DataRow>().Where(r => true.Equals(r["IsKey"])).Select(r => (string)r["ColumnName"]).ToList();
            var where = (keys.Count > 0 ? keys : fields.ToList()).Select(k =>
            {
                var p = AddParameter(cmd, k, useColumnsForParameterNames ? "Original_" + k : "p" + (cmd.Parameters.Count + 1));
                p.SourceVersion = DataRowVersion.Original;
                return k + " = :" + p.ParameterName;
            }).ToList();
            cmd.CommandText = "UPDATE " + Table() + " SET " + string.Join(", ", set) + " WHERE " + string.Join(" AND ", where);
            return cmd;
        }

        private MySqlParameter AddParameter(MySqlCommand cmd, string column, string name)
        {
            DataRow col = Schema().Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals((string)r["ColumnName"], column, StringComparison.OrdinalIgnoreCase));
            return cmd.Parameters.Add(name, col == null ? default(MySqlType) : (MySqlType)Convert.ToInt32(col["ProviderType"]), col == null ? 0 : Convert.ToInt32(col["ColumnSize"]), column);
        }

        private string Table() => "`" + Convert.ToString(Schema().Rows[0]["BaseTableName"]).Replace("`", "``") + "`";

        /// <summary>Column names, types, sizes and keys of the adapter's SELECT, read once from the server.</summary>
        private DataTable Schema()
        {
            if (schema != null) return schema;
            MySqlConnection conn = adapter.SelectCommand.Connection;
            bool close = conn.State == ConnectionState.Closed;
            if (close) conn.Open();
            try
            {
                using (var c = adapter.SelectCommand.Build())
                using (var r = c.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    return schema = r.GetSchemaTable();
            }
            finally { if (close) conn.Close(); }
        }

        public void Dispose() { }
    }
}
