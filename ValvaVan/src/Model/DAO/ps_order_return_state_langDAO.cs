/*
 * Reads and writes rows of the order_return_state_lang table, whose full name is the configured
 * prefix plus that suffix. Each method opens a connection through the inherited Accesobd helpers
 * and closes it in its finally block, so every call stands alone. Reads return a DataTable, and
 * writes run inside a transaction that is committed on success or rolled back on any exception.
 * Errors are shown to the user in a message box and reported as null or false instead of being
 * thrown.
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

    /// <summary>
    /// Data access for the translated names of return states.
    /// </summary>
    class ps_order_return_state_langDAO : Accesobd
    {

		/// <summary>
		/// Returns every translation of every state, with no filter.
		/// </summary>
		public DataTable select()
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_state_lang;", true);
			}
			catch (Exception exc)
			{
				// The error is only shown and not rethrown, so callers must treat a null result as
				// failure.
				MessageBox.Show(exc.Message);
				return null;
			}
			finally
			{
				cerrarConexion();
			}
		}

		/// <summary>
		/// Filters only on the state id, so the result holds every language.
		/// </summary>
		public DataTable select(string strId)
		{
            try
            {
                abrirConexion(false, false);
				return ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"order_return_state_lang WHERE id_order_return_state = '"+escapar(strId)+"' ;",true);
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
        public bool insert(ps_order_return_state_langDTO obNuevo)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // Every value is passed through escapar and quoted, so a null Name is stored as an
                // empty string.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "order_return_state_lang` (`id_order_return_state`,`id_lang`,`name`) VALUES('" + escapar(obNuevo.Id_order_return_state) + "','" + escapar(obNuevo.Id_lang) + "','" + escapar(obNuevo.Name) + "');", true);
                aceptarTransaccion();
                return true;
            }
            catch (Exception exc)
            {
                // Undoes this insert's transaction before the error is shown and false is
                // returned.
                rechazarTransaccion();
                MessageBox.Show(exc.Message);
                return false;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public bool update(ps_order_return_state_langDTO obActualizar)
        {
            try
            {
                abrirConexion(false, false);
                iniciarTransaccion();
                // The WHERE includes id_lang, so only the row of that language
                // receives the new name.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "order_return_state_lang` set `id_lang`='" + escapar(obActualizar.Id_lang) + "', `name`='" + escapar(obActualizar.Name) + "'  where `id_order_return_state`= '" + escapar(obActualizar.Id_order_return_state) + "' and `id_lang`= '" + escapar(obActualizar.Id_lang) + "';", true);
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
                // Runs whether true or false is returned, so the connection is released on both
                // paths.
                cerrarConexion();
            }
        }

        /// <summary>
        /// Null becomes '' and other values are escaped.
        /// </summary>
        private static string escapar(object valor)
        {
            // ToString runs before escaping, so an integer id such as 3 becomes "3" and then sits
            // inside the quotes as '3'.
            return valor == null ? "" : MySqlHelper.EscapeString(valor.ToString());
        }

    }
}
