/*
 * Reads and writes the web_browser table, which holds a browser name keyed by id_web_browser.
 * Reads open a connection, run one query and close it, returning null after showing any error in a
 * message box. insert and update run at once inside a transaction begun after the connection
 * opens. They commit and return true on success; on any exception they roll back, show the message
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
    class ps_web_browserDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "web_browser;", true);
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
                // The id is escaped and compared as a quoted value; no match gives a table with no
                // rows rather than null.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "web_browser WHERE id_web_browser = '" + escapar(strId) + "' ;", true);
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

        public Boolean insert(ps_web_browserDTO obNuevo)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Only name is written; this statement supplies no id_web_browser.
                ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "web_browser` (`name`) VALUES('" + escapar(obNuevo.Name) + "');", true);

                // The commit is the last step before true is returned, so a failure in the command
                // never reaches it.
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

        public Boolean update(ps_web_browserDTO obActualizar)
        {
            try
            {
                abrirConexion();
                iniciarTransaccion();

                // Changes only the name of the row with the matching id. If no row matches,
                // nothing changes and the method still returns true, since such an UPDATE raises
                // no error.
                ejecutarComando("Update `" + Settings.Default.strBDPrefix + "web_browser` set `name`='" + escapar(obActualizar.Name) + "'  where `id_web_browser`= '" + escapar(obActualizar.Id_web_browser) + "';", true);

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

        /// <summary>
        /// Converts the value to text and escapes it for MySQL, so it can sit inside the single
        /// quotes of the statements above.
        /// </summary>
        private static String escapar(object valor)
        {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }
    }
}
