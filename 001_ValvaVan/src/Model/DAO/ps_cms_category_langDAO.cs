using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_category_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang;", true);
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
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang WHERE id_cms_category = '" + strId + "' ;", true);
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
        public string insert(ps_cms_category_langDTO obNuevo)
        {
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang` (`id_cms_category`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_category + "'," +
				"'" + obNuevo.Id_lang + "'," +
				"'" + escaparSql(obNuevo.Name) + "'," +
				"'" + escaparSql(obNuevo.Description) + "'," +
				"'" + escaparSql(obNuevo.Link_rewrite) + "'," +
				"'" + escaparSql(obNuevo.Meta_title) + "'," +
				"'" + escaparSql(obNuevo.Meta_keywords) + "'," +
				"'" + escaparSql(obNuevo.Meta_description) + "');";
		}
        public string update(ps_cms_category_langDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang` set " +
				"`id_lang`='" + obActualizar.Id_lang + "'," +
				"`name`='" + escaparSql(obActualizar.Name) + "'," +
				"`description`='" + escaparSql(obActualizar.Description) + "'," +
				"`link_rewrite`='" + escaparSql(obActualizar.Link_rewrite) + "'," +
				"`meta_title`='" + escaparSql(obActualizar.Meta_title) + "'," +
				"`meta_keywords`='" + escaparSql(obActualizar.Meta_keywords) + "'," +
				"`meta_description`='" + escaparSql(obActualizar.Meta_description) + "' " +
				" where `id_cms_category`= '" + obActualizar.Id_cms_category+ "' and `id_lang`= '" + obActualizar.Id_lang + "';";
		}
        private static string escaparSql(object valor)
        {
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
