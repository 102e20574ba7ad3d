/*
 * Reads and writes the prefixed feature_shop table, which links features to shops. Both select
 * overloads open a connection, run one query and close it in finally; on an exception they show
 * the message in a dialog and return null. insert, update and delete only build and return SQL
 * text, so nothing is written until a caller runs that text.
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
    /// <summary>
    /// Data access for feature-to-shop links.
    /// </summary>
    class ps_feature_shopDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // feature_shop has no language column, so all rows are returned.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_shop;", true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // Callers must handle null, which stands for a failed query rather than an empty
                // result.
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
                // A null id becomes an empty quoted string after escaping.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_shop WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        public string insert(ps_feature_shopDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_shop` (`id_feature`,`id_shop`) VALUES('" + obNuevo.Id_feature + "','" + obNuevo.Id_shop + "');";
        }
        public string update(ps_feature_shopDTO obActualizar)
        {
            // Keyed on id_feature only, so all shop rows for the feature move to one shop.
            return "Update `" + Settings.Default.strBDPrefix + "feature_shop` set `id_shop`='" + obActualizar.Id_shop + "'  where `id_feature`= '" + obActualizar.Id_feature + "';";
        }
        /// <summary>
        /// Removes the feature's links to every shop, matching the same escaped id as
        /// select(strId).
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature_shop` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }
    }
}
