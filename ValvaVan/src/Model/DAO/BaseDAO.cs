/*
 * Keeps a table named by the configured prefix plus "tpv", with an auto-numbered id, a name and a
 * next-ticket counter. exist and create each open the connection, query or change the schema and
 * close it in finally. Errors are shown in a message box and reported as false. The insert, update
 * and updateTicket methods only build SQL text, which the caller must run.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;
namespace ValvaVan.Model.DAO
{
    class BaseDAO : Accesobd
    {
        /// <summary>
        /// Built once per instance from the prefix setting. Because of IF NOT EXISTS, running
        /// create on a database that already has the table does nothing and still succeeds.
        /// </summary>
        private string strCrearTabla = ("CREATE TABLE IF NOT EXISTS `" + Settings.Default.strBDPrefix + "tpv" + "` (" +
        "`id_tpv` INT(8) NOT NULL AUTO_INCREMENT," +
        "`tpv_name` VARCHAR(64) NOT NULL," +
        "`next_ticket` INT(32) NOT NULL," +
        "PRIMARY KEY (`id_tpv`)" +
        ")" +
        "COLLATE='utf8_general_ci'" + ";");
       

        /// <summary>
        /// Looks the table up in information_schema within the configured schema, so a table of the
        /// same name in another schema does not count. Returns false both when the table is missing
        /// and when the query throws.
        /// </summary>
        public bool exist()
        {
            bool exist = false;
            try
            {
                this.abrirConexion(false, false);
                DataTable dataTable = this.ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + Settings.Default.strBDPrefix + "tpv' and TABLE_SCHEMA='" + Settings.Default.strBD + "'", true);
                if (dataTable.Rows.Count > 0)
                {
                    exist = true;
                    return exist;
                }
                return exist;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                return exist;
            }
            finally { this.cerrarConexion(); }
        }


        /// <summary>
        /// Runs the DDL inside a transaction. On any exception it rolls back, shows the message and
        /// returns false.
        /// </summary>
        public bool create()
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                ejecutarComando(this.strCrearTabla, true);
                
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            finally { this.cerrarConexion(); }
        }



        /// <summary>
        /// Leaves id_tpv to AUTO_INCREMENT. A null name is written as an empty string, and the name
        /// is escaped before it is placed between quotes.
        /// </summary>
        public string insert(ps_tpvDTO obNuevo)
        {
            string consulta = "INSERT INTO `" + Settings.Default.strBDPrefix + "tpv" +
                "` (`tpv_name`,`next_ticket`) VALUES('" +
                MySqlHelper.EscapeString(obNuevo.Tpv_name ?? "") + "','" +
                obNuevo.Next_ticket +
                "');";
            return consulta;
        }

        /// <summary>
        /// Rewrites both name and counter for the row with this id. LIMIT 1 caps the change at one
        /// row.
        /// </summary>
        public string update(ps_tpvDTO obActualizar)
        {
            string consulta = "Update `" + Settings.Default.strBDPrefix + "tpv" +
                "` set `tpv_name`='" + MySqlHelper.EscapeString(obActualizar.Tpv_name ?? "") +
                "', `next_ticket`='" + obActualizar.Next_ticket +
                "'" + " where `id_tpv`= '" + obActualizar.Id_tpv +
                "'" + " LIMIT 1;";
            return consulta;
        }

        /// <summary>
        /// Touches only next_ticket, so the name stays as it is.
        /// </summary>
        public string updateTicket(ps_tpvDTO obActualizar)
        {
            string consulta = "Update `" + Settings.Default.strBDPrefix + "tpv" +
                "` set `next_ticket`='" + obActualizar.Next_ticket +
                "'" + " where `id_tpv`= '" + obActualizar.Id_tpv +
                "'" + " LIMIT 1;";
            return consulta;
        }
    }
}
