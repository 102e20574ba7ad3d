/*
 * Lists, looks up, inserts and updates rows of the prefixed specific_price_rule_condition table,
 * where each row stores a type and a value under a condition group id. Each call opens its own
 * connection and closes it in finally, so an instance holds no open connection between calls.
 * Inserts and updates run inside a transaction that is rolled back on a caught exception. Errors
 * are displayed in a message box and returned to the caller as null or false.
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
    class ps_specific_price_rule_conditionDAO: Accesobd
    {
        public DataTable select() {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price_rule_condition;", true);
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
        /// Filters on id_specific_price_rule_condition. A null strId is escaped to an empty string,
        /// so the WHERE clause then compares against ''.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price_rule_condition WHERE id_specific_price_rule_condition = '" + escapar(strId) + "' ;", true);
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
        public bool insert(ps_specific_price_rule_conditionDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Only the group id, type and value are written. The row's own id is left out of
                // the column list.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "specific_price_rule_condition` (`id_specific_price_rule_condition_group`,`type`,`value`) VALUES('" + escapar(obNuevo.Id_specific_price_rule_condition_group) + "','" + escapar(obNuevo.Type) + "','" + escapar(obNuevo.Value) + "');", true);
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
        /// Rewrites the group id, type and value of the row identified by
        /// Id_specific_price_rule_condition. That id appears only in the WHERE clause and is not
        /// changed.
        /// </summary>
        public bool update(ps_specific_price_rule_conditionDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "specific_price_rule_condition` set `id_specific_price_rule_condition_group`='" + escapar(obActualizar.Id_specific_price_rule_condition_group) + "', `type`='" + escapar(obActualizar.Type) + "', `value`='" + escapar(obActualizar.Value) + "'  where `id_specific_price_rule_condition`= '" + escapar(obActualizar.Id_specific_price_rule_condition) + "';", true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Rolls back before showing the message, and the caller receives false.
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
        /// Null becomes an empty string, and quotes and backslashes are escaped so the value can
        /// sit inside single-quoted literals.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
