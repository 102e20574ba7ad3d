/*
 * Reads and writes the prefixed statssearch table, whose rows hold shop and shop group ids,
 * keywords, a results value and date_add. Every method opens a connection per call and closes it
 * in finally. Insert and update run inside a transaction that is committed on success and rolled
 * back on a caught exception. Errors are shown in a message box, and callers detect them by a null
 * DataTable or a false result.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_statssearchDAO: Accesobd
    {
        public DataTable select() {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "statssearch;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // id_statssearch is escaped and compared as a quoted string.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "statssearch WHERE id_statssearch = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool insert(ps_statssearchDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Keywords pass through escapar, so quotes in a search phrase are
                // backslash-escaped. Date_add is turned into text by Convert.ToString before it is
                // quoted.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "statssearch` (`id_shop`,`id_shop_group`,`keywords`,`results`,`date_add`) VALUES('" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_shop_group) + "','" + escapar(obNuevo.Keywords) + "','" + escapar(obNuevo.Results) + "','" + escapar(obNuevo.Date_add) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_statssearchDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Rewrites all five data columns for the row whose id_statssearch matches. The id
                // is used only in the WHERE clause.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "statssearch` set `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_shop_group`='" + escapar(obActualizar.Id_shop_group) + "', `keywords`='" + escapar(obActualizar.Keywords) + "', `results`='" + escapar(obActualizar.Results) + "', `date_add`='" + escapar(obActualizar.Date_add) + "'  where `id_statssearch`= '" + escapar(obActualizar.Id_statssearch) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before showing the message, so the caller learns of the failure only
                // through false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Converts null to an empty string and escapes quotes and backslashes for use inside the
        /// single-quoted values.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
