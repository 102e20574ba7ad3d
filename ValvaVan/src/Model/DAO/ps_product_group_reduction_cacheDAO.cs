/*
 * Caches a reduction per product and group. The select methods return all rows or those of one
 * product, or null after showing an error. insert and update build statements from the DTO without
 * escaping and leave executing them to the caller, which keeps building and running a change as
 * two separate steps.
 */
using System;
using System.Data;
using System.Linq;
using ValvaVan.Model.Object;

namespace ValvaVan.Model.DAO
{
    class ps_product_group_reduction_cacheDAO : ValvaVan.Model.BD.Accesobd
    {
        public System.Data.DataTable select()
        {
            try
            {
                // Like the other reads, this opens the connection only for this call and closes it
                // in finally.
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_group_reduction_cache;", true);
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
                // Filters by product, so one row per group is returned.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_group_reduction_cache WHERE id_product = '" + strId + "' ;", true);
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

        public string insert(ps_product_group_reduction_cacheDTO obNuevo)
        {
            string strInsersion;

            // The reduction is written through its default string conversion, inside quotes like
            // the ids.
            strInsersion = "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_group_reduction_cache` (`id_product`,`id_group`,`reduction`) VALUES('" + obNuevo.Id_product + "','" + obNuevo.Id_group + "','" + obNuevo.Reduction + "');";

            return strInsersion;
        }

        public string update(ps_product_group_reduction_cacheDTO obActualizar)
        {
            string strInsersion;

            // The WHERE clause names only id_product, so every group row of the product gets the
            // same id_group and reduction.
            strInsersion = "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "product_group_reduction_cache` set `id_group`='" + obActualizar.Id_group + "', `reduction`='" + obActualizar.Reduction + "'  where `id_product`= '" + obActualizar.Id_product + "';";

            return strInsersion;
        }
    }
}
