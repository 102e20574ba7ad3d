/*
 * Reads the prefixed memcached_servers table and writes rows to it directly. Its insert and update
 * execute their statement and return true or false, where the other DAOs hand SQL back to a
 * caller. Each write opens a connection, starts a transaction, runs one command and accepts the
 * transaction. On error it calls rechazarTransaccion, shows the message and returns false. The
 * connection is closed in finally on every path.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_memcached_serversDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "memcached_servers" + ";");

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
                this.abrirConexion();
                // Matches id_memcached_server against the escaped id inside quotes.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "memcached_servers" + " WHERE " + "id_memcached_server" + " = '" + escapar(strId) + "' ;");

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
        /// Backslashes are doubled first, then quotes are escaped, so the added backslashes are not
        /// doubled again; null stays null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        //------Insert------
        public bool insert(ps_memcached_serversDTO obNuevo)
        {
            // The order abrirConexion, iniciarTransaccion, ejecutarComando, aceptarTransaccion is
            // needed because the transaction is begun on the connection just opened.
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // Each value is turned to a string with Convert.ToString and then escaped, so Ip,
                // Port and Weight are all written as quoted text.
                this.ejecutarComando("INSERT INTO `" + Settings.Default.strBDPrefix + "memcached_servers" + "` (`ip`,`port`,`weight`) VALUES('" + escapar(Convert.ToString(obNuevo.Ip)) + "','" + escapar(Convert.ToString(obNuevo.Port)) + "','" + escapar(Convert.ToString(obNuevo.Weight)) + "');");
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception ex)
            {
                // Reached if opening, starting, running or accepting fails; rechazarTransaccion is
                // called before the message box, and false tells the caller nothing was written.
                this.rechazarTransaccion();
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //------Update------
        public bool update(ps_memcached_serversDTO obActualizar)
        {
            try
            {
                this.abrirConexion();
                this.iniciarTransaccion();
                // The key id_memcached_server is escaped and quoted the same way as the values
                // being set.
                this.ejecutarComando("Update `" + Settings.Default.strBDPrefix + "memcached_servers" + "` set `ip`='" + escapar(Convert.ToString(obActualizar.Ip)) + "', `port`='" + escapar(Convert.ToString(obActualizar.Port)) + "', `weight`='" + escapar(Convert.ToString(obActualizar.Weight)) + "'  where `id_memcached_server`= '" + escapar(Convert.ToString(obActualizar.Id_memcached_server)) + "';");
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
