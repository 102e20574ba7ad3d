/*
 * Reads the prefixed attribute_group_shop table and builds SQL text for writing it. Each row links
 * an attribute group to a shop. Reads open the connection, query and close it in finally, and show
 * the error and return null on failure. Writes only return statements, and delete is also recorded
 * through sincronizarDAO in embedded mode.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_attribute_group_shopDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"attribute_group_shop;", true);
                return tbLista;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                // Returns one row per shop the group is linked to.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "attribute_group_shop WHERE id_attribute_group = '"+strId+"' ;", true);
                return tbLista;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Both ids are pasted between quotes as given, with no escaping.
        /// </summary>
        public string insert(ps_attribute_group_shopDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "attribute_group_shop` (`id_attribute_group`,`id_shop`) VALUES('"
                 + obNuevo.Id_attribute_group
                 + "','" + obNuevo.Id_shop
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_attribute_group_shopDTO obActualizar)
        {
            // The WHERE matches only id_attribute_group, so every shop row of the group receives
            // the same id_shop. A group in shops 1 and 2 updated to shop 3 ends with two rows for
            // shop 3.
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "attribute_group_shop` " +
                "set `id_shop`='" + obActualizar.Id_shop + "'  where `id_attribute_group`= '" + obActualizar.Id_attribute_group + "';";
            return strSQL;
        }

        public string delete(string strId)
        {
            // Unlinks the group from all shops in one statement.
            string strSQL = "DELETE FROM `" + Settings.Default.strBDPrefix + "attribute_group_shop` where id_attribute_group= '" + strId + "';";
            if (Settings.Default.blIsEmbedded)
            {
                sincronizarDAO ob = new sincronizarDAO();
                ob.Inserta_deleteLocal(strSQL);
            }

            return strSQL;
        }
        #endregion
    }
}
