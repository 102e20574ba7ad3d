/*
 * Stores how useful customers found product comments. Reads run through the shared Accesobd
 * connection, which is opened and closed within each call, and they return null after showing an
 * error message. The insert and update methods assemble SQL from the DTO's values and return it
 * without executing it.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_comment_usefulnessDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // Opened and closed around this single query; no connection stays open between
                // calls.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_usefulness;", true);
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
                // Returns every usefulness vote recorded for one comment.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_usefulness WHERE id_product_comment = '" + strId + "' ;", true);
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

        public string insert(ps_product_comment_usefulnessDTO obNuevo)
        {
            string strInsersion;

            // The usefulness value is written as quoted text alongside the two ids, with no
            // escaping.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_usefulness` (`id_product_comment`,`id_customer`,`usefulness`) VALUES('" + obNuevo.Id_product_comment + "','" + obNuevo.Id_customer + "','" + obNuevo.Usefulness + "');";

            return strInsersion;
        }

        public string update(ps_product_comment_usefulnessDTO obActualizar)
        {
            string strInsersion;

            // Both the customer and the usefulness value are overwritten on every row of the
            // comment, because only id_product_comment is matched.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_usefulness` set `id_customer`='" + obActualizar.Id_customer + "', `usefulness`='" + obActualizar.Usefulness + "'  where `id_product_comment`= '" + obActualizar.Id_product_comment + "';";

            return strInsersion;
        }
    }
}
