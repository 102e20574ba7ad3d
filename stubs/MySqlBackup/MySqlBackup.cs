// Stands in for MySqlBackup.NET (MySql.Data.MySqlClient.MySqlBackup): an SQL dump of tables (CREATE TABLE plus INSERT rows) and its restore, over MySql.Data.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace MySql.Data.MySqlClient
{
    public class ExportInformations
    {
        public bool AddCreateDatabase { get; set; }
        /// <summary>Tables to export; null or empty exports every table of the database.</summary>
        public List<string> TablesToBeExportedList { get; set; } = new List<string>();
        public bool ExportTableStructure { get; set; } = true;
        public bool ExportRows { get; set; } = true;
    }

    public class MySqlBackup : IDisposable
    {
        private const int RowsPerInsert = 200;
        private readonly MySqlCommand cmd;

        public ExportInformations ExportInfo { get; } = new ExportInformations();

        /// <summary>The command's connection, attached and opened before Export/Import, runs every query.</summary>
        public MySqlBackup(MySqlCommand cmd) { this.cmd = cmd; }

        public void ExportToFile(string filePath)
        {
            using (var w = new StreamWriter(filePath, false, new UTF8Encoding(false)))
            {
                string database = Convert.ToString(Scalar("SELECT DATABASE()"));
                w.WriteLine("-- Dump of database `" + database + "`, " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                w.WriteLine("SET FOREIGN_KEY_CHECKS=0;");
                w.WriteLine("SET SQL_MODE='NO_AUTO_VALUE_ON_ZERO';");
                if (ExportInfo.AddCreateDatabase)
                {
                    w.WriteLine("CREATE DATABASE IF NOT EXISTS " + Quote(database) + ";");
                    w.WriteLine("USE " + Quote(database) + ";");
                }
                List<string> tables = ExportInfo.TablesToBeExportedList != null && ExportInfo.TablesToBeExportedList.Count > 0
                    ? ExportInfo.TablesToBeExportedList
                    : Query("SHOW FULL TABLES WHERE Table_type = 'BASE TABLE'").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
                foreach (string table in tables)
                {
                    if (ExportInfo.ExportTableStructure)
                    {
                        w.WriteLine();
                        w.WriteLine("DROP TABLE IF EXISTS " + Quote(table) + ";");
                        w.WriteLine(Convert.ToString(Query("SHOW CREATE TABLE " + Quote(table)).Rows[0][1]) + ";");
                    }
                    if (ExportInfo.ExportRows) WriteRows(w, table);
                }
                w.WriteLine();
                w.WriteLine("SET FOREIGN_KEY_CHECKS=1;");
            }
        }

        public void ImportFromFile(string filePath)
        {
            new MySqlScript(cmd.Connection, File.ReadAllText(filePath, Encoding.UTF8)).Execute();
        }

        /// <summary>The server writes each value as an SQL literal: binary columns in hex, the rest through QUOTE(), so zero dates and any charset survive.</summary>
        private void WriteRows(StreamWriter w, string table)
        {
            DataTable columns = Query("SHOW COLUMNS FROM " + Quote(table));
            var literals = columns.Rows.Cast<DataRow>().Select(r =>
            {
                string c = Quote(Convert.ToString(r["Field"])), type = Convert.ToString(r["Type"]).ToLowerInvariant();
                bool binary = type.Contains("blob") || type.Contains("binary") || type.StartsWith("bit") || type.Contains("geometry") || type.Contains("point") || type.Contains("polygon") || type.Contains("linestring");
                return binary ? "IF(" + c + " IS NULL, 'NULL', IF(LENGTH(" + c + ") = 0, '''''', CONCAT('0x', HEX(" + c + "))))" : "QUOTE(" + c + ")";
            });
            string insert = "INSERT INTO " + Quote(table) + " (" + string.Join(", ", columns.Rows.Cast<DataRow>().Select(r => Quote(Convert.ToString(r["Field"])))) + ") VALUES";
            cmd.CommandText = "SELECT CONCAT('(', CONCAT_WS(', ', " + string.Join(", ", literals) + "), ')') FROM " + Quote(table);
            using (MySqlDataReader r = cmd.ExecuteReader())
            {
                int n = 0;
                while (r.Read())
                {
                    w.Write(n % RowsPerInsert == 0 ? (n == 0 ? "" : ";\n") + insert + "\n" : ",\n");
                    w.Write(r.GetString(0));
                    n++;
                }
                if (n > 0) w.WriteLine(";");
            }
        }

        private object Scalar(string sql) { cmd.CommandText = sql; return cmd.ExecuteScalar(); }

        private DataTable Query(string sql)
        {
            cmd.CommandText = sql;
            var table = new DataTable();
            using (MySqlDataReader r = cmd.ExecuteReader()) table.Load(r);
            return table;
        }

        private static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        public void Dispose() { }
    }
}
