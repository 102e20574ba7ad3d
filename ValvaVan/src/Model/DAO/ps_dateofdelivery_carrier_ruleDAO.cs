/*
 * Covers dateofdelivery_carrier_rule. The two selects follow the shared pattern: open, query,
 * close in finally, and on any exception show it and return null. insert and update only produce
 * SQL text for the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_dateofdelivery_carrier_ruleDAO : BD.Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion();
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "dateofdelivery_carrier_rule;", true);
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
                abrirConexion();
                // Looks the rule up by its quoted id_carrier_rule.
                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "dateofdelivery_carrier_rule WHERE id_carrier_rule = '" + strId + "' ;", true);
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


        public string insert(ps_dateofdelivery_carrier_ruleDTO obNuevo)
        {
            // Unlike most inserts in these DAOs, the key id_carrier_rule is in the column list, so
            // the caller must supply it.
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "dateofdelivery_carrier_rule` (`id_carrier_rule`,`id_carrier`,`minimal_time`,`maximal_time`,`delivery_saturday`,`delivery_sunday`) VALUES('" + obNuevo.Id_carrier_rule + "','" + obNuevo.Id_carrier + "','" + obNuevo.Minimal_time + "','" + obNuevo.Maximal_time + "','" + obNuevo.Delivery_saturday + "','" + obNuevo.Delivery_sunday + "');";
        }


        public string update(ps_dateofdelivery_carrier_ruleDTO obActualizar)
        {
            // The key appears only in WHERE and stays fixed. The carrier, both times and the two
            // weekend flags are all overwritten from the DTO.
            return "Update `" + Settings.Default.strBDPrefix + "dateofdelivery_carrier_rule` set `id_carrier`='" + obActualizar.Id_carrier + "', `minimal_time`='" + obActualizar.Minimal_time + "', `maximal_time`='" + obActualizar.Maximal_time + "', `delivery_saturday`='" + obActualizar.Delivery_saturday + "', `delivery_sunday`='" + obActualizar.Delivery_sunday + "'  where `id_carrier_rule`= '" + obActualizar.Id_carrier_rule + "';";
        }
    }
}
