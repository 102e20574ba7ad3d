/*
 * Builds and runs MySQL statements for the customer_thread table, with every table name prefixed
 * by Settings.Default.strBDPrefix. The select methods open a connection through the inherited
 * abrirConexion and run the query. On an exception they show its message in a dialog and return
 * null, and they call cerrarConexion in finally. The insert and update methods only return SQL
 * text, and running it is left to the caller. The status setters also stamp date_upd with the
 * current local time, formatted by CTime.toMysqlDateTime.
 */
using ValvaVan.AppResources.Operations;
using ValvaVan.Model.Object;
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Inherits from BD.Accesobd the connection handling and query execution that the select
    /// methods use.
    /// </summary>
    class ps_customer_threadDAO : BD.Accesobd
    {
        /// <summary>
        /// Every value goes through SqlTexto.Escapar and is wrapped in single quotes, so numeric
        /// ids are also sent as quoted strings. id_customer_thread is not in the column list.
        /// </summary>
        public string insert(ps_customer_threadDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "customer_thread` (`id_shop`,`id_lang`,`id_contact`,`id_customer`,`id_order`,`id_product`,`status`,`email`,`token`,`date_add`,`date_upd`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_shop) + "','" + SqlTexto.Escapar(obNuevo.Id_lang) + "','" + SqlTexto.Escapar(obNuevo.Id_contact) + "','" + SqlTexto.Escapar(obNuevo.Id_customer) + "','" + SqlTexto.Escapar(obNuevo.Id_order) + "','" + SqlTexto.Escapar(obNuevo.Id_product) + "','" + SqlTexto.Escapar(obNuevo.Status) + "','" + SqlTexto.Escapar(obNuevo.Email) + "','" + SqlTexto.Escapar(obNuevo.Token) + "','" + SqlTexto.Escapar(obNuevo.Date_add) + "','" + SqlTexto.Escapar(obNuevo.Date_upd) + "');";
        }

        public DataTable selectHilos(string numReg = null)
        {
            try
            {
                abrirConexion();
                // The correlated subquery takes the most recent message written by an employee
                // (id_employee > 0) and formats the name as the first initial, a dot and a space,
                // then the last name. Grouping by cm.id_customer_thread merges the rows that come
                // from joining a thread to each of its messages.
                return ejecutarConsulta("SELECT SQL_CALC_FOUND_ROWS a.`id_customer_thread` as 'id_customer_thread', a.`status`, a.`email` as 'email', CONCAT(c.`firstname`,' ',c.`lastname`) as customer, cl.`name` as 'tipo', cm.`read` as 'read', ( SELECT IFNULL(CONCAT(LEFT(e.`firstname`, 1),'. ',e.`lastname`), '--') FROM `" + Settings.Default.strBDPrefix + "customer_message` cm2 INNER JOIN " + Settings.Default.strBDPrefix + "employee e ON e.`id_employee` = cm2.`id_employee` WHERE cm2.id_employee > 0 AND cm2.`id_customer_thread` = a.`id_customer_thread` ORDER BY cm2.`date_add` DESC LIMIT 1 ) as employee FROM `" + Settings.Default.strBDPrefix + "customer_thread` a LEFT JOIN `" + Settings.Default.strBDPrefix + "customer` c ON c.`id_customer` = a.`id_customer` LEFT JOIN `" + Settings.Default.strBDPrefix + "customer_message` cm ON cm.`id_customer_thread` = a.`id_customer_thread` LEFT JOIN `" + Settings.Default.strBDPrefix + "lang` l ON l.`id_lang` = a.`id_lang` LEFT JOIN `" + Settings.Default.strBDPrefix + "contact_lang` cl ON (cl.`id_contact` = a.`id_contact` AND cl.`id_lang` = " + Settings.Default.strIdLang + ") LEFT JOIN " + Settings.Default.strBDPrefix + "shop shop ON a.id_shop = shop.id_shop WHERE 1 AND a.id_shop IN (" + Settings.Default.strTiendasSeleccionadas + ") GROUP BY cm.id_customer_thread ORDER BY a.`id_customer_thread` " + (numReg == "Todos" ? "" : "LIMIT " + numReg), true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                // Runs whether ejecutarConsulta returned or threw, so every call ends with
                // cerrarConexion.
                cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion();
                // Returns every column of the thread matched by id, and the id is compared as a
                // quoted string.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "customer_thread WHERE id_customer_thread = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Rewrites all columns of the row whose id_customer_thread matches the DTO. Each value is
        /// placed between quotes as given.
        /// </summary>
        public string update(ps_customer_threadDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "customer_thread` set `id_shop`='" + obActualizar.Id_shop + "', `id_lang`='" + obActualizar.Id_lang + "', `id_contact`='" + obActualizar.Id_contact + "', `id_customer`='" + obActualizar.Id_customer + "', `id_order`='" + obActualizar.Id_order + "', `id_product`='" + obActualizar.Id_product + "', `status`='" + obActualizar.Status + "', `email`='" + obActualizar.Email + "', `token`='" + obActualizar.Token + "', `date_add`='" + obActualizar.Date_add + "', `date_upd`='" + obActualizar.Date_upd + "'  where `id_customer_thread`= '" + obActualizar.Id_customer_thread + "';";
        }

        /// <summary>
        /// Marks the thread 'pending1' and refreshes date_upd. Like the other status setters, it
        /// only builds the statement.
        /// </summary>
        public string update(string strId)
        {
            return "Update `" + Settings.Default.strBDPrefix + "customer_thread` set `status`='pending1', `date_upd`='" + CTime.toMysqlDateTime(DateTime.Now) + "'  where `id_customer_thread`= '" + strId + "';";
        }

        /// <summary>
        /// Same statement as the pending setter, with status 'closed'.
        /// </summary>
        public string updateClosed(string strId)
        {
            return "Update `" + Settings.Default.strBDPrefix + "customer_thread` set `status`='closed', `date_upd`='" + CTime.toMysqlDateTime(DateTime.Now) + "'  where `id_customer_thread`= '" + strId + "';";
        }
        /// <summary>
        /// Same statement again, with status 'open', for reopening a thread.
        /// </summary>
        public string updateOpen(string strId)
        {
            return "Update `" + Settings.Default.strBDPrefix + "customer_thread` set `status`='open', `date_upd`='" + CTime.toMysqlDateTime(DateTime.Now) + "'  where `id_customer_thread`= '" + strId + "';";
        }

    }
}
