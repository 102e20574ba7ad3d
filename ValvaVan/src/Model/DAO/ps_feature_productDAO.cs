/*
 * Reads the prefixed feature_product table, which links products to features and feature values,
 * and builds SQL for changing those links. The select methods open and close the connection around
 * each query. After showing a MessageBox on error they return null. insert, update and delete only
 * return SQL text for the caller to execute.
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
    class ps_feature_productDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_product;", true);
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
                // Despite the parameter name, this filters by id_feature, so it returns the links
                // of every product that uses the feature.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature_product WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        public string insert(ps_feature_productDTO obNuevo)
        {
            // Writes one row for a feature and product pair, carrying the chosen id_feature_value.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature_product` (`id_feature`,`id_product`,`id_feature_value`) VALUES('" + obNuevo.Id_feature + "','" + obNuevo.Id_product + "','" + obNuevo.Id_feature_value + "');";
        }
        public string update(ps_feature_productDTO obActualizar)
        {
            // Keyed on id_feature and id_product, so only that product's row for the feature is
            // rewritten.
            return "Update `" + Settings.Default.strBDPrefix + "feature_product` set `id_product`='" + obActualizar.Id_product + "', `id_feature_value`='" + obActualizar.Id_feature_value + "'  where `id_feature`= '" + obActualizar.Id_feature + "' and `id_product`= '" + obActualizar.Id_product + "';";
        }
        /// <summary>
        /// Removes the feature's links for every product, not for one product.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature_product` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }
    }
}
