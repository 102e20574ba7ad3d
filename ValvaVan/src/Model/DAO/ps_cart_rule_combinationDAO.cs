/*
 * Reads the table that pairs two cart rules through id_cart_rule_1 and id_cart_rule_2, and builds
 * SQL for it. The select methods open and close a connection around one query and return null
 * after showing any error in a dialog. insert and update only return statement text for the caller
 * to run.
 */
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;

namespace ValvaVan.Model.DAO
{
    internal class ps_cart_rule_combinationDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                base.abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_combination;",true);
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
                // Finds only pairs where the rule sits in the first column. Rows where it appears
                // as id_cart_rule_2 are not returned.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_combination WHERE id_cart_rule_1 = '" + ps_cart_ruleDAO.escapar(strId) + "' ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        public string insert(ps_cart_rule_combinationDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule_combination` (`id_cart_rule_1`,`id_cart_rule_2`) VALUES('" + obNuevo.Id_cart_rule_1 + "','" + obNuevo.Id_cart_rule_2 + "');";
        }
        public string update(ps_cart_rule_combinationDTO obActualizar)
        {
            // Updates every pair whose first id matches, giving all of them the same second id.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule_combination` set `id_cart_rule_2`='" + obActualizar.Id_cart_rule_2 + "'  where `id_cart_rule_1`= '" + obActualizar.Id_cart_rule_1 + "';";
        }
    }
}
