/*
 * Reads the prefixed cms_shop table and builds INSERT and UPDATE statements that pair a cms page
 * with a shop. Both selects open a connection, query, and close in finally. Errors show a message
 * and return null. The write methods produce SQL strings only, leaving the caller to run them.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_shop;", true);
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
                // Returns every shop row recorded for the page id.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_shop WHERE id_cms = '" + strId + "' ;", true);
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
        public string insert(ps_cms_shopDTO obNuevo)
        {
            // Both ids are written as quoted text, for example VALUES('3','1').
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_shop` (`id_cms`,`id_shop`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms + "'," +
				"'" + obNuevo.Id_shop + "');";
		}
        public string update(ps_cms_shopDTO obActualizar)
        {
            // The match is on id_cms alone, so all shop rows of the page take the same id_shop.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_shop` set " +
				"`id_shop`='" + obActualizar.Id_shop + "' " +
				" where `id_cms`= '" + obActualizar.Id_cms+ "';";
		}
    }
}
