/*
 * Reads and writes the guest table, whose rows hold a visitor's operating system, browser,
 * customer id, screen and plugin details. Unlike the group DAOs, insert and update run their
 * statement themselves and report the outcome as a bool. Each write opens the connection, starts a
 * transaction, runs one command and commits. Any exception rolls back through rechazarTransaccion,
 * shows the message and returns false. The connection is closed in finally in every case, and the
 * select methods return a DataTable, or null after showing the error.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_guestDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "guest;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Looks up one guest by id_guest.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "guest WHERE id_guest = '" + strId + "' ;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Returns true only after aceptarTransaccion has completed. id_guest is not supplied,
          /// and every value column goes through SqlTexto.Escapar.
          /// </summary>
          public bool insert(ps_guestDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                // The transaction begins after the connection opens and before the command runs,
                // so a failing insert can be undone by rechazarTransaccion in the catch.
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "guest` (`id_operating_system`,`id_web_browser`,`id_customer`,`javascript`,`screen_resolution_x`,`screen_resolution_y`,`screen_color`,`sun_java`,`adobe_flash`,`adobe_director`,`apple_quicktime`,`real_player`,`windows_media`,`accept_language`,`mobile_theme`) VALUES('" + SqlTexto.Escapar(obNuevo.Id_operating_system) + "','" + SqlTexto.Escapar(obNuevo.Id_web_browser) + "','" + SqlTexto.Escapar(obNuevo.Id_customer) + "','" + SqlTexto.Escapar(obNuevo.Javascript) + "','" + SqlTexto.Escapar(obNuevo.Screen_resolution_x) + "','" + SqlTexto.Escapar(obNuevo.Screen_resolution_y) + "','" + SqlTexto.Escapar(obNuevo.Screen_color) + "','" + SqlTexto.Escapar(obNuevo.Sun_java) + "','" + SqlTexto.Escapar(obNuevo.Adobe_flash) + "','" + SqlTexto.Escapar(obNuevo.Adobe_director) + "','" + SqlTexto.Escapar(obNuevo.Apple_quicktime) + "','" + SqlTexto.Escapar(obNuevo.Real_player) + "','" + SqlTexto.Escapar(obNuevo.Windows_media) + "','" + SqlTexto.Escapar(obNuevo.Accept_language) + "','" + SqlTexto.Escapar(obNuevo.Mobile_theme) + "');",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // The rollback comes before the message box, and finally closes the connection
                // only after both, so the connection is still open for the rollback.
                this.rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        /// <summary>
        /// Overwrites all fifteen value columns of the guest with Id_guest, following the same
        /// open, begin, execute, commit order as insert.
        /// </summary>
        public bool update(ps_guestDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "guest` set `id_operating_system`='" + SqlTexto.Escapar(obActualizar.Id_operating_system) + "', `id_web_browser`='" + SqlTexto.Escapar(obActualizar.Id_web_browser) + "', `id_customer`='" + SqlTexto.Escapar(obActualizar.Id_customer) + "', `javascript`='" + SqlTexto.Escapar(obActualizar.Javascript) + "', `screen_resolution_x`='" + SqlTexto.Escapar(obActualizar.Screen_resolution_x) + "', `screen_resolution_y`='" + SqlTexto.Escapar(obActualizar.Screen_resolution_y) + "', `screen_color`='" + SqlTexto.Escapar(obActualizar.Screen_color) + "', `sun_java`='" + SqlTexto.Escapar(obActualizar.Sun_java) + "', `adobe_flash`='" + SqlTexto.Escapar(obActualizar.Adobe_flash) + "', `adobe_director`='" + SqlTexto.Escapar(obActualizar.Adobe_director) + "', `apple_quicktime`='" + SqlTexto.Escapar(obActualizar.Apple_quicktime) + "', `real_player`='" + SqlTexto.Escapar(obActualizar.Real_player) + "', `windows_media`='" + SqlTexto.Escapar(obActualizar.Windows_media) + "', `accept_language`='" + SqlTexto.Escapar(obActualizar.Accept_language) + "', `mobile_theme`='" + SqlTexto.Escapar(obActualizar.Mobile_theme) + "'  where `id_guest`= '" + obActualizar.Id_guest + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                // A false return means the commit was not reached. The user has already seen the
                // error text, so callers need not report it again.
                this.rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        #endregion
               
    }
}
