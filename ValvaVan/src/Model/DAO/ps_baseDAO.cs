/*
 * Manages the prefixed tpv table, which holds one auto-numbered row per terminal with its name and
 * next ticket number. exist and create each open and close their own connection. On failure they
 * show the error in a message box and return false instead of throwing. insert, update and
 * updateTicket only build SQL text with escaped, quoted values for the caller to run, so building
 * a statement changes nothing in the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{
    class ps_baseDAO : Accesobd
    {
        /// <summary>
        /// The table name takes Settings.Default.strBDPrefix, the same prefix every query in this
        /// class uses. IF NOT EXISTS lets create succeed when the table is already there.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv` (" +
                              "`id_tpv` INT(8) NOT NULL AUTO_INCREMENT," +
                              "`tpv_name` VARCHAR(64) NOT NULL," +
                              "`next_ticket` INT(32) NOT NULL," +
                              "PRIMARY KEY (`id_tpv`)" +
                              ")" +
                              "COLLATE='utf8_general_ci';";

        public bool exist()
        {
            bool var = false;
            try
            {
                abrirConexion(false, false);
                // Matching both the table name and the schema strBD keeps a table with the same
                // name in another database from counting.
                DataTable tmp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (tmp.Rows.Count > 0) { var = true; return var; }
                else return var;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return var;
            }
            finally
            {
                cerrarConexion();
            }
        }


        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                // Any exception from here on reaches the catch block, which calls
                // rechazarTransaccion before showing the message and returning false.
                iniciarTransaccion();
                ejecutarComando(strCrearTabla, true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_tpvDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv` (`tpv_name`,`next_ticket`) " +
                    "VALUES(" +
                    "'" + escaparSql(obNuevo.Tpv_name) + "'," +
                    "'" + escaparSql(obNuevo.Next_ticket) + "');";
        }

        public string update(ps_tpvDTO obActualizar)
        {
            // Every column is rewritten from the DTO. LIMIT 1 keeps the statement to the one row
            // whose id_tpv matches.
            return "Update `" + Settings.Default.strBDPrefix + "tpv` set " +
                            "`tpv_name`='" + escaparSql(obActualizar.Tpv_name) + "', " +
                            "`next_ticket`='" + escaparSql(obActualizar.Next_ticket) + "' " +
                            " where `id_tpv`= '" + escaparSql(obActualizar.Id_tpv) + "' LIMIT 1;";
        }

        public string updateTicket(ps_tpvDTO obActualizar)
        {
            // Only next_ticket is set, so tpv_name keeps its stored value.
            return "Update `" + Settings.Default.strBDPrefix + "tpv` set " +
                            "`next_ticket`='" + escaparSql(obActualizar.Next_ticket) + "' " +
                            " where `id_tpv`= '" + escaparSql(obActualizar.Id_tpv) + "' LIMIT 1;";
        }

        private static string escaparSql(object valor)
        {
            // Backslashes are doubled before quotes are escaped, so the backslash added in front
            // of a quote is not doubled again: a\b becomes a\\b and it's becomes it\'s. A null
            // value becomes an empty string through Convert.ToString.
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
