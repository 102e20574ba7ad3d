/*
 * Accesses the prefixed contact_shop table, which links contacts to shops. Reads use the shared
 * open, query and close sequence and return null on error, while insert and update only build SQL
 * text.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_contact_shopDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every contact-to-shop link.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact_shop;");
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
        /// Returns all shop links of one contact.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "contact_shop WHERE id_contact = '" + strId + "' ;");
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

        public string insert(ps_contact_shopDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "contact_shop` (`id_contact`,`id_shop`) VALUES('"
                                                                         + obNuevo.Id_contact + "','"
                                                                         + obNuevo.Id_shop + "');";
        }

        /// <summary>
        /// The WHERE clause names only id_contact, so every shop link of that contact is set to the
        /// same id_shop. A contact linked to shops 1 and 2 ends up with two rows both pointing at
        /// the new shop.
        /// </summary>
        public string update(ps_contact_shopDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "contact_shop` set `id_shop`='" + obActualizar.Id_shop
                         + "'  where `id_contact`= '" + obActualizar.Id_contact + "';";
        }
    }
}
