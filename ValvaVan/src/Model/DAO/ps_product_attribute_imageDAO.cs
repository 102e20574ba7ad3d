/*
 * Reads and builds SQL for product_attribute_image, which ties image ids to combinations. The
 * select methods execute at once, show any error in a message box, return null on failure and
 * always close the connection. insert and update only return SQL text for the caller to execute.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_product_attribute_imageDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_image;");
                return dtResultado;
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

        /// <summary>
        /// Returns the image links of one combination, with strId placed between quotes as given.
        /// </summary>
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false);
                DataTable dtResultado = ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "product_attribute_image WHERE id_product_attribute = '" + strId + "' ;");
                return dtResultado;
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

        /// <summary>
        /// Returns one INSERT linking an image id to a combination id.
        /// </summary>
        public string insert(ps_product_attribute_imageDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "product_attribute_image` (`id_product_attribute`,`id_image`) " +
                "VALUES('" + obNuevo.Id_product_attribute + "','" + obNuevo.Id_image + "');";
        }

        /// <summary>
        /// Only id_product_attribute is matched, so every image row of that combination is set to
        /// the same id_image.
        /// </summary>
        public string update(ps_product_attribute_imageDTO obActualizar)
        {
            return "Update `" + Settings.Default.strBDPrefix + "product_attribute_image` set " +
                "`id_image`='" + obActualizar.Id_image + "' " +
                " where `id_product_attribute`= '" + obActualizar.Id_product_attribute + "';";
        }
    }
}
