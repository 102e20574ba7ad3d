/*
 * Stores currency names with a default flag in the prefixed idx_currency table. CreateTable
 * creates the table if needed and then runs Initial_Procedure. Initial_Procedure reads all rows
 * and inserts a "Euros" row with default 1 when none is marked default, so it must run after the
 * table exists. The Select overloads map rows into ps_idx_currencyDTO objects, and Exist and
 * Select_Object take the first row with a given name.
 */
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ValvaVan.Model.Objects;
using ValvaVan.View;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    public class ps_idx_currencyDAO : Accesobd
    {
        
        /// <summary>
        /// Prefix captured once, when the object is built.
        /// </summary>
        string ps_ = Settings.Default.strBDPrefix;

        public void CreateTable()
        {
            Tools.EjecutaConsulta("CREATE TABLE IF NOT EXISTS `" + this.ps_ + "idx_currency` (" +
            "`id` int(10) NOT NULL AUTO_INCREMENT, " +
            "`currency_name` varchar(70) NOT NULL DEFAULT '', " +
            "`default_currency` tinyint(1) unsigned NOT NULL DEFAULT '0', " +
               "PRIMARY KEY(`id`) " +
            ") ENGINE = InnoDB AUTO_INCREMENT = 0 DEFAULT CHARSET = utf8;");

            this.Initial_Procedure();
        }

        /// <summary>
        /// Returns the DTO's is_default unchanged; a null currency throws.
        /// </summary>
        public bool is_default_currency(ps_idx_currencyDTO currency)
        {
            return currency.is_default ? true : false;
        }

        public void Initial_Procedure()
        {
            System.Tuple<int, string> id_of_default_currency = this.id_of_default_currency(this.Select());

            if (id_of_default_currency.Item1 == -1) // if the tuple of the default currency does not exist ...
            {
                // ... create the default currency
                Insert(new ps_idx_currencyDTO("Euros", 1));                                                                                            
            }
        }

        /// <summary>
        /// Returns the id and name of the first currency whose is_default is true, or (-1,
        /// "Poner_Euros") when there is none; callers test Item1 against -1. Example: rows with ids
        /// 2 and 5, where only 5 is default, give (5, its name).
        /// </summary>
        public System.Tuple<int, string> id_of_default_currency(List<ps_idx_currencyDTO> currencies)
        {
            foreach (ps_idx_currencyDTO currency in currencies.Where(t => t.is_default))
            {
                return new System.Tuple<int, string>(currency.id, currency.currency_name);
            }

            return new System.Tuple<int, string>(-1, "Poner_Euros");
        }

        public List<ps_idx_currencyDTO> Select()
        {
            string sql = "Select * from " + this.ps_ + "idx_currency";

            // Convert.ToInt32 and Convert.ToString read each column. Rows come back in whatever
            // order the server returns, because the query has no ORDER BY.
            return ejecutarConsulta(sql, true).AsEnumerable().Select(rw => new ps_idx_currencyDTO()
            {
                id = Convert.ToInt32(rw["id"]),
                currency_name = Convert.ToString(rw["currency_name"]),
                default_currency = Convert.ToInt32(rw["default_currency"]),
            }).ToList();            
        }

        /// <summary>
        /// Returns the first row with this exact name, or null when there is none. The table has no
        /// unique key on currency_name, so duplicates can exist and which one comes first is not
        /// fixed.
        /// </summary>
        public ps_idx_currencyDTO Select_Object(string currency_name)
        {
            string sql = "Select * from " + this.ps_ + "idx_currency where currency_name = '" + EscapeValue(currency_name) + "';";
            List<ps_idx_currencyDTO> lista = ejecutarConsulta(sql, true).AsEnumerable().Select(rw => new ps_idx_currencyDTO()
            {
                id = Convert.ToInt32(rw["id"]),
                currency_name = Convert.ToString(rw["currency_name"]),
                default_currency = Convert.ToInt32(rw["default_currency"]),
            }).ToList();
            if (lista.Count != 0)
            {
                return lista[0];
            }
            return null;
        }
        public List<ps_idx_currencyDTO> Select(string currency_name)
        {
            string sql = "Select * from " + this.ps_ + "idx_currency where currency_name = '" + EscapeValue(currency_name) + "';";

            return ejecutarConsulta(sql, true).AsEnumerable().Select(rw => new ps_idx_currencyDTO()
            {
                id = Convert.ToInt32(rw["id"]),
                currency_name = Convert.ToString(rw["currency_name"]),
                default_currency = Convert.ToInt32(rw["default_currency"]),
            }).ToList();
        }

        /// <summary>
        /// id is set to -1 before the lookup and replaced by the first match's id, so callers get
        /// -1 whenever the result is false.
        /// </summary>
        public bool Exist(string currency_name, out int id)
        {
            List<ps_idx_currencyDTO> currencies = this.Select(currency_name);
            id = -1;

            if (currencies.Count > 0)
            {
                id = currencies[0].id;
                
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// currency_name is escaped; default_currency is formatted directly into its quoted value.
        /// </summary>
        public void Insert(ps_idx_currencyDTO new_currency)
        {
            Tools.EjecutaConsulta("INSERT INTO " + this.ps_ + "idx_currency (currency_name, default_currency) VALUES " +
                string.Format("('{0}', '{1}'); ",
                EscapeValue(new_currency.currency_name),
                new_currency.default_currency
                ));
        }

        public void Delete(int id)
        {
            // id is an int formatted into the statement; an id that does not exist changes no
            // rows.
            Tools.EjecutaConsulta(string.Format("DELETE FROM {0}idx_currency WHERE id = '{1}';", this.ps_, id));
        }

        /// <summary>
        /// String overload: null becomes an empty string before escaping for a single-quoted SQL
        /// literal.
        /// </summary>
        private static string EscapeValue(string value)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value ?? "");
        }
    }
}
