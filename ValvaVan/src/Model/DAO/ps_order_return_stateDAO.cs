/*
 * Reads, inserts and updates rows of the prefixed order_return_state table through the connection
 * and transaction helpers inherited from Accesobd. Each public method opens the connection, runs
 * one statement and closes the connection in finally. Queries return a DataTable, or null after
 * the error is shown. Writes use a transaction and return true on commit or false after a
 * rollback. Only the color column is ever written, so any other columns of a state row are neither
 * set nor changed here.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MySql.Data.MySqlClient;
using ValvaVan.Properties;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.View;

namespace ValvaVan.Model.DAO
{

    class ps_order_return_stateDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_state;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// A failed query returns null, while no rows gives an empty table, and callers
				// must treat these differently.
				return null;
			}
			finally
			{
				cerrarConexion();
			}
		}

		public DataTable select(string strId)
		{
            try
            {
                abrirConexion(false, false);
				// The filter is on the state's key, so the result has at most one row.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_state WHERE id_order_return_state = '"+escapar(strId)+"' ;",true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				return null;
			}
			finally
			{
				cerrarConexion();
			}
        }
        public bool insert(ps_order_return_stateDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Only color is supplied, so the new row's id and any other columns come from the
                // table itself.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_return_state` (`color`) VALUES('" + escapar(obNuevo.Color) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                // The transaction is rolled back before the error is displayed, so nothing
                // half-written remains.
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool update(ps_order_return_stateDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Only color changes, for the state chosen by id_order_return_state.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "order_return_state` set `color`='" + escapar(obActualizar.Color) + "'  where `id_order_return_state`= '" + escapar(obActualizar.Id_order_return_state) + "';", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        private static string escapar(object valor)
        {
            // Null becomes an empty string. Other values are escaped by MySqlHelper so they cannot
            // end the quoted literal.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
