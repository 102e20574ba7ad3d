using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_cms_langDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang;", true);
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
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang WHERE id_cms = '" + strId + "' ;", true);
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
        public string insert(ps_cms_langDTO obNuevo)
        {
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang` (`id_cms`,`id_lang`,`meta_title`,`meta_description`,`meta_keywords`,`content`,`link_rewrite`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms + "'," +
				"'" + obNuevo.Id_lang + "'," +
				"'" + escapar(obNuevo.Meta_title) + "'," +
				"'" + escapar(obNuevo.Meta_description) + "'," +
				"'" + escapar(obNuevo.Meta_keywords) + "'," +
				"'" + escapar(obNuevo.Content) + "'," +
				"'" + escapar(obNuevo.Link_rewrite) + "');";
		}
        public string update(ps_cms_langDTO obActualizar)
        {
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang` set " +
				"`id_lang`='" + obActualizar.Id_lang + "'," +
				"`meta_title`='" + escapar(obActualizar.Meta_title) + "'," +
				"`meta_description`='" + escapar(obActualizar.Meta_description) + "'," +
				"`meta_keywords`='" + escapar(obActualizar.Meta_keywords) + "'," +
				"`content`='" + escapar(obActualizar.Content) + "'," +
				"`link_rewrite`='" + escapar(obActualizar.Link_rewrite) + "' " +
				" where `id_cms`= '" + obActualizar.Id_cms+ "' and `id_lang`= '" + obActualizar.Id_lang + "';";
		}
        private static string escapar(object valor)
        {
            return Convert.ToString(valor).Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
