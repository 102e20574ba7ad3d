/*
 * Reads and writes the per-language text of feature values in the prefixed feature_value_lang
 * table. Each DataTable method opens a connection, runs one query and closes the connection in
 * finally, showing a MessageBox and returning null on any exception. The selects differ in how
 * they pick rows: by one value id in the configured language, by value id and an explicit
 * language, or by feature through feature_value. getListByIdFeature_IdLang returns DTOs through
 * Tools.ejecutaConsultaGenericoTabla. insert, update and delete only return SQL for the caller to
 * run.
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
    class ps_feature_value_langDAO : Accesobd
    {
        /// <summary>
        /// Table prefix for getListByIdFeature_IdLang, taken from settings when the DAO is
        /// constructed.
        /// </summary>
        String ps_ = Settings.Default.strBDPrefix;

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value_lang;", true);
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
                // The language comes from Settings.Default.strIdLang and goes into the query
                // unquoted.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value_lang WHERE id_feature_value = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = " + Settings.Default.strIdLang + ";", true);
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
        /// Same lookup as the one-argument select, but the language is passed in, quoted and
        /// escaped, so translations in other languages can be read.
        /// </summary>
        public DataTable select(string strId, string id_lang)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value_lang WHERE id_feature_value = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = '" + MySqlHelper.EscapeString(id_lang ?? "") + "';", true);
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
        public DataTable selectAll(string strId)
        {
            try
            {
                abrirConexion(false, false);
                // Filters feature_value_lang by id_feature, through the value ids of that feature in
                // feature_value.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value_lang WHERE id_feature_value in (select id_feature_value from " + Settings.Default.strBDPrefix + "feature_value where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "') and id_lang = " + Settings.Default.strIdLang + ";", true);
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
        public string insert(ps_feature_value_langDTO obNuevo)
        {
            // The value text is escaped with MySqlHelper.EscapeString, and a null value is stored
            // as an empty string.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_value_lang` (`id_feature_value`,`id_lang`,`value`) VALUES('" + obNuevo.Id_feature_value + "','" + obNuevo.Id_lang + "','" + MySqlHelper.EscapeString(obNuevo.Value ?? "") + "');";
        }
        public string update(ps_feature_value_langDTO obActualizar)
        {
            // Keyed on id_feature_value and id_lang, so only the translation in this language gets
            // the text.
            return "Update `" + Settings.Default.strBDPrefix + "feature_value_lang` set `id_lang`='" + obActualizar.Id_lang + "', `value`='" + MySqlHelper.EscapeString(obActualizar.Value ?? "") + "'  where `id_feature_value`= '" + obActualizar.Id_feature_value + "' and `id_lang`='" + obActualizar.Id_lang + "';";
        }
        /// <summary>
        /// Removes only the translation in the configured language from Settings.Default.strIdLang;
        /// translations in other languages stay.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature_value_lang` where id_feature_value = '" + MySqlHelper.EscapeString(strId ?? "") + "' and id_lang = '" + Settings.Default.strIdLang + "';";
        }
        /// <summary>
        /// The value ids come from feature left-joined to feature_value, so a feature with no
        /// values yields a NULL id that matches nothing, and the result is empty. The language test
        /// inside the subquery refers to the outer feature_value_lang row, so only rows in the
        /// configured language are returned.
        /// </summary>
        public DataTable selectResume(string strId)
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("select * from " + Settings.Default.strBDPrefix + "feature_value_lang where id_feature_value in (select id_feature_value from " + Settings.Default.strBDPrefix + "feature left join " + Settings.Default.strBDPrefix + "feature_value on " + Settings.Default.strBDPrefix + "feature.id_feature = " + Settings.Default.strBDPrefix + "feature_value.id_feature where " + Settings.Default.strBDPrefix + "feature.id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' and " + Settings.Default.strBDPrefix + "feature_value_lang.id_lang = '" + Settings.Default.strIdLang + "');", true);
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
        /// Both arguments are ints, so they appear as plain numbers: id_feature 3 and id_lang 1
        /// give where id_lang=1 and id_feature=3. SELECT * over the join returns the columns of
        /// both tables for each translated value.
        /// </summary>
        public List<ps_feature_value_langDTO> getListByIdFeature_IdLang(int id_feature, int id_lang)
        {
            return Tools.ejecutaConsultaGenericoTabla<ps_feature_value_langDTO>(String.Format("SELECT * from {0}feature_value as fv inner join {1}feature_value_lang as fvl on(fvl.id_feature_value=fv.id_feature_value) where id_lang={2} and id_feature={3}", ps_, ps_, id_lang, id_feature));
        }
    }
}
