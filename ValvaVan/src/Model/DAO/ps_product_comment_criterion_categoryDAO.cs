/*
 * Links comment criteria to categories in the prefixed product_comment_criterion_category table.
 * select returns the whole table or the rows for one criterion, and returns null after showing a
 * message on any error. insert and update only compose statements from the DTO's two ids and leave
 * running them to the caller.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_comment_criterion_categoryDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_category;", true);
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
                // Filters by criterion rather than category, so one call returns every category
                // attached to that criterion.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_category WHERE id_product_comment_criterion = '" + strId + "' ;", true);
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

        public string insert(ps_product_comment_criterion_categoryDTO obNuevo)
        {
            string strInsersion;

            // Both ids are inserted as quoted text, with no escaping.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_category` (`id_product_comment_criterion`,`id_category`) VALUES('" + obNuevo.Id_product_comment_criterion + "','" + obNuevo.Id_category + "');";

            return strInsersion;
        }

        public string update(ps_product_comment_criterion_categoryDTO obActualizar)
        {
            string strInsersion;

            // The WHERE clause names only the criterion, so every category row linked to it is
            // changed to the same id_category.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_comment_criterion_category` set `id_category`='" + obActualizar.Id_category + "'  where `id_product_comment_criterion`= '" + obActualizar.Id_product_comment_criterion + "';";

            return strInsersion;
        }
    }
}
