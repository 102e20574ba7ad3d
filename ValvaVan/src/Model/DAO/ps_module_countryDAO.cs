/*
 * Reads and writes module_country, the prefixed table that ties a module to a shop and a country.
 * The two selects return a DataTable, or null after a MessageBox on error. insert and update
 * return true once aceptarTransaccion has run, and false after rechazarTransaccion and an error
 * box. Each call opens and closes its own connection, with the close in finally, so calls are
 * independent of one another.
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
   internal  class ps_module_countryDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every module and country row, or null on error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_country;", true));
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
                // Filters on id_module, so a module linked to three countries returns three rows.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_country WHERE id_module = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Text form of a value, escaped for a single-quoted SQL literal. Null gives ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_module_countryDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// All three ids are written as quoted strings.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module_country` (`id_module`,`id_shop`,`id_country`) VALUES('" + escapar(obNuevo.Id_module) + "','" + escapar(obNuevo.Id_shop) + "','" + escapar(obNuevo.Id_country) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before the error box so that no partial insert remains.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_module_countryDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// The WHERE clause uses only id_module, so every row of that module gets the same id_shop and
// id_country. For example, three country rows would all end with the DTO's values.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module_country` set `id_shop`='" + escapar(obActualizar.Id_shop) + "', `id_country`='" + escapar(obActualizar.Id_country) + "'  where `id_module`= '" + escapar(obActualizar.Id_module) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the update, shows the message and returns false.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection on every path out of update.
                this.cerrarConexion();
            }
        }
    }
}
