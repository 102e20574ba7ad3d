/*
 * Reads and writes rows of the prefixed hook_module_exceptions table, each holding a shop, module
 * and hook id plus a file name. Every method opens a connection for one statement and closes it in
 * finally, whatever the outcome. insert and update run their statement between iniciarTransaccion
 * and aceptarTransaccion. An exception in either calls rechazarTransaccion, shows the message and
 * returns false. The two select overloads return a DataTable, or null after showing the error.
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
    class ps_hook_module_exceptionsDAO : Accesobd
    {
        /// <summary>
        /// A null value turns into an empty string before escaping, so it lands in the SQL as ''.
        /// </summary>
        private static string Escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_module_exceptions;");
                return dt;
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
                // Matches on the row's own id_hook_module_exceptions, so this looks up exception
                // rows by their key rather than by module or hook.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_module_exceptions WHERE id_hook_module_exceptions = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
                return dt;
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
        
        public bool insert(ps_hook_module_exceptionsDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The column list leaves out id_hook_module_exceptions, the key that update later
                // matches on.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "hook_module_exceptions` (`id_shop`,`id_module`,`id_hook`,`file_name`) VALUES('" + Escapar(obNuevo.Id_shop) + "','" + Escapar(obNuevo.Id_module) + "','" + Escapar(obNuevo.Id_hook) + "','" + Escapar(obNuevo.File_name) + "');");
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

        public bool update(ps_hook_module_exceptionsDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Every data column, file_name included, is overwritten from the DTO, so a
                // property left null is written as ''.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "hook_module_exceptions` set `id_shop`='" + Escapar(obActualizar.Id_shop) + "', `id_module`='" + Escapar(obActualizar.Id_module) + "', `id_hook`='" + Escapar(obActualizar.Id_hook) + "', `file_name`='" + Escapar(obActualizar.File_name) + "'  where `id_hook_module_exceptions`= '" + Escapar(obActualizar.Id_hook_module_exceptions) + "';");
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

    }
}
