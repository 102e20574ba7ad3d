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
                this.ejecutarComando("INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "guest` (`id_operating_system`,`id_web_browser`,`id_customer`,`javascript`,`screen_resolution_x`,`screen_resolution_y`,`screen_color`,`sun_java`,`adobe_flash`,`adobe_director`,`apple_quicktime`,`real_player`,`windows_media`,`accept_language`,`mobile_theme`) VALUES('" + obNuevo.Id_operating_system + "','" + obNuevo.Id_web_browser + "','" + obNuevo.Id_customer + "','" + obNuevo.Javascript + "','" + obNuevo.Screen_resolution_x + "','" + obNuevo.Screen_resolution_y + "','" + obNuevo.Screen_color + "','" + obNuevo.Sun_java + "','" + obNuevo.Adobe_flash + "','" + obNuevo.Adobe_director + "','" + obNuevo.Apple_quicktime + "','" + obNuevo.Real_player + "','" + obNuevo.Windows_media + "','" + obNuevo.Accept_language + "','" + obNuevo.Mobile_theme + "');",true);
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
                this.ejecutarComando("Update `" + Properties.Settings.Default.strBDPrefix + "guest` set `id_operating_system`='" + obActualizar.Id_operating_system + "', `id_web_browser`='" + obActualizar.Id_web_browser + "', `id_customer`='" + obActualizar.Id_customer + "', `javascript`='" + obActualizar.Javascript + "', `screen_resolution_x`='" + obActualizar.Screen_resolution_x + "', `screen_resolution_y`='" + obActualizar.Screen_resolution_y + "', `screen_color`='" + obActualizar.Screen_color + "', `sun_java`='" + obActualizar.Sun_java + "', `adobe_flash`='" + obActualizar.Adobe_flash + "', `adobe_director`='" + obActualizar.Adobe_director + "', `apple_quicktime`='" + obActualizar.Apple_quicktime + "', `real_player`='" + obActualizar.Real_player + "', `windows_media`='" + obActualizar.Windows_media + "', `accept_language`='" + obActualizar.Accept_language + "', `mobile_theme`='" + obActualizar.Mobile_theme + "'  where `id_guest`= '" + obActualizar.Id_guest + "';",true);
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
               
    }
}
