/*
 * Reads and writes the webservice_account table: a key, description, class_name, is_module,
 * module_name and active flag per account, keyed by id_webservice_account. Reads run a single
 * query between opening and closing the connection, and show any error in a message box before
 * returning null. insert and update each run one statement in a transaction and report success as
 * a Boolean. A failure rolls the transaction back and shows the message. All values, including the
 * non-text-looking flags, pass through escapar and are written as quoted strings.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Model.DAO
{
    class ps_webservice_accountDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_account;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public DataTable select(String strId)
        {
            try
            {
                abrirConexion();
                // No match gives an empty table; only an exception gives null.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_account WHERE id_webservice_account = '" + escapar(strId) + "' ;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public Boolean insert(ps_webservice_accountDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // The backticks let the column named key, a reserved word in MySQL, serve as a
                // column name. The six values follow the order of the column list.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "webservice_account` (`key`,`description`,`class_name`,`is_module`,`module_name`,`active`) VALUES('" + escapar(obNuevo.Key) + "','" + escapar(obNuevo.Description) + "','" + escapar(obNuevo.Class_name) + "','" + escapar(obNuevo.Is_module) + "','" + escapar(obNuevo.Module_name) + "','" + escapar(obNuevo.Active) + "');", true);

                aceptarTransaccion();

                // True is returned only after aceptarTransaccion has committed.
                return true;
            }
            catch (Exception ex)
            {
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public Boolean update(ps_webservice_accountDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Rewrites all six columns of the matched row. A DTO field left null is stored as
                // an empty string, since escapar turns null into one, rather than being kept.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "webservice_account` set `key`='" + escapar(obActualizar.Key) + "', `description`='" + escapar(obActualizar.Description) + "', `class_name`='" + escapar(obActualizar.Class_name) + "', `is_module`='" + escapar(obActualizar.Is_module) + "', `module_name`='" + escapar(obActualizar.Module_name) + "', `active`='" + escapar(obActualizar.Active) + "'  where `id_webservice_account`= '" + escapar(obActualizar.Id_webservice_account) + "';", true);

                aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                // Rolls back first so nothing half-done stays in the transaction, then shows the
                // error.
                rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        private static String escapar(object valor)
        {
            // Text conversion followed by MySQL escaping, used for every value placed between
            // single quotes in this class.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
