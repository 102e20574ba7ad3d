/*
 * Gives table access to operating_system, the prefixed table of names keyed by
 * id_operating_system. select returns every row, and select(strId) returns the rows with one id.
 * insert adds a name, and update renames the row with a given id. Each call opens its own
 * connection and closes it in finally. Writes are committed or rolled back through the inherited
 * transaction methods. Errors show in a MessageBox and come back as null or false.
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
   internal  class ps_operating_systemDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns all rows, or null after the error box.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "operating_system;", true));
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
                // Filters on id_operating_system. A null id is sent as ''.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "operating_system WHERE id_operating_system = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Converts a value to text and escapes quotes and backslashes, so a'b becomes a\'b. Null
        /// gives ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_operating_systemDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Writes only name. Id_operating_system is not in the column list.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "operating_system` (`name`) VALUES('" + escapar(obNuevo.Name) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back so a failed insert leaves no row, then reports the error.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_operating_systemDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Renames the single row whose id_operating_system matches the DTO's.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "operating_system` set `name`='" + escapar(obActualizar.Name) + "'  where `id_operating_system`= '" + escapar(obActualizar.Id_operating_system) + "';", true);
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
