/*
 * Reads the prefixed cms_category_lang table and builds INSERT and UPDATE statements for the
 * per-language texts of a cms category. Each select opens a connection, queries, and closes in
 * finally. Exceptions are shown and return null. insert and update run the six text fields through
 * SqlTexto.Escapar before quoting them. The resulting strings are returned for the caller to
 * execute.
 */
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
                // Returns the rows for all languages of the category id.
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
            // The two ids are quoted as given, while each text field is first passed through
            // SqlTexto.Escapar and then wrapped in quotes.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang` (`id_cms_category`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms_category + "'," +
				"'" + obNuevo.Id_lang + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Name) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Description) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Link_rewrite) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_title) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_keywords) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_description) + "');";
		}
        public string update(ps_cms_category_langDTO obActualizar)
        {
            // Rows are keyed by category and language, so one translation is replaced. id_lang is
            // set to the same value used in the key, so it is unchanged.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_category_lang` set " +
				"`id_lang`='" + obActualizar.Id_lang + "'," +
				"`name`='" + SqlTexto.Escapar(obActualizar.Name) + "'," +
				"`description`='" + SqlTexto.Escapar(obActualizar.Description) + "'," +
				"`link_rewrite`='" + SqlTexto.Escapar(obActualizar.Link_rewrite) + "'," +
				"`meta_title`='" + SqlTexto.Escapar(obActualizar.Meta_title) + "'," +
				"`meta_keywords`='" + SqlTexto.Escapar(obActualizar.Meta_keywords) + "'," +
				"`meta_description`='" + SqlTexto.Escapar(obActualizar.Meta_description) + "' " +
				" where `id_cms_category`= '" + obActualizar.Id_cms_category+ "' and `id_lang`= '" + obActualizar.Id_lang + "';";
		}
    }
}
