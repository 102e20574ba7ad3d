/*
 * Reads the prefixed feature table and builds SQL for inserting and deleting features and for
 * finding the highest position. The select methods open the connection, run the query and close
 * the connection in finally. After showing a MessageBox on error they return null. The other
 * methods only return SQL strings for the caller to execute.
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
    class ps_featureDAO : Accesobd
    {
        String ps_ = Settings.Default.strBD;

        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature;", true);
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
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "feature WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "' ;", true);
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
        /// Returns only the query text; on an empty table MAX yields NULL, so the caller has to
        /// handle a missing value before computing a next position.
        /// </summary>
        public string getMaxPostion()
        {
            return "SELECT MAX(position) FROM `" + Settings.Default.strBDPrefix + "feature`;";
        }
        /// <summary>
        /// id_feature is left out so the database assigns it; only position is written, as given.
        /// </summary>
        public string insert(ps_featureDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature` (`position`) VALUES('" + obNuevo.Position + "');";
        }
        /// <summary>
        /// Unlike insert, this writes a caller-supplied id_feature together with the position.
        /// </summary>
        public string insertOld(ps_featureDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "feature` (`id_feature`,`position`) VALUES('" + obNuevo.Id_feature + "', '" + obNuevo.Position + "');";
        }
        /// <summary>
        /// Only the feature table is addressed; rows in feature_lang, feature_product and
        /// feature_value have their own delete strings in their DAOs.
        /// </summary>
        public string delete(string strId)
        {
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "feature` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }
    }
}
