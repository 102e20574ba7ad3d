/*
 * Reads and adds md5_header values in the prefixed customer_message_sync_imap table. The select
 * methods open a connection and close it in finally, returning null after showing any error, and
 * insert returns SQL text for the caller to execute.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    internal class ps_customer_message_sync_imapDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_message_sync_imap;", true);
                return tabla;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Returns the rows whose md5_header equals strId. An empty result means the value has not
        /// been stored yet.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                DataTable tabla = ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "customer_message_sync_imap WHERE md5_header = '" + strId + "' ;", true);
                return tabla;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Builds an INSERT that stores one md5_header value. It is the only column written.
        /// </summary>
        public string insert(ps_customer_message_sync_imapDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "customer_message_sync_imap` (`md5_header`) VALUES('" + obNuevo.Md5_header + "');";
        }

        public string update(ps_customer_message_sync_imapDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "customer_message_sync_imap` set  where `md5_header`= '" + obActualizar.Md5_header + "';";
        }
    }
}
