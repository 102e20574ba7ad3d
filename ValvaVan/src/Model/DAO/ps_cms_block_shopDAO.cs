/*
 * Reads the prefixed cms_block_shop table and builds INSERT and UPDATE statements that pair a
 * block with a shop. Selects open a connection, query and close it in finally. Failures show the
 * message and return null. insert and update produce SQL strings only, so the caller owns
 * execution and any transaction around it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_block_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_shop;", true);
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
                // Returns every shop row recorded for the block id.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_shop WHERE id_cms_block = '" + strId + "' ;", true);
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
        public string insert(ps_cms_block_shopDTO obNuevo)
        {
            // Writes the pair as two quoted values; there is no check here for an existing pair.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_shop` (`id_cms_block`,`id_shop`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_block + "'," +
				"'" + obNuevo.Id_shop + "');";
		}
        public string update(ps_cms_block_shopDTO obActualizar)
        {
            // Matched on id_cms_block only, so every shop row of that block receives the same
            // id_shop. For example, a block in shops 1 and 2 ends with both rows set to the new
            // value.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block_shop` set " +
				"`id_shop`='" + obActualizar.Id_shop + "' " +
				" where `id_cms_block`= '" + obActualizar.Id_cms_block+ "';";
		}
    }
}
