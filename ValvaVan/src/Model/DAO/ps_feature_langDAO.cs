/*
 * Reads and writes feature names per language in the prefixed feature_lang table. The DataTable
 * selects open and close the connection around each query, filter by the language in
 * Settings.Default.strIdLang, and return null after a MessageBox on error. getFeaturesByLang hands
 * a join query to Tools.ejecutaConsultaGenericoTabla to get ps_feature_langDTO objects for a
 * language given by the caller. insert, update and delete only return SQL for the caller to
 * execute.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using ValvaVan.View;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_feature_langDAO : Accesobd
    {
        /// <summary>
        /// Table prefix used by getFeaturesByLang, read from settings when the DAO is constructed.
        /// </summary>
        String ps_ = Settings.Default.strBDPrefix;

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // Returns only id_feature and name, and only for the configured language.
                return ejecutarConsulta("SELECT id_feature,name from " + Settings.Default.strBDPrefix + "feature_lang where id_lang = '" + Settings.Default.strIdLang + "';", true);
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_lang WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = " + Settings.Default.strIdLang + ";", true);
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
        /// <summary>
        /// The name goes through MySqlHelper.EscapeString, and a null name is stored as an empty
        /// string.
        /// </summary>
        public string insert(ps_feature_langDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_lang` (`id_feature`,`id_lang`,`name`) VALUES ('" + obNuevo.Id_feature + "','" + obNuevo.Id_lang + "','" + MySqlHelper.EscapeString(obNuevo.Name ?? "") + "');";
        }
        public string update(ps_feature_langDTO obActualizar)
        {
            // Keyed on id_feature and id_lang, so only that language's row for the feature
            // gets the new name.
            return "Update `" + Settings.Default.strBDPrefix + "feature_lang` set `id_lang`='" + obActualizar.Id_lang + "', `name`='" + MySqlHelper.EscapeString(obActualizar.Name ?? "") + "'  where `id_feature`= '" + obActualizar.Id_feature + "' and `id_lang`= '" + obActualizar.Id_lang + "';";
        }
        /// <summary>
        /// Takes the language explicitly, so only that one translation of the feature is removed.
        /// </summary>
        public string delete(string strId, string lang)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature_lang` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = '" + MySqlHelper.EscapeString(lang ?? "") + "';";
        }
        /// <summary>
        /// The join with feature is what allows ordering by position. With id_lang 2 and sortByName
        /// false, the query ends in where id_lang = 2 order by f.position. With sortByName true it
        /// orders by fl.name instead.
        /// </summary>
        public List<ps_feature_langDTO> getFeaturesByLang(int id_lang, bool sortByName)
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_feature_langDTO>(String.Format("SELECT fl.* from {0}feature as f inner join {1}feature_lang as fl on(fl.id_feature=f.id_feature) where id_lang = {2} order by ", ps_, ps_, id_lang) + (sortByName ? "fl.name" : "f.position") ?? "");
        }
    }
}
