/*
 * Reads and builds statements for the prefixed layered_indexable_feature_value_lang_value table,
 * keyed by feature value and language. The select methods open and close the connection around one
 * query, and on an error show the message and return null. insert and delete only return SQL text.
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
    class ps_layered_indexable_feature_value_lang_valueDAO : Accesobd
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

                // Has no language filter, so rows in every language are returned, unlike the
                // select of the feature table.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature_value_lang_value;", true);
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
        /// <param name="id_feature_value">id of the feature value</param>
        /// <param name="id_lang">id of the language</param>
        /// <returns></returns>
        public DataTable select(string id_feature_value, string id_lang)
        {
            try
            {

                abrirConexion(false, false);

                // Both the feature value and the language come from the caller, escaped and
                // quoted.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature_value_lang_value WHERE id_feature_value = '" + MySqlHelper.EscapeString(id_feature_value ?? "") + "' and id_lang = '" + MySqlHelper.EscapeString(id_lang ?? "") + "';", true);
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
        public String insert(ps_layered_indexable_feature_value_lang_valueDTO obNuevo)
        {
            // There is no column list, so values bind by table column order: id_feature_value,
            // id_lang, url_name, meta_title. A table with other columns or another column order
            // would reject or misplace them.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "layered_indexable_feature_value_lang_value` VALUES('" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_feature_value) ?? "") + "','" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_lang) ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Url_name ?? "") + "','" + MySqlHelper.EscapeString(obNuevo.Meta_title ?? "") + "');";
        }

        /// <summary>
        /// Construye una consulta para eliminar un elemento de la tabla
        /// </summary>
        /// <returns></returns>
        public String delete(string id_feature_value)
        {
            // Uses the configured strIdLang, quoted but not escaped, so only the row in that
            // language is removed.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "layered_indexable_feature_value_lang_value` where id_feature_value = '" + MySqlHelper.EscapeString(id_feature_value ?? "") + "' and id_lang = '" + Settings.Default.strIdLang + "';";
        }


    }
}
