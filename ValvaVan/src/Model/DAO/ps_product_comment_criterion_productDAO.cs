/*
 * Links products to comment criteria in the prefixed product_comment_criterion_product table.
 * Reads open and close a connection around one query and return null after showing any error.
 * Writes are returned as SQL strings built by plain concatenation of the DTO ids, to be run by the
 * caller.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_comment_criterion_productDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // The connection is opened here and closed by the finally block, even when
                // ejecutarConsulta throws.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_product;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public System.Data.DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Filters by product, so every criterion linked to that product is returned.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_product WHERE id_product = '" + strId + "' ;", true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        public string insert(ps_product_comment_criterion_productDTO obNuevo)
        {
            string strInsersion;

            // Both ids are written as quoted literals without escaping.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_product` (`id_product`,`id_product_comment_criterion`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_product_comment_criterion + "');";

            return strInsersion;
        }

        public string update(ps_product_comment_criterion_productDTO obActualizar)
        {
            string strInsersion;

            // Matching on id_product alone means every link row for the product is pointed at the
            // same criterion.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_product` set `id_product_comment_criterion`='" + obActualizar.Id_product_comment_criterion + "'  where `id_product`= '" + obActualizar.Id_product + "';";

            return strInsersion;
        }
    }
}
