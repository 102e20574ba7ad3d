/*
 * Reads the prefixed feature_value table, whose rows tie each value to its feature and a custom
 * column, and builds SQL for writing it. The selects open and close the connection around each
 * query and turn any exception into a MessageBox and a null result. insert, insertOld, update and
 * delete only return SQL strings, and running them is up to the caller.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_feature_valueDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value;", true);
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_value WHERE id_feature_value = '" + MySqlHelper.EscapeString(strId ?? "") + "';", true);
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
        public string insert(ps_feature_valueDTO obNuevo)
        {
            // id_feature_value is left out so the database assigns it.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_value` (`id_feature`,`custom`) VALUES('" + obNuevo.Id_feature + "','" + obNuevo.Custom + "');";
        }
        /// <summary>
        /// Unlike insert, this writes a caller-supplied id_feature_value along with the feature and
        /// custom columns.
        /// </summary>
        public string insertOld(ps_feature_valueDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_value` (`id_feature_value`,`id_feature`,`custom`) VALUES('" + obNuevo.Id_feature_value + "','" + obNuevo.Id_feature + "','" + obNuevo.Custom + "');";
        }
        public string update(ps_feature_valueDTO obActualizar)
        {
            // The row is found by id_feature_value, and id_feature is rewritten too, so a value
            // can be moved to another feature.
            return "Update `" + Settings.Default.strBDPrefix + "feature_value` set `id_feature`='" + obActualizar.Id_feature + "', `custom`='" + obActualizar.Custom + "'  where `id_feature_value`= '" + obActualizar.Id_feature_value + "';";
        }
        public string delete(string strId)
        {
            // Deletes only the feature_value row; its translations in feature_value_lang are
            // addressed by that DAO's own delete string.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature_value` where id_feature_value = '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }
    }
}
