/*
 * Manages the prefixed specific_price_rule_condition_group table, whose only data column besides
 * its id is id_specific_price_rule. The selects run directly on a freshly opened connection.
 * Insert and update each execute one statement in a transaction, accepting it on success and
 * rolling it back when an exception is caught. Every path closes the connection in finally, and
 * errors reach the user through a message box while the caller gets null or false.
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
    class ps_specific_price_rule_condition_groupDAO: Accesobd
    {
        public DataTable select() {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price_rule_condition_group;", true);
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
        /// Returns the group matching strId. The query runs before the finally block closes the
        /// connection, so the DataTable is filled while the connection is still open.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "specific_price_rule_condition_group WHERE id_specific_price_rule_condition_group = '" + escapar(strId) + "' ;", true);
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
        public bool insert(ps_specific_price_rule_condition_groupDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Creates a group linked to one rule. The group id is not supplied, so
                // obNuevo.Id_specific_price_rule_condition_group is not used by this insert.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "specific_price_rule_condition_group` (`id_specific_price_rule`) VALUES('" + escapar(obNuevo.Id_specific_price_rule) + "');", true);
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
        public bool update(ps_specific_price_rule_condition_groupDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                // Reassigns the group identified by its id to the rule in Id_specific_price_rule.
                // Both values pass through escapar and are quoted.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "specific_price_rule_condition_group` set `id_specific_price_rule`='" + escapar(obActualizar.Id_specific_price_rule) + "'  where `id_specific_price_rule_condition_group`= '" + escapar(obActualizar.Id_specific_price_rule_condition_group) + "';", true);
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
        /// Null converts to an empty string before escaping, so a missing id puts '' in the SQL
        /// rather than throwing.
        /// </summary>
        private static string escapar(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
