/*
 * Reads group_reduction, which ties a group and a category to a reduction, and builds its write
 * statements. The select methods run their query between abrirConexion and cerrarConexion and
 * return a DataTable, or null after a message box. insert, update and delete only return SQL text.
 * In embedded mode delete also passes its text to sincronizarDAO.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
namespace ValvaVan.Model.DAO
{
    class ps_group_reductionDAO : Accesobd
    {

        #region Metodos Ctrl
        public DataTable select()
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_reduction;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        /// <summary>
        /// Finds the reduction a group gets on a product through the product's default category.
        /// For product 10 with id_category_default 4 and group 3, it returns the reduction of the
        /// row with id_category 4 and id_group 3. Both ids are inserted unquoted, so they must be
        /// plain numbers. LIMIT 1 gives at most one row, and no match gives an empty table.
        /// </summary>
        public DataTable selectCategoryReduction(string strIdProducto, string strIdGroup)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT A.`reduction` from `" + Properties.Settings.Default.strBDPrefix + "group_reduction` as A, `" + Properties.Settings.Default.strBDPrefix + "product` as B WHERE B.`id_product` = " + strIdProducto + " AND A.`id_category` = B.`id_category_default` AND A.`id_group` = " + strIdGroup + " LIMIT 1;", true);
            
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// Looks up by the row's own id_group_reduction, not by group.
          /// </summary>
          public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion(false, false);
                return this.ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "group_reduction WHERE id_group_reduction = '" + strId + "' ;",true);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }
          /// <summary>
          /// The insert does not supply id_group_reduction.
          /// </summary>
          public string insert(ps_group_reductionDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "group_reduction` (`id_group`,`id_category`,`reduction`) VALUES('" + obNuevo.Id_group + "','" + obNuevo.Id_category + "','" + obNuevo.Reduction + "');";
        }

        /// <summary>
        /// Both id_group and id_category are in the SET list, so this can move the row to another
        /// group or category. The row is picked by id_group_reduction.
        /// </summary>
        public string update(ps_group_reductionDTO obActualizar)
        {
            return "Update `" + Properties.Settings.Default.strBDPrefix + "group_reduction` set `id_group`='" + obActualizar.Id_group + "', `id_category`='" + obActualizar.Id_category + "', `reduction`='" + obActualizar.Reduction + "'  where `id_group_reduction`= '" + obActualizar.Id_group_reduction + "';";
        }

        /// <summary>
        /// Removes by id_group, so every category reduction of that group is deleted, not just the
        /// row with Id_group_reduction. In embedded mode the text is also handed to sincronizarDAO.
        /// </summary>
        public string delete(ps_group_reductionDTO obActualizar)
        {
            string consulta = "DELETE FROM `" + Properties.Settings.Default.strBDPrefix + "group_reduction` where `id_group`= '" + obActualizar.Id_group + "';";
            if (Properties.Settings.Default.blIsEmbedded)
            {
                sincronizarDAO sincronizar = new sincronizarDAO();
                sincronizar.Inserta_deleteLocal(consulta);
            }
            return consulta;
        }
        #endregion
               
    }
}
