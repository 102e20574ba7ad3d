using ValvaVan.Model.BD;
using ValvaVan.Model.DAO;
using ValvaVan.Model.Object;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for customers' blocked invoice e-mails. The table holds one row per customer,
    /// because the primary key is id_customer.
    /// </summary>
    class ps_deluxe_invoice_block_mailDAO : Accesobd
    {
        private string strCrearTabla = "CREATE TABLE `" + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "deluxe_invoice_block_mail` (  `id_customer` int(11) unsigned NOT NULL DEFAULT '0',  `email` varchar(255) NOT NULL DEFAULT '',  PRIMARY KEY(`id_customer`)) ENGINE=InnoDB DEFAULT CHARSET=latin1;";
        private DateTime dtDesde, dtHasta;
        /// <summary>
        /// Check if the table exists or not
        /// </summary>
        /// <returns>bool, if exists return true</returns>
        public bool exist()
        {
            bool blIsExist = false;
            try
            {
                abrirConexion(false, false);

                // As with the other tables, the check is limited to the configured schema. A
                // failed check shows a message box and returns false.
                if(ejecutarConsulta("select Table_Name from information_schema.TABLES where Table_Name='" + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "deluxe_invoice_block_mail' and TABLE_SCHEMA='" + global::ValvaVan.Properties.Settings.Default.strBD + "'", true).Rows.Count>0)
                {
                    blIsExist = true;
                   
                }
                return blIsExist;
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return blIsExist;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Creates the table in the database if it does not exist
        /// </summary>
        /// <returns>bool, if no exception return true</returns>
        public bool create()
        {
            try
            {
                // The CREATE statement has no IF NOT EXISTS, so the existence check must run first
                // or a second call would fail.
                if (!this.exist())
                {
                    abrirConexion(false, false);
                    iniciarTransaccion();

                    ejecutarComando(strCrearTabla, true);

                    aceptarTransaccion();

                }
                return true;
            }
            catch (Exception x)
            {
                // The rollback also runs when the failure happened before the transaction was
                // opened, for example inside exist().
                rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Gets the blocked invoice mail of a customer
        /// </summary>
        /// <param name="strId">Customer id</param>
        /// <returns></returns>
        public string select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // The connection is closed on every path. Any error returns an empty string, the
                // same value returned for a customer with no blocked mail.
                return View.Tools.ejecutaConsultaGenericoCampo<string>("SELECT email from " + global::ValvaVan.Properties.Settings.Default.strBDPrefix + "deluxe_invoice_block_mail WHERE id_customer = '" + MySqlHelper.EscapeString(strId ?? "")+"' ;");
               
                
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Gets an SQL query instruction to insert or replace the blocked invoice mail of a customer
        /// </summary>
        /// <param name="obNuevo">New item</param>
        /// <returns></returns>
        public string insert(ps_customerDTO obNuevo)
        {
            ps_idx_logDAO objIdxDAO = new ps_idx_logDAO();

            
            // The customer key makes this an upsert. A second call for the same customer replaces
            // the e-mail instead of failing on the duplicate key.
            return "INSERT INTO " + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "deluxe_invoice_block_mail (id_customer, email) VALUES('" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_customer) ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Email2 ?? "") + "') ON DUPLICATE KEY UPDATE email = '" + MySqlHelper.EscapeString(obNuevo.Email2 ?? "") + "'";
        }
        /// <summary>
        /// Gets an SQL query instruction to update
        /// </summary>
        /// <param name="obActualizar">Elemento to update</param>
        /// <returns></returns>
        public string update(ps_customerDTO obActualizar)
        {
            ps_idx_logDAO objIdxDAO = new ps_idx_logDAO();

            return "UPDATE " + global::ValvaVan.Properties.Settings.Default.strBDPrefix+ "deluxe_invoice_block_mail set email = '" + MySqlHelper.EscapeString(obActualizar.Email2 ?? "") + "' where id_customer = '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Id_customer) ?? "") + "'";
        }

    }
}
