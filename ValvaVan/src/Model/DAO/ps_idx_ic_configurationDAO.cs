/*
 * Keeps named configuration values as text in the prefixed idx_ic_configuration table, looked up
 * by config_name. Insert acts as an upsert: it calls Exist first and hands an existing name to
 * Update, which changes only config_value. DefaultInsert seeds hook_wait_timeout with 8000 only
 * when it is absent, so later edits survive repeated calls.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;

using ValvaVan.Model.BD;
using ValvaVan.Model.Objects;
using System.Windows.Forms;

using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO {
    public class ps_idx_ic_configurationDAO : Accesobd {
        /// <summary>
        /// Static, so the prefix is read once, when the class is first used; later changes to the
        /// setting are not seen by this class.
        /// </summary>
        private static string ps_ = Settings.Default.strBDPrefix;
        private static string table_name = "idx_ic_configuration";

        public void CreateTable() {
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `" + ps_ + table_name + "` (" +
                "`id` int(10) NOT NULL AUTO_INCREMENT," +
                "`config_name` varchar(128) NOT NULL DEFAULT ''," +
                "`config_value` varchar(256) NOT NULL DEFAULT ''," +
                "  PRIMARY KEY (`id`)" +
                ") ENGINE = InnoDB AUTO_INCREMENT = 0 DEFAULT CHARSET = utf8;"
            );
        }
        /// <summary>
        /// Must run after CreateTable; the value is added only when missing and is never
        /// overwritten.
        /// </summary>
        public void DefaultInsert() {
            if (!Exist("hook_wait_timeout")) {
                Insert(new ps_idx_ic_configurationDTO(0, "hook_wait_timeout", "8000"));
            }
        }

        public ps_idx_ic_configurationDTO Select(string config_name) {
            string consulta = "Select * from " + ps_ + table_name + " where config_name = '" + MySqlHelper.EscapeString(config_name ?? "") + "';";
            DataTable query = ejecutarConsulta(consulta, true);
            // A missing name gives null, so callers must check for null before reading
            // config_value; when several rows share a name, the first one is returned.
            if (query.Rows.Count == 0) {
                return null;
            }

            var resultado = query.AsEnumerable().Select(rw => new ps_idx_ic_configurationDTO() {
                id = Convert.ToInt32(rw["id"]),
                config_name = Convert.ToString(rw["config_name"]),
                config_value = Convert.ToString(rw["config_value"]),
            }).ToList();
            return resultado[0];
        }

        public void Insert(ps_idx_ic_configurationDTO config) {
            if (Exist(config.config_name)) {
                Update(config);
                return;
            }

            // IGNORE turns insert errors such as a duplicate id into warnings. With
            // AUTO_INCREMENT, the id of 0 that DefaultInsert passes makes MySQL assign the next id
            // under the default SQL mode.
            string consulta = "INSERT IGNORE INTO " + ps_ + table_name + " (id, config_name, config_value) VALUES " +
               string.Format("('{0}','{1}','{2}');",
               config.id, MySqlHelper.EscapeString(config.config_name ?? ""), MySqlHelper.EscapeString(config.config_value ?? "")
            );
            Tools.EjecutaConsulta(consulta);
        }

        public void Update(ps_idx_ic_configurationDTO config) {
            // Every row with this name gets the new value; the id in the DTO is not used.
            string consulta = "UPDATE " + ps_ + table_name + " SET config_value = '" + MySqlHelper.EscapeString(config.config_value ?? "") + "' where config_name = '" + MySqlHelper.EscapeString(config.config_name ?? "") + "';";
            Tools.EjecutaConsulta(consulta);
        }

        public bool Exist(string config_name) {
            string consulta = "Select * from " + ps_ + table_name + " where config_name = '" + MySqlHelper.EscapeString(config_name ?? "") + "';";
            DataTable queyr = ejecutarConsulta(consulta, true);
            var resultado = queyr.AsEnumerable().Select(rw => new ps_idx_ic_configurationDTO() {
                id = Convert.ToInt32(rw["id"]),
                config_name = Convert.ToString(rw["config_name"]),
                config_value = Convert.ToString(rw["config_value"]),
            }).ToList();

            // Only the row count matters here; the mapped DTOs are discarded.
            if (resultado.Count > 0) {
                return true;
            }
            return false;
        }
    }
}
