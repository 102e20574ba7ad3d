/*
 * Reads carrier_tax_rules_group_shop, which pairs a carrier with a tax rules group per shop, and
 * builds SQL to add or change those pairs. The selects open a connection, query and close it,
 * showing any error and returning null. Insert and update return SQL text without executing it.
 */
using ValvaVan.Model.BD;
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using System.Windows.Forms;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{
    class ps_carrier_tax_rules_group_shopDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            // Reached only after an exception.
            return null;
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop WHERE id_carrier = '" + strId + "' ;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            return null;
        }

        public string insert(ps_carrier_tax_rules_group_shopDTO obNuevo)
        {

            // All ids are quoted as text, and the values follow the column order carrier, tax
            // group, shop.
            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop` (`id_carrier`,`id_tax_rules_group`,`id_shop`) " +
                    "VALUES('" + obNuevo.Id_carrier + "','" + obNuevo.Id_tax_rules_group + "','" + obNuevo.Id_shop + "');";

        }

        public string update(ps_carrier_tax_rules_group_shopDTO obActualizar)
        {

            // Matched by id_carrier only, so every shop row of the carrier gets the same tax group
            // and the same id_shop.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "carrier_tax_rules_group_shop` set `id_tax_rules_group`='" + obActualizar.Id_tax_rules_group + "', `id_shop`='" + obActualizar.Id_shop + "'  where `id_carrier`= '" + obActualizar.Id_carrier + "';";
        }




    }
}
