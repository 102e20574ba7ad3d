/*
 * Reads rows of the prefixed cms_block table and builds INSERT and UPDATE statements from
 * ps_cms_blockDTO values. The select overloads share one pattern: open a connection, query, close
 * in finally, and show the message and return null on any exception. insert and update return SQL
 * text without touching the database; the caller decides when to run it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_blockDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block;", true);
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
                // strId is placed between single quotes as given; for example, "7" yields WHERE
                // id_cms_block = '7' ;.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block WHERE id_cms_block = '" + strId + "' ;", true);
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
        public string insert(ps_cms_blockDTO obNuevo)
        {
            // id_cms_block is not among the inserted columns; only category, location, position
            // and display_store are written, each quoted.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block` (`id_cms_category`,`location`,`position`,`display_store`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_category + "'," +
				"'" + obNuevo.Location + "'," +
				"'" + obNuevo.Position + "'," +
				"'" + obNuevo.Display_store + "');";
		}
        public string update(ps_cms_blockDTO obActualizar)
        {
            // The row is found by id_cms_block, and all four other columns are replaced with the
            // DTO's values.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_block` set " +
				"`id_cms_category`='" + obActualizar.Id_cms_category + "'," +
				"`location`='" + obActualizar.Location + "'," +
				"`position`='" + obActualizar.Position + "'," +
				"`display_store`='" + obActualizar.Display_store + "' " +
				" where `id_cms_block`= '" + obActualizar.Id_cms_block+ "';";
		}
    }
}
