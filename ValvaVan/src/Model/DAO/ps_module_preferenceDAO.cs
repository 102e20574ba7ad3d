/*
 * Provides row access to module_preference, the prefixed table that stores an employee's interest
 * and favorite values for a module. Rows are identified by id_module_preference, both in
 * select(strId) and in update. Each method opens its own connection, runs one statement and closes
 * the connection in finally. Writes commit through aceptarTransaccion, or roll back through
 * rechazarTransaccion when an exception is caught. Failures are shown in a MessageBox and turned
 * into null or false.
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
   internal  class ps_module_preferenceDAO:Accesobd
    {
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns every preference row, or null on error.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_preference;", true));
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
                // Looks up by id_module_preference. The id is escaped and quoted, and null becomes
                // ''.
                return (this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "module_preference WHERE id_module_preference = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true));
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
        /// Escapes the text form of a value for a quoted literal. A null value produces ''.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
        public bool insert(ps_module_preferenceDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Writes employee, module, interest and favorite. Id_module_preference is not in the column list.
this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "module_preference` (`id_employee`,`module`,`interest`,`favorite`) VALUES('" + escapar(obNuevo.Id_employee) + "','" + escapar(obNuevo.Module) + "','" + escapar(obNuevo.Interest) + "','" + escapar(obNuevo.Favorite) + "');", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the insert before the error box and the false result.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_module_preferenceDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
// Rewrites all four data columns on the single row whose id_module_preference matches.
this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "module_preference` set `id_employee`='" + escapar(obActualizar.Id_employee) + "', `module`='" + escapar(obActualizar.Module) + "', `interest`='" + escapar(obActualizar.Interest) + "', `favorite`='" + escapar(obActualizar.Favorite) + "'  where `id_module_preference`= '" + escapar(obActualizar.Id_module_preference) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back the update when the command throws.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Closes the connection after commit or rollback.
                this.cerrarConexion();
            }
        }
    }
}
