/*
 * Reads the prefixed cms_category table and builds INSERT and UPDATE statements from
 * ps_cms_categoryDTO. Each select opens a connection, queries, and closes in finally. On an
 * exception it shows the message and returns null. insert and update only build the SQL, and the
 * caller runs it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_categoryDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category;", true);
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
                // strId is quoted and matched against id_cms_category; an id that does not exist
                // gives whatever empty result ejecutarConsulta produces, not null.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category WHERE id_cms_category = '" + strId + "' ;", true);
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
        public string insert(ps_cms_categoryDTO obNuevo)
        {
            // Date_add and Date_upd are inserted as the text their string conversion yields, so
            // the DTO must hold them in a form the database column accepts. id_cms_category itself
            // is not written.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category` (`id_parent`,`level_depth`,`active`,`date_add`,`date_upd`,`position`) " +
				"VALUES(" +
				"'" + obNuevo.Id_parent + "'," +
				"'" + obNuevo.Level_depth + "'," +
				"'" + obNuevo.Active + "'," +
				"'" + obNuevo.Date_add + "'," +
				"'" + obNuevo.Date_upd + "'," +
				"'" + obNuevo.Position + "');";
		}
        public string update(ps_cms_categoryDTO obActualizar)
        {
            // Rewrites every column, including date_add, so the DTO must carry the original
            // creation date to keep it unchanged.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category` set " +
				"`id_parent`='" + obActualizar.Id_parent + "'," +
				"`level_depth`='" + obActualizar.Level_depth + "'," +
				"`active`='" + obActualizar.Active + "'," +
				"`date_add`='" + obActualizar.Date_add + "'," +
				"`date_upd`='" + obActualizar.Date_upd + "'," +
				"`position`='" + obActualizar.Position + "' " +
				" where `id_cms_category`= '" + obActualizar.Id_cms_category+ "';";
		}
    }
}
