/*
 * Keeps, per currency id, a set of rows in the prefixed idx_currency_specific table, each pairing
 * a decimal value with a kind flag and a file path. CreateTable must run before the other methods.
 * Writes build SQL strings and send them through Tools.EjecutaConsulta, and reads go through the
 * inherited ejecutarConsulta. A row is identified by its id_idx_currency and value pair: Exist
 * checks that pair and Update targets it, while Select, Exist_Currency and Delete_All work on
 * every row of one currency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using System.Data;
using System.Globalization;
using ValvaVan.Model.BD;
using ValvaVan.Model.Objects;
using System.Windows.Forms;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_currency_specificDAO : Accesobd
    {
        /// <summary>
        /// Table prefix read from settings when the object is built; every statement puts it in
        /// front of the table name.
        /// </summary>
        private string ps_ = Settings.Default.strBDPrefix;

        /// <summary>
        /// IF NOT EXISTS leaves an existing table untouched, even if its columns differ from these,
        /// so repeated calls keep the data.
        /// </summary>
        public void CreateTable()
        {
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `" + ps_ + "idx_currency_specific` (" +
               "`id` int(10) NOT NULL AUTO_INCREMENT," +
               "`id_idx_currency` int(10) unsigned NOT NULL DEFAULT '0'," +
               "`kind_of_currency` tinyint(1) unsigned NOT NULL DEFAULT '1'," +
               "`path_to_the_file` varchar(256) NOT NULL DEFAULT ''," +
               "`value` decimal(10,2) NOT NULL DEFAULT '0.00'," +
               "  PRIMARY KEY (`id`)"+
               ") ENGINE = InnoDB AUTO_INCREMENT = 0 DEFAULT CHARSET = utf8;"
               );
        }

        public void Insert(ps_idx_currency_specificDTO currency)
        {
            // The invariant culture writes the decimal with a point, and a null path becomes an
            // empty string, matching the column's NOT NULL default.
            Tools.EjecutaConsulta(
               "INSERT INTO " + ps_ + "idx_currency_specific (id_idx_currency,kind_of_currency,path_to_the_file,value) VALUES " +
               string.Format(CultureInfo.InvariantCulture, "('{0}','{1}','{2}', '{3}');",
               currency.id_idx_currency, currency.kind_of_currency, MySqlHelper.EscapeString(currency.path_to_the_file ?? ""), currency.value));
        }

        public void Update(ps_idx_currency_specificDTO currency)
        {
            // The WHERE clause uses the same id and value that are being written, so only rows
            // already holding that pair change, and in effect only kind_of_currency and
            // path_to_the_file are replaced on them. For example, currency 4 with value 5.50
            // rewrites every row of currency 4 worth 5.50.
            Tools.EjecutaConsulta(
               "UPDATE " + ps_ + "idx_currency_specific " +
               string.Format("SET id_idx_currency = '{0}', ", currency.id_idx_currency) +
               string.Format("kind_of_currency = '{0}', ", currency.kind_of_currency) +
               "path_to_the_file = '" + MySqlHelper.EscapeString(currency.path_to_the_file ?? "") + "', " + 
               string.Format(CultureInfo.InvariantCulture, "`value` = '{0}' ", currency.value) +
               string.Format(CultureInfo.InvariantCulture, "where id_idx_currency = '{0}' and value = '{1}';", currency.id_idx_currency, currency.value)
                );
        }

        public List<ps_idx_currency_specificDTO> Select(string id_idx_currency)
        {
            // The id arrives as text, is escaped and compared as a quoted string; a null id is
            // sent as an empty string.
            string consulta = "Select * from " + ps_ +
               "idx_currency_specific where id_idx_currency = '" + MySqlHelper.EscapeString(id_idx_currency ?? "") + "';";
            DataTable query = ejecutarConsulta(consulta, true);
            // Each row becomes a DTO; a query with no matches gives an empty list, not null.
            var result = query.AsEnumerable().Select(rw => new ps_idx_currency_specificDTO() {
                id = Convert.ToInt32(rw["id"]),
                id_idx_currency = Convert.ToInt32(rw["id_idx_currency"]),
                kind_of_currency = Convert.ToInt32(rw["kind_of_currency"]),
                path_to_the_file = Convert.ToString(rw["path_to_the_file"]),
                value = Convert.ToDecimal(rw["value"]),
            }).ToList();
            return result;
        }

        /// <summary>
        /// The decimal is written into the SQL in the invariant culture, so it always uses a
        /// point as decimal separator, such as 5.50, whatever the current culture.
        /// </summary>
        public bool Exist(int id_idx_currency, Decimal value)
        {
            string consulta = string.Format(CultureInfo.InvariantCulture, "Select * from {0}idx_currency_specific where id_idx_currency = {1} and value = {2};",
               ps_, id_idx_currency, value);
            DataTable query = ejecutarConsulta(consulta, true);
            var fDto = query.AsEnumerable().Select(rw => new ps_idx_currency_specificDTO() {
                id = Convert.ToInt32(rw["id"]),
                id_idx_currency = Convert.ToInt32(rw["id_idx_currency"]),
                kind_of_currency = Convert.ToInt32(rw["kind_of_currency"]),
                path_to_the_file = Convert.ToString(rw["path_to_the_file"]),
                value = Convert.ToDecimal(rw["value"]),
            }).ToList();

           
            // The rows are mapped only to be counted: any row matching the pair returns true.
            if(fDto.Count > 0)
            {
                return true;
            }
            return false;

        }
        public bool Exist_Currency(int id_idx_currency)
        {
            // Unlike Exist, only the currency id is checked, so any stored value for that currency
            // makes this true.
            string consulta = string.Format("Select * from {0}idx_currency_specific where id_idx_currency = {1};",
               ps_, id_idx_currency);

            DataTable query = ejecutarConsulta(consulta, true);
            var fDto = query.AsEnumerable().Select(rw => new ps_idx_currency_specificDTO()
            {
                id = Convert.ToInt32(rw["id"]),
                id_idx_currency = Convert.ToInt32(rw["id_idx_currency"]),
                kind_of_currency = Convert.ToInt32(rw["kind_of_currency"]),
                path_to_the_file = Convert.ToString(rw["path_to_the_file"]),
                value = Convert.ToDecimal(rw["value"]),
            }).ToList();


            if (fDto.Count > 0)
            {
                return true;
            }
            return false;
        }

        public void Delete_All(int id_idx_currency)
        {
            // Removes every value row of the currency; an id with no rows changes nothing.
            Tools.EjecutaConsulta(string.Format("DELETE FROM {0}idx_currency_specific WHERE id_idx_currency = '{1}';", ps_, id_idx_currency));
        }

    }
}
