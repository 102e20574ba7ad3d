/*
 * Reads the prefixed category_lang table, which holds category names, descriptions, link_rewrite
 * and meta fields for each shop and language, and builds write statements for it. The select
 * overloads open the inherited connection, run the query and close it in finally, returning null
 * after showing any exception. insert, update and delete only return SQL text. delete also hands
 * its statement to sincronizarDAO in embedded mode.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_category_langDAO: Accesobd
    {
        public DataTable select()
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_lang;", true); 

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }

         public DataTable select(string strId)
        {
            DataTable Tabla = null;
            try
            {
                this.abrirConexion(false, false);  
                // Returns every shop and language row of one category.
                Tabla = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "category_lang WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true); 

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                this.cerrarConexion();
            }
            return Tabla;
        }
          public string insert(ps_category_langDTO obNuevo)
        {
           return "INSERT INTO `" + Settings.Default.strBDPrefix + "category_lang` (`id_category`,`id_shop`,`id_lang`,`name`,`description`,`link_rewrite`,`meta_title`,`meta_keywords`,`meta_description`) VALUES('" + Escape(obNuevo.Id_category) + "','" + Escape(obNuevo.Id_shop) + "','" + Escape(obNuevo.Id_lang) + "','" + Escape(obNuevo.Name) + "','" + Escape(obNuevo.Description) + "','" + Escape(obNuevo.Link_rewrite) + "','" + Escape(obNuevo.Meta_title) + "','" + Escape(obNuevo.Meta_keywords) + "','" + Escape(obNuevo.Meta_description) + "');";
        }

        /// <summary>
        /// The WHERE clause uses id_category, id_shop and id_lang together, so only the translation
        /// for that shop and language changes. The three key columns are never updated.
        /// </summary>
        public string update(ps_category_langDTO obActualizar)
        {
           return "Update `" + Settings.Default.strBDPrefix + "category_lang` set `name`='" + Escape(obActualizar.Name) + "', `description`='" + Escape(obActualizar.Description) + "', `link_rewrite`='" + Escape(obActualizar.Link_rewrite) + "', `meta_title`='" + Escape(obActualizar.Meta_title) + "', `meta_keywords`='" + Escape(obActualizar.Meta_keywords) + "', `meta_description`='" + Escape(obActualizar.Meta_description) + "' where `id_category`= '" + Escape(obActualizar.Id_category) + "' AND `id_shop`='" + Escape(obActualizar.Id_shop) + "' AND `id_lang`='" + Escape(obActualizar.Id_lang) + "';";
        }

        /// <summary>
        /// Deletes every translation of the category across all shops and languages. In embedded
        /// mode the statement is also passed to sincronizarDAO.Inserta_deleteLocal while it is
        /// being built, before the caller runs it.
        /// </summary>
        public string delete(string strId)
        {

            string consulta = "DELETE from " + Settings.Default.strBDPrefix + "category_lang WHERE id_category = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO dahoRelacion = new sincronizarDAO();
                dahoRelacion.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }

        /// <summary>
        /// Null becomes an empty string, then the text is escaped with MySqlHelper.EscapeString for
        /// a quoted literal.
        /// </summary>
        private static string Escape(object valor)
        {
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }
    }
}
