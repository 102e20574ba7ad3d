/*
 * Reads carrier_group, the table linking carriers to customer groups, and builds SQL to add or
 * change those links. The selects open a connection, query and close it, showing any error and
 * returning null. Insert and update only return SQL text for a caller to run.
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
    class ps_carrier_groupDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_group;", true);
            }

            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }

            finally
            {
                cerrarConexion();
            }
            // Reached only after an exception, once the connection is closed.
            return null;
        }

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // Returns every group row of the carrier, one per linked group.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_group WHERE id_carrier = '" + strId + "' ;", true);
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

        public string insert(ps_carrier_groupDTO obNuevo)
        {

            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "carrier_group` (`id_carrier`,`id_group`) " +
                    "VALUES('" + obNuevo.Id_carrier + "','" + obNuevo.Id_group + "');";

        }

        public string update(ps_carrier_groupDTO obActualizar)
        {

            // The WHERE matches id_carrier alone, so every group row of that carrier gets the same
            // id_group.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "carrier_group` set `id_group`='"
 +obActualizar.Id_group+  "'  where `id_carrier`= '" +obActualizar.Id_carrier+  "';";
        }




    }
}
