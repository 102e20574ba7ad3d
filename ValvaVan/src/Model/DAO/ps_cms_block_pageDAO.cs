/*
 * Reads the prefixed cms_block_page table and builds INSERT and UPDATE statements that link blocks
 * to cms pages. Both select overloads open a connection, query and close it in finally. Any
 * exception is shown and returned as null. The insert and update methods only compose SQL text
 * from the DTO; running it is left to the caller.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_block_pageDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_page;", true);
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
                // Looks up by the row's own id_cms_block_page, not by block or page, so at most
                // the row with that id is returned.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_page WHERE id_cms_block_page = '" + strId + "' ;", true);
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
        public string insert(ps_cms_block_pageDTO obNuevo)
        {
            // id_cms_block_page is left out of the column list. Is_category is quoted like the
            // ids, for example '1'.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_page` (`id_cms_block`,`id_cms`,`is_category`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_block + "'," +
				"'" + obNuevo.Id_cms + "'," +
				"'" + obNuevo.Is_category + "');";
		}
        public string update(ps_cms_block_pageDTO obActualizar)
        {
            // Both link columns and is_category are rewritten for the row found by
            // id_cms_block_page.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_page` set " +
				"`id_cms_block`='" + obActualizar.Id_cms_block + "'," +
				"`id_cms`='" + obActualizar.Id_cms + "'," +
				"`is_category`='" + obActualizar.Is_category + "' " +
				" where `id_cms_block_page`= '" + obActualizar.Id_cms_block_page+ "';";
		}
    }
}
