/*
 * Reads the prefixed cms_lang table and builds INSERT and UPDATE statements for the per-language
 * content of cms pages. The select overloads open a connection, run the query and close in
 * finally. Any exception is shown to the user and yields null. insert and update pass every text
 * field, including the page content, through SqlTexto.Escapar. The SQL is returned as text for the
 * caller to run.
 */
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
                // Matches on id_cms alone, so each language version of the page comes back as its
                // own row.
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
            // Column order here and value order below must stay aligned. Meta fields come before
            // content, and link_rewrite is last.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang` (`id_cms`,`id_lang`,`meta_title`,`meta_description`,`meta_keywords`,`content`,`link_rewrite`) " +
				"VALUES(" +
				"'" + obNuevo.Id_cms + "'," +
				"'" + obNuevo.Id_lang + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_title) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_description) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Meta_keywords) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Content) + "'," +
				"'" + SqlTexto.Escapar(obNuevo.Link_rewrite) + "');";
		}
        public string update(ps_cms_langDTO obActualizar)
        {
            // The pair id_cms and id_lang selects one translation. Content and the meta fields are
            // replaced with escaped text, and id_lang is rewritten with the value it was matched
            // on.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "cms_lang` set " +
				"`id_lang`='" + obActualizar.Id_lang + "'," +
				"`meta_title`='" + SqlTexto.Escapar(obActualizar.Meta_title) + "'," +
				"`meta_description`='" + SqlTexto.Escapar(obActualizar.Meta_description) + "'," +
				"`meta_keywords`='" + SqlTexto.Escapar(obActualizar.Meta_keywords) + "'," +
				"`content`='" + SqlTexto.Escapar(obActualizar.Content) + "'," +
				"`link_rewrite`='" + SqlTexto.Escapar(obActualizar.Link_rewrite) + "' " +
				" where `id_cms`= '" + obActualizar.Id_cms+ "' and `id_lang`= '" + obActualizar.Id_lang + "';";
		}
    }
}
