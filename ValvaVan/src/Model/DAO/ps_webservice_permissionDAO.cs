/*
 * Reads and writes the webservice_permission table, where each row grants one resource and method
 * to a webservice account. Reads open a connection, run one query and close it in finally, and
 * show any exception before returning null. insert and update run one statement inside a
 * transaction and return true after committing. On any exception they roll back, show the message
 * and return false.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Model.DAO
{
    class ps_webservice_permissionDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_permission;", true);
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
                // Looks up a single permission by its own id, not by account.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_permission WHERE id_webservice_permission = '" + escapar(strId) + "' ;", true);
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

        public Boolean insert(ps_webservice_permissionDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // The account link is just the escaped id written as a quoted value. This
                // statement does not check that the account row exists.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "webservice_permission` (`resource`,`method`,`id_webservice_account`) VALUES('" + escapar(obNuevo.Resource) + "','" + escapar(obNuevo.Method) + "','" + escapar(obNuevo.Id_webservice_account) + "');", true);

                aceptarTransaccion();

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

        public Boolean update(ps_webservice_permissionDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Can move a permission to another account by changing id_webservice_account,
                // while also rewriting resource and method.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "webservice_permission` set `resource`='" + escapar(obActualizar.Resource) + "', `method`='" + escapar(obActualizar.Method) + "', `id_webservice_account`='" + escapar(obActualizar.Id_webservice_account) + "'  where `id_webservice_permission`= '" + escapar(obActualizar.Id_webservice_permission) + "';", true);

                aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                // Rollback comes before the message so the failed change is discarded whatever the
                // user does with the dialog.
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
            // Text conversion plus MySQL escaping, for values placed inside single quotes.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
