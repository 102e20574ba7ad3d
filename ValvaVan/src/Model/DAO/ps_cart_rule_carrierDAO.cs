/*
 * Reads the table linking cart rules to carriers and builds SQL for it. The two select methods
 * open a connection, run one query and close it in finally; they return null after showing any
 * error in a dialog. insert and update only return statement text for the caller to execute.
 */
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;

namespace ValvaVan.Model.DAO
{
    internal class ps_cart_rule_carrierDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                base.abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_carrier;",true);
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
                // Uses the shared escapar from ps_cart_ruleDAO, so a null id becomes an empty
                // quoted literal.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_carrier WHERE id_cart_rule = '" + ps_cart_ruleDAO.escapar(strId) + "' ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        public string insert(ps_cart_rule_carrierDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule_carrier` (`id_cart_rule`,`id_carrier`) VALUES('" + obNuevo.Id_cart_rule + "','" + obNuevo.Id_carrier + "');";
        }
        public string update(ps_cart_rule_carrierDTO obActualizar)
        {
            // The WHERE is keyed only on id_cart_rule, so every carrier row of that rule gets the
            // same id_carrier.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule_carrier` set `id_carrier`='" + obActualizar.Id_carrier + "'  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";
        }
    }
}
