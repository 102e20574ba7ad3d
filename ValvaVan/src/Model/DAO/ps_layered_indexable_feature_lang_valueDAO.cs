/*
 * Reads and builds statements for the prefixed layered_indexable_feature_lang_value table, whose
 * rows pair a feature with a language and carry url_name and meta_title. The two select methods
 * open a connection, run one query and close it, and on an error show the message and return null.
 * insert, update and delete only return SQL text for the caller to run.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    class ps_layered_indexable_feature_lang_valueDAO : Accesobd
    {
        /// <summary>
        /// Select all article
        /// </summary>
        /// <returns></returns>
        public DataTable select()
        {
            try
            {

                abrirConexion(false, false);

                // The configured strIdLang is pasted in unquoted and unescaped, so only rows of
                // that one language come back.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature_lang_value where id_lang = " + Settings.Default.strIdLang + ";", true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }
        /// <summary>
        /// Select a specific item
        /// </summary>
        /// <param name="strId">id</param>
        /// <returns></returns>
        public DataTable select(string strId)
        {
            try
            {

                abrirConexion(false, false);

                // Filters by the escaped feature id and by the configured language, not a language
                // from the caller.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature_lang_value WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = " + Settings.Default.strIdLang + ";", true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Gets an SQL query instruction to insert a new item
        /// </summary>
        /// <param name="obNuevo">New item</param>
        /// <returns></returns>
        public String insert(ps_layered_indexable_feature_lang_valueDTO obNuevo)
        {
            // The language comes from the DTO here, while select and delete use the configured
            // strIdLang. A row inserted with another language is therefore not seen by them.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "layered_indexable_feature_lang_value` (`id_feature`,`id_lang`,`url_name`,`meta_title`) VALUES('" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_feature) ?? "") + "','" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_lang) ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Url_name ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Meta_title ?? "") + "');";
        }

        /// <summary>
        /// Gets an SQL query instruction to update
        /// </summary>
        /// <param name="obActualizar">Item to Update</param>
        /// <returns></returns>
        public String update(ps_layered_indexable_feature_lang_valueDTO obActualizar)
        {
            // Only url_name and meta_title change. The row is found by the feature and language
            // pair taken from the DTO.
            return "UPDATE `" + Settings.Default.strBDPrefix + "layered_indexable_feature_lang_value` SET `url_name` = '" + MySqlHelper.EscapeString(obActualizar.Url_name ?? "") + "', `meta_title` = '" + MySqlHelper.EscapeString(obActualizar.Meta_title ?? "") + "' WHERE `id_feature`= '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Id_feature) ?? "") + "' AND `id_lang` = '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Id_lang) ?? "") + "';";
        }


        /// <summary>
        /// Construye una consulta para eliminar un elemento de la tabla
        /// </summary>
        /// <returns></returns>
        public String delete(string strId)
        {
            // Deletes only the row for the configured language. Rows in other languages for the
            // same feature stay.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "layered_indexable_feature_lang_value` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = " + Settings.Default.strIdLang + ";";
        }


    }
}
