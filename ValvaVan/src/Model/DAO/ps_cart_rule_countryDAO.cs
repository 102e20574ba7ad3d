/*
 * Reads the table linking cart rules to countries and builds SQL for it. Each select opens a
 * connection, runs one query and closes it in finally; it returns null after showing any error in
 * a dialog. insert and update return statement text without executing it.
 */
using System.Data;
using System.Windows.Forms;

using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using ValvaVan.ViewModel;

namespace ValvaVan.Model.DAO
{
    internal class ps_cart_rule_countryDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                base.abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_country;",true);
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
                // The id goes through ps_cart_ruleDAO.escapar before being quoted into the WHERE.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "cart_rule_country WHERE id_cart_rule = '" + ps_cart_ruleDAO.escapar(strId) + "' ;",true);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally { base.cerrarConexion(); }

        }
        public string insert(ps_cart_rule_countryDTO obNuevo)
        {
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "cart_rule_country` (`id_cart_rule`,`id_country`) VALUES('" + obNuevo.Id_cart_rule + "','" + obNuevo.Id_country + "');";
        }
        public string update(ps_cart_rule_countryDTO obActualizar)
        {
            // The WHERE is keyed only on id_cart_rule, so all country rows of the rule receive the
            // same id_country.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "cart_rule_country` set `id_country`='" + obActualizar.Id_country + "'  where `id_cart_rule`= '" + obActualizar.Id_cart_rule + "';";
        }
    }
}
