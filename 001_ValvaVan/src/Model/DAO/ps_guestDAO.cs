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
          public bool insert(ps_guestDTO obNuevo)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "guest` (`id_operating_system`,`id_web_browser`,`id_customer`,`javascript`,`screen_resolution_x`,`screen_resolution_y`,`screen_color`,`sun_java`,`adobe_flash`,`adobe_director`,`apple_quicktime`,`real_player`,`windows_media`,`accept_language`,`mobile_theme`) VALUES('" + esc(obNuevo.Id_operating_system) + "','" + esc(obNuevo.Id_web_browser) + "','" + esc(obNuevo.Id_customer) + "','" + esc(obNuevo.Javascript) + "','" + esc(obNuevo.Screen_resolution_x) + "','" + esc(obNuevo.Screen_resolution_y) + "','" + esc(obNuevo.Screen_color) + "','" + esc(obNuevo.Sun_java) + "','" + esc(obNuevo.Adobe_flash) + "','" + esc(obNuevo.Adobe_director) + "','" + esc(obNuevo.Apple_quicktime) + "','" + esc(obNuevo.Real_player) + "','" + esc(obNuevo.Windows_media) + "','" + esc(obNuevo.Accept_language) + "','" + esc(obNuevo.Mobile_theme) + "');",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
                this.rechazarTransaccion();
                MessageBox.Show(x.Message);
                return false;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
        public bool update(ps_guestDTO obActualizar)
        {
            try
            {
                this.abrirConexion(false, false);
                this.iniciarTransaccion();
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "guest` set `id_operating_system`='" + esc(obActualizar.Id_operating_system) + "', `id_web_browser`='" + esc(obActualizar.Id_web_browser) + "', `id_customer`='" + esc(obActualizar.Id_customer) + "', `javascript`='" + esc(obActualizar.Javascript) + "', `screen_resolution_x`='" + esc(obActualizar.Screen_resolution_x) + "', `screen_resolution_y`='" + esc(obActualizar.Screen_resolution_y) + "', `screen_color`='" + esc(obActualizar.Screen_color) + "', `sun_java`='" + esc(obActualizar.Sun_java) + "', `adobe_flash`='" + esc(obActualizar.Adobe_flash) + "', `adobe_director`='" + esc(obActualizar.Adobe_director) + "', `apple_quicktime`='" + esc(obActualizar.Apple_quicktime) + "', `real_player`='" + esc(obActualizar.Real_player) + "', `windows_media`='" + esc(obActualizar.Windows_media) + "', `accept_language`='" + esc(obActualizar.Accept_language) + "', `mobile_theme`='" + esc(obActualizar.Mobile_theme) + "'  where `id_guest`= '" + obActualizar.Id_guest + "';",true);
                this.aceptarTransaccion();
                return true;
            }
            catch (Exception x)
            {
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

        private static string esc(object v)
        {
            return v == null ? "" : v.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
               
    }
}
