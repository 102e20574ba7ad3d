using System;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.Properties;
using MySql.Data.MySqlClient;

namespace ValvaVan.Model.DAO
{
    /// <summary>
    /// Data access for the table marking product features as indexable. The insert, update and
    /// delete methods only build SQL text and never run it.
    /// </summary>
    class ps_layered_indexable_featureDAO : Accesobd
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

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature;", true);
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

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "layered_indexable_feature WHERE id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "';", true);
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
        public String insert(ps_layered_indexable_featureDTO obNuevo)
        {
            // Convert.ToString never returns null for these values, so the ?? fallback never
            // applies.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "layered_indexable_feature` (`id_feature`,`indexable`) VALUES('" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Id_feature) ?? "") + "','" + MySqlHelper.EscapeString(Convert.ToString(obNuevo.Indexable) ?? "") + "');";
        }

        /// <summary>
        /// Gets an SQL query instruction to update
        /// </summary>
        /// <param name="obActualizar">Item to Update</param>
        /// <returns></returns>
        public String update(ps_layered_indexable_featureDTO obActualizar)
        {
            // Only the indexable flag changes. The feature id is the key and cannot be updated.
            return "UPDATE `" + Settings.Default.strBDPrefix + "layered_indexable_feature` SET `indexable` = '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Indexable) ?? "") + "' WHERE `id_feature`= '" + MySqlHelper.EscapeString(Convert.ToString(obActualizar.Id_feature) ?? "") + "';";
        }

        /// <summary>
        /// Construye una consulta para eliminar un elemento de la tabla
        /// </summary>
        /// <returns></returns>
        public String delete(string strId)
        {
            // The statement deletes every row with this feature id.
            return "DELETE FROM `" + Settings.Default.strBDPrefix + "layered_indexable_feature` where id_feature = '" + MySqlHelper.EscapeString(strId ?? "") + "';";
        }


    }
}
