/*
 * Accesses the prefixed connections table. select reads rows through the inherited open, query and
 * close-in-finally sequence, returning null after a message dialog on error. insert and update
 * only return SQL text for the caller to run.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_connectionsDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every stored connection row.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Looks a row up by id_connections, compared as a quoted string.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections WHERE id_connections = '" + strId + "' ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// id_connections is not in the column list. Of the values, only Http_referer passes
        /// through SqlTexto.Escapar; ip_address and the ids are concatenated directly.
        /// </summary>
        public string insert(ps_connectionsDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "connections` (`id_shop_group`,`id_shop`,`id_guest`,`id_page`,`ip_address`,`date_add`,`http_referer`) VALUES('"
                                                                                 
                                                                         + obNuevo.Id_shop_group + "','"
                                                                         + obNuevo.Id_shop + "','"
                                                                         + obNuevo.Id_guest + "','"
                                                                         + obNuevo.Id_page + "','"
                                                                         + obNuevo.Ip_address + "','"
                                                                         + obNuevo.Date_add + "','"
                                                                         + SqlTexto.Escapar(obNuevo.Http_referer) + "');";
        }

        /// <summary>
        /// Rewrites every column, date_add included, of the row whose id_connections matches the
        /// DTO. Http_referer again goes through SqlTexto.Escapar.
        /// </summary>
        public string update(ps_connectionsDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "connections` set `id_shop_group`='" + obActualizar.Id_shop_group
                                                                 + "', `id_shop`='" + obActualizar.Id_shop
                                                                 + "', `id_guest`='" + obActualizar.Id_guest
                                                                 + "', `id_page`='" + obActualizar.Id_page
                                                                 + "', `ip_address`='" + obActualizar.Ip_address
                                                                 + "', `date_add`='" + obActualizar.Date_add
                                                                 + "', `http_referer`='" + SqlTexto.Escapar(obActualizar.Http_referer)
                         + "'  where `id_connections`= '" + obActualizar.Id_connections + "';";
        }
    }
}
