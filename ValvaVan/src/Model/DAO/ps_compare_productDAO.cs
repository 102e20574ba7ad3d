/*
 * Reads the prefixed compare_product table and builds INSERT and UPDATE statements for the
 * products in a comparison. The select overloads open a connection, query, and close in finally.
 * Any failure shows the message and returns null. insert and update produce SQL that the caller
 * runs.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_compare_productDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare_product;", true);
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
        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Matches on id_compare, so the result lists every product row in that comparison.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare_product WHERE id_compare = '" + strId + "' ;", true);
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
        public string insert(ps_compare_productDTO obNuevo)
        {
            // Dates go in as their string form, so the DTO must hold them in a form the column
            // accepts.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare_product` (`id_compare`,`id_product`,`date_add`,`date_upd`) " +
				"VALUES(" +
				"'" + obNuevo.Id_compare + "'," +
				"'" + obNuevo.Id_product + "'," +
				"'" + obNuevo.Date_add + "'," +
				"'" + obNuevo.Date_upd + "');";
		}
        public string update(ps_compare_productDTO obActualizar)
        {
            // The key is id_compare plus id_product. id_product is written with its own key value,
            // so in effect only the two dates change. For example, compare 4 with product 9
            // updates just that pair.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare_product` set " +
				"`id_product`='" + obActualizar.Id_product + "'," +
				"`date_add`='" + obActualizar.Date_add + "'," +
				"`date_upd`='" + obActualizar.Date_upd + "' " +
				" where `id_compare`= '" + obActualizar.Id_compare+ "' and `id_product`= '" + obActualizar.Id_product + "';";
		}
    }
}
