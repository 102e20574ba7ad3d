/*
 * Reads and writes rows of the prefixed pagenotfound table, each holding a shop, a shop group, a
 * requested URI, its referer and a date. Each method opens the connection and closes it in
 * finally. The two writes run their command in a transaction, committing on success and rolling
 * back on exception, and errors are shown in a message box and returned as null or false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO {
    class ps_pagenotfoundDAO : Accesobd {
        private static string escapar(object valor) {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        //select all
        public System.Data.DataTable select() {

            try {

                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "pagenotfound;");

            }
            catch(Exception exception) {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks up by id_pagenotfound; null signals a failure that has already been shown to the
        /// user.
        /// </summary>
        public System.Data.DataTable select(string strId) {

            try {

                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "pagenotfound WHERE id_pagenotfound = '" + escapar(strId) + "' ;");

            }
            catch(Exception exception) {
                MessageBox.Show(exception.Message);
                return null;
            }

            finally {
                cerrarConexion();
            }
        }

        //Create 
        public bool insert(ps_pagenotfoundDTO obNuevo) {

            try {

                abrirConexion();
                iniciarTransaccion();
                // Every value, Date_add included, is sent as a quoted string, so Date_add must
                // already be text that MySQL accepts for that column; id_pagenotfound is left out,
                // so its value comes from the table.
                ejecutarComando(@"INSERT INTO `" + Properties.Settings.Default.strBDPrefix +
                    "pagenotfound` (`id_shop`,`id_shop_group`,`request_uri`,`http_referer`,`date_add`) VALUES(" +

                    "'" + escapar(obNuevo.Id_shop) + "'," +
                    "'" + escapar(obNuevo.Id_shop_group) + "'," +
                    "'" + escapar(obNuevo.Request_uri) + "'," +
                    "'" + escapar(obNuevo.Http_referer) + "'," +
                    "'" + escapar(obNuevo.Date_add) + "');");
                //Aceptar cambios
                aceptarTransaccion();
                return true;



            }
            catch(Exception exception) {
                // Undoes the transaction before reporting the error, and cerrarConexion still runs
                // in finally.
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }

            finally {
                cerrarConexion();
            }
        }

        public bool update(ps_pagenotfoundDTO obActualizar) {

            try {

                abrirConexion();
                iniciarTransaccion();
                // Matched by id_pagenotfound only, and all five other columns are overwritten, so
                // a partly filled DTO would replace stored values; an unknown id changes nothing
                // yet still returns true.
                ejecutarComando(@"Update `" + Properties.Settings.Default.strBDPrefix +
                    "pagenotfound` set `id_shop`='" + escapar(obActualizar.Id_shop) + "', " +
                                    "`id_shop_group`='" + escapar(obActualizar.Id_shop_group) + "', " +
                                    "`request_uri`='" + escapar(obActualizar.Request_uri) + "', " +
                                    "`http_referer`='" + escapar(obActualizar.Http_referer) + "', " +
                                    "`date_add`='" + escapar(obActualizar.Date_add) + "'" +
                    "  where `id_pagenotfound`= '" + escapar(obActualizar.Id_pagenotfound) + "';");
                aceptarTransaccion();
                return true;



            }
            catch(Exception exception) {
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }

            finally {
                cerrarConexion();
            }
        }
    }
}
