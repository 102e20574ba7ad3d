/*
 * Manages module_access, the prefixed table that links a profile (id_profile) to a module
 * (id_module) with view and configure values. Every method opens its own connection and closes it
 * in finally. insert and update run inside the inherited transaction calls and roll back on any
 * exception. Errors are shown in a MessageBox and returned as null from the selects or false from
 * the writes.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
   internal  class ps_module_accessDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all access rows, or null on error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_access;", true));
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
                // Filters on id_profile, so it returns one row per module that the profile has an
                // entry for.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_access WHERE id_profile = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// <summary>
        /// Converts a value to text and escapes it for use inside single quotes. A null value
        /// becomes ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_module_accessDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Sends all four values as quoted strings: profile, module, view, configure.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module_access` (`id_profile`,`id_module`,`view`,`configure`) VALUES('" + escapar(obNuevo.Id_profile) + "','" + escapar(obNuevo.Id_module) + "','" + escapar(obNuevo.View) + "','" + escapar(obNuevo.Configure) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the transaction before reporting the failed insert.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_module_accessDTO obActualizar)
        {
            try
            {
                // The connection is opened before the transaction starts, because the transaction
                // runs on it.
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The WHERE clause uses id_profile and id_module, so only that module row for the profile gets the
// new view and configure.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module_access` set `id_module`='" + escapar(obActualizar.Id_module) + "', `view`='" + escapar(obActualizar.View) + "', `configure`='" + escapar(obActualizar.Configure) + "'  where `id_profile`= '" + escapar(obActualizar.Id_profile) + "' and `id_module`= '" + escapar(obActualizar.Id_module) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the update transaction on any exception, then shows the message and
                // returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection after either commit or rollback.
                this.cerrarConexion();
            }
        }
    }
}
