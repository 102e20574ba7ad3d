/*
 * Reads the table linking cart rules to customer groups and builds SQL for it. The select methods,
 * including the membership check isGroup, open a connection, run one query and close it in
 * finally; on error they show a dialog and return null. insert and update only return SQL text,
 * which the caller must execute.
 */
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;

namespace ValvaVan.Model.DAO
{
    internal class ps_cart_rule_groupDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                base.abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_group;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        public DataTable select(string strId)
        {
            try
            {
                base.abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_group WHERE id_cart_rule = '" + ps_cart_ruleDAO.escapar(strId) + "' ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        /// <summary>
        /// Checks whether one cart rule is linked to one group, and both ids must match. An empty
        /// result means no link, while null means the query failed, so callers must treat the two
        /// cases differently.
        /// </summary>
        public DataTable isGroup(string strIdCartRule, string strIdGroup)
        {
            try
            {
                base.abrirConexion(false,false);
                // Both ids go through ps_cart_ruleDAO.escapar, so a null id matches only rows
                // holding an empty value.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_group WHERE id_cart_rule = '" + ps_cart_ruleDAO.escapar(strIdCartRule) + "' AND id_group = '" + ps_cart_ruleDAO.escapar(strIdGroup) + "'  ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        public string insert(ps_cart_rule_groupDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule_group` (`id_cart_rule`,`id_group`) VALUES('" + obNuevo.Id_cart_rule + "','" + obNuevo.Id_group + "');";
        }
        public string update(ps_cart_rule_groupDTO obActualizar)
        {
            // The WHERE is keyed only on id_cart_rule, so a rule linked to several groups ends up
            // with every row set to the same id_group.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule_group` set `id_group`='" + obActualizar.Id_group + "'  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";
        }
    }
}
