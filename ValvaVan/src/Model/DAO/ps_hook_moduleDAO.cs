/*
 * Reads and writes rows of the prefixed hook_module table, which ties a module id to a hook id and
 * a shop id with a position. Each method opens its own connection and closes it in finally.
 * Inserts and updates run inside a transaction that is committed on success and rolled back on an
 * exception; the error is then shown in a message box and false is returned. Reads return null on
 * error. Values reach the SQL text only through Escapar or MySqlHelper.EscapeString.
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
    class ps_hook_moduleDAO : Accesobd
    {
        /// <summary>
        /// Shared escaping step: a null property becomes '' and quotes or backslashes inside the
        /// value are prefixed with a backslash.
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
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_module;");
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
                // The filter is on id_module alone, so one call returns every row for that module,
                // one for each hook and shop pairing it has in the table.
                DataTable dt = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "hook_module WHERE id_module = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;");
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
        
        public bool insert(ps_hook_moduleDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // All four values, position included, are written as quoted literals; with
                // Position 3 the value list ends in '3'.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "hook_module` (`id_module`,`id_shop`,`id_hook`,`position`) VALUES('" + Escapar(obNuevo.Id_module) + "','" + Escapar(obNuevo.Id_shop) + "','" + Escapar(obNuevo.Id_hook) + "','" + Escapar(obNuevo.Position) + "');");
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

        /// <summary>
        /// id_shop and id_hook are set to the same values the WHERE clause matches on, so they stay
        /// as they were and position is the only column that can change.
        /// </summary>
        public bool update(ps_hook_moduleDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // The WHERE clause matches on id_module, id_shop and id_hook, so only the row for
                // that attachment receives the new position.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "hook_module` set `id_shop`='" + Escapar(obActualizar.Id_shop) + "', `id_hook`='" + Escapar(obActualizar.Id_hook) + "', `position`='" + Escapar(obActualizar.Position) + "'  where `id_module`= '" + Escapar(obActualizar.Id_module) + "' and `id_shop`= '" + Escapar(obActualizar.Id_shop) + "' and `id_hook`= '" + Escapar(obActualizar.Id_hook) + "';");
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
