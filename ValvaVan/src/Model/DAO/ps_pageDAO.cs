/*
 * Reads and writes rows of the prefixed page table, whose columns here are id_page, id_page_type
 * and id_object. Each method opens the connection and closes it in finally. insert and update wrap
 * their single command in a transaction that is committed on success and rolled back on any
 * exception, and every failure is shown in a message box and returned as null or false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO {
    class ps_pageDAO : Accesobd {
        private static string escapar(object valor) {
            return MySql.Data.MySqlClient.MySqlHelper.EscapeString(Convert.ToString(valor));
        }

        //select all
        public System.Data.DataTable select() {

            try {

                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "page;");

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
        /// Looks up by id_page; null means a failure already shown to the user, which callers must
        /// tell apart from a table with no rows.
        /// </summary>
        public System.Data.DataTable select(string strId) {

            try {

                abrirConexion();
                return ejecutarConsulta(@"SELECT * from " + Properties.Settings.Default.strBDPrefix +
                 "page WHERE id_page = '" + escapar(strId) + "' ;");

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
        public bool insert(ps_pageDTO obNuevo) {

            try {

                abrirConexion();
                iniciarTransaccion();
                // id_page is not listed, so its value comes from the table; true means only that
                // no exception was raised.
                ejecutarComando(@"INSERT INTO `" + Properties.Settings.Default.strBDPrefix +
                    "page` (`id_page_type`,`id_object`) VALUES(" +

                    "'" + escapar(obNuevo.Id_page_type) + "'," +
                    "'" + escapar(obNuevo.Id_object) + "');");
                //Aceptar cambios
                aceptarTransaccion();
                return true;



            }
            catch(Exception exception) {
                // Rolls back before the message box so that no part of the write stays;
                // cerrarConexion still runs in finally.
                rechazarTransaccion();
                MessageBox.Show(exception.Message);
                return false;
            }

            finally {
                cerrarConexion();
            }
        }

        public bool update(ps_pageDTO obActualizar) {

            try {

                abrirConexion();
                iniciarTransaccion();
                // Rows are matched by id_page alone and both other columns are overwritten, so the
                // DTO must carry their current values; an id that matches nothing still returns
                // true.
                ejecutarComando(@"Update `" + Properties.Settings.Default.strBDPrefix +
                    "page` set `id_page_type`='" + escapar(obActualizar.Id_page_type) + "', " +
                                    "`id_object`='" + escapar(obActualizar.Id_object) + "'" +
                    "  where `id_page`= '" + escapar(obActualizar.Id_page) + "';");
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
