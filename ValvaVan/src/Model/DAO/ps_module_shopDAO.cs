/*
 * Reads and writes module_shop, the prefixed table that pairs a module with a shop. Each method
 * opens a connection through Accesobd, runs one statement and closes it in finally. Writes happen
 * inside a transaction that commits on success and rolls back on any exception. Errors are shown
 * in a MessageBox, and the caller gets null from the selects or false from insert and update.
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
   internal  class ps_module_shopDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every module and shop pair, or null on error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_shop;", true));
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
                // Filters on id_module, so one row comes back for each shop the module is paired
                // with.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_shop WHERE id_module = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Converts a value to text and escapes it. A null value becomes ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_module_shopDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Writes the pair as two quoted strings.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module_shop` (`id_module`,`id_shop`) VALUES('" + escapar(obNuevo.Id_module) + "','" + escapar(obNuevo.Id_shop) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before reporting the failed insert.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_module_shopDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The match is on id_module only, so every shop row of that module is set to the same id_shop. A
// module with two shop rows would end with two identical pairs.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module_shop` set `id_shop`='" + escapar(obActualizar.Id_shop) + "'  where `id_module`= '" + escapar(obActualizar.Id_module) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back, shows the message and returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection on all paths.
                this.cerrarConexion();
            }
        }
    }
}
