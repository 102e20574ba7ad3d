/*
 * Reads the prefixed attribute_impact table and builds SQL text for inserting and updating it.
 * Reads open the connection, query and close it in finally, and show the error and return null on
 * failure. insert and update only return statements for the caller to execute; there is no delete
 * here.
 */
using System;
using ValvaVan.Model.BD;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_attribute_impactDAO:Accesobd
    {
        #region Metodos
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                DataTable tbLista = this.ejecutarConsulta("SELECT * from "+Settings.Default.strBDPrefix+"attribute_impact;", true);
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
                // Filters on the row's own id_attribute_impact, not on product or attribute.
                DataTable tbLista = this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "attribute_impact WHERE id_attribute_impact = '"+strId+"' ;", true);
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
        /// Weight and Price are pasted as their string form. Their decimal separator is whatever
        /// the DTO holds, since nothing here converts it.
        /// </summary>
        public string insert(ps_attribute_impactDTO obNuevo)
        {
            string strSQLNuevo= "INSERT INTO `"
                 + Settings.Default.strBDPrefix
                 + "attribute_impact` (`id_product`,`id_attribute`,`weight`,`price`) VALUES('"
                 + obNuevo.Id_product
                 + "','" + obNuevo.Id_attribute
                 + "','" + obNuevo.Weight
                 + "','" + obNuevo.Price
                 + "');";
            return strSQLNuevo;
        }

        public string update(ps_attribute_impactDTO obActualizar)
        {
            // Rewrites all four data columns of the row identified by id_attribute_impact.
            string strSQL = "Update `" + Settings.Default.strBDPrefix + "attribute_impact` " +
                "set `id_product`='" + obActualizar.Id_product + "', `id_attribute`='" + obActualizar.Id_attribute + "', `weight`='" + obActualizar.Weight + "', `price`='" + obActualizar.Price + "'  where `id_attribute_impact`= '" + obActualizar.Id_attribute_impact + "';";
            return strSQL;
        }
        #endregion
    }
}
