/*
 * Reads, inserts and updates rows of the prefixed order_return table through the connection and
 * transaction helpers of Accesobd. Every public method opens the connection and closes it in
 * finally, even after an error. Queries return a DataTable, or null once the error has been shown
 * in a message box. Insert and update wrap a single command in a transaction and return true when
 * it commits, or false after rolling back.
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

    class ps_order_returnDAO : Accesobd
    {

		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return;", true);
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message);
				// Callers must check for null, which marks failure, separately from an empty
				// table.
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
				// The lookup is by the return's own key, so at most one row is expected.
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return WHERE id_order_return = '"+escapar(strId)+"' ;",true);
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
        public bool insert(ps_order_returnDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // date_add and date_upd are quoted like every other value, so they must hold date
                // text. NOW() here would be sent as the quoted string 'NOW()', not as the current
                // time.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_return` (`id_customer`,`id_order`,`state`,`question`,`date_add`,`date_upd`) VALUES('" + escapar(obNuevo.Id_customer) + "','" + escapar(obNuevo.Id_order) + "','" + escapar(obNuevo.State) + "','" + escapar(obNuevo.Question) + "','" + escapar(obNuevo.Date_add) + "','" + escapar(obNuevo.Date_upd) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                // The rollback comes before the message, so the insert is undone whether or not
                // the user reads the error.
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool update(ps_order_returnDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Every column, including date_add, is overwritten from the DTO. A DTO with an
                // empty Date_add therefore writes '' into that column.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "order_return` set `id_customer`='" + escapar(obActualizar.Id_customer) + "', `id_order`='" + escapar(obActualizar.Id_order) + "', `state`='" + escapar(obActualizar.State) + "', `question`='" + escapar(obActualizar.Question) + "', `date_add`='" + escapar(obActualizar.Date_add) + "', `date_upd`='" + escapar(obActualizar.Date_upd) + "'  where `id_order_return`= '" + escapar(obActualizar.Id_order_return) + "';", true);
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
            // Null becomes an empty string. Other values are stringified and escaped by
            // MySqlHelper.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
