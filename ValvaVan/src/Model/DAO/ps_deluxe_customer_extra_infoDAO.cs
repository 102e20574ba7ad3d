/*
 * Keeps one delivery time per customer in the prefixed deluxe_customer_extra_info table, keyed by
 * id_customer. create and exist check for or build the table on their own connection and show
 * errors in a message box. select and insert return SQL text for the caller to run, while
 * select_delivery_dime runs its query and returns the value directly. insert also sends the same
 * statement to ps_idx_logDAO at the moment it is built, so the log entry is written whether or not
 * the caller later executes the returned text.
 */
using System.Data;
using System;
using ValvaVan.Model.BD;
using BarcodeLib;
using System.Drawing.Imaging;
using ValvaVan.Model.Object;
using System.Security.Cryptography;
using ValvaVan.View;
using ValvaVan.Properties;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_deluxe_customer_extra_infoDAO : Accesobd
    {
        /// <summary>
        /// id_customer is the primary key, so a customer has at most one row, and delivery_time may
        /// be NULL.
        /// </summary>
        private string strCrearTabla = "CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "deluxe_customer_extra_info` (`id_customer` int(10) unsigned NOT NULL DEFAULT '0',`delivery_time` varchar(255) DEFAULT NULL,PRIMARY KEY(id_customer)) ENGINE=InnoDB DEFAULT CHARSET = utf8;";


        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                // No transaction is opened here. Errors are caught and shown, and the finally
                // block closes the connection on every path.
                ejecutarComando(strCrearTabla, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool exist()
        {
            bool var = false;
            try
            {
                abrirConexion(false, false);
                DataTable tmp = ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "deluxe_customer_extra_info' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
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

        public string select(string strId)
        {
            // The id is escaped and placed in quotes, so the value is compared as a text literal.
            return "SELECT * from " + Settings.Default.strBDPrefix + "deluxe_customer_extra_info WHERE id_customer = '" + escaparSql(strId) + "' ;";

        }
   

        //Metodo que devuelve la hora de entrega del pedido
        public string select_delivery_dime(string strId)
        {           
            try
            {
                abrirConexion(false, false);
                // Reads the single delivery_time field of the matching customer through
                // Tools.ejecutaConsultaGenericoCampo while the connection opened above is held.
                return Tools.ejecutaConsultaGenericoCampo<string>("SELECT delivery_time from " + Settings.Default.strBDPrefix + "deluxe_customer_extra_info WHERE id_customer = '" + escaparSql(strId) + "' ;");

            }
            catch (Exception ex)
            {
                // Any failure, including one while opening the connection, is turned into an empty
                // string instead of being shown or rethrown. The finally block still closes the
                // connection.
                return "";
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds an upsert: a new customer gets a row, and for an existing one ON DUPLICATE KEY
        /// UPDATE on the id_customer key overwrites delivery_time. A null or empty Delivery_time is
        /// written as SQL NULL in both clauses, so clearing the field clears the stored value.
        /// Example: customer 5 with "9:00" yields VALUES('5', '9:00') and delivery_time = '9:00'.
        /// </summary>
        public string insert(ps_customerDTO obNuevo)
        {

            //Logs todas los insert que se hagan a nuestra base de datos y todas la consultas de insert se tramitaran por este metodo
            (new ps_idx_logDAO()).insert(Settings.Default.strIdEmpleado, Settings.Default.strIdEmpleado, "INSERT INTO " + Settings.Default.strBDPrefix + "deluxe_customer_extra_info (id_customer, delivery_time) VALUES('" + escaparSql(obNuevo.Id_customer) + "', " + (string.IsNullOrEmpty(obNuevo.Delivery_time) ? "null" : "'" + escaparSql(obNuevo.Delivery_time) + "'") + ") ON DUPLICATE KEY UPDATE delivery_time = " + (string.IsNullOrEmpty(obNuevo.Delivery_time) ? "null" : "'" + escaparSql(obNuevo.Delivery_time) + "'") + ";", " ps_deluxe_customer_extra_infoDAO  insert");

            // Repeats the logged statement character for character, so the same change must be
            // made to both for the log to keep matching what is run.
            return "INSERT INTO " + Settings.Default.strBDPrefix + "deluxe_customer_extra_info (id_customer, delivery_time) VALUES('" + escaparSql(obNuevo.Id_customer) + "', " + (string.IsNullOrEmpty(obNuevo.Delivery_time) ? "null" : "'" + escaparSql(obNuevo.Delivery_time) + "'") + ") ON DUPLICATE KEY UPDATE delivery_time = " + (string.IsNullOrEmpty(obNuevo.Delivery_time) ? "null" : "'" + escaparSql(obNuevo.Delivery_time) + "'") + ";";

        }

        private static string escaparSql(object valor)
        {
            // Backslashes first, then single quotes, so the values can sit inside the quoted
            // literals built above.
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
