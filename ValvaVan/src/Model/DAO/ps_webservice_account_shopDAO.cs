/*
 * Reads and writes the webservice_account_shop table, which links webservice accounts to shops.
 * Reads open a connection, run one query, close it in finally, and return null after showing any
 * exception. insert and update run a single statement inside a transaction. They commit and return
 * true, or roll back, show the message and return false.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using System;
using System.Windows.Forms;
using System.Data;

namespace ValvaVan.Model.DAO
{
    class ps_webservice_account_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_account_shop;", true);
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
                // Filters by account, not by shop, so an account linked to several shops returns
                // several rows.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "webservice_account_shop WHERE id_webservice_account = '" + escapar(strId) + "' ;", true);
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

        public Boolean insert(ps_webservice_account_shopDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Adds one account-shop pair; both ids are escaped and written as quoted strings.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "webservice_account_shop` (`id_webservice_account`,`id_shop`) VALUES('" + escapar(obNuevo.Id_webservice_account) + "','" + escapar(obNuevo.Id_shop) + "');", true);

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

        public Boolean update(ps_webservice_account_shopDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Rows are matched by id_webservice_account alone, so every shop link of that
                // account is set to the same id_shop.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "webservice_account_shop` set `id_shop`='" + escapar(obActualizar.Id_shop) + "'  where `id_webservice_account`= '" + escapar(obActualizar.Id_webservice_account) + "';", true);

                aceptarTransaccion();

                return true;
            }
            catch (Exception ex)
            {
                // The rollback runs before the message box, and false tells the caller nothing was
                // committed.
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
            // Converts to text and escapes for MySQL so the value fits between single quotes.
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
