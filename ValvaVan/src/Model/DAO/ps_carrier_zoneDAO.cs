/*
 * Reads carrier_zone, the list of zones each carrier serves, and builds SQL to add or change
 * entries. Selects open a connection, query and close it, and return null after showing any error.
 * Insert and update return SQL for the caller to run.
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
    class ps_carrier_zoneDAO : Accesobd
    {

        public DataTable select()
        {
            try
            {
                abrirConexion(false,false);
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_zone;", true);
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

        public DataTable select(string strId)
        {
            try
            {
                abrirConexion(false,false);
                // Returns all zones of the carrier; selectTransportistasDisponibles in
                // ps_carrierDAO filters on this same table.
                return ejecutarConsulta("SELECT * from " + Properties.Settings.Default.strBDPrefix + "carrier_zone WHERE id_carrier = '" + strId + "' ;", true);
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

        public string insert(ps_carrier_zoneDTO obNuevo)
        {

            return "INSERT INTO `" + Properties.Settings.Default.strBDPrefix + "carrier_zone` (`id_carrier`,`id_zone`) " +
                    "VALUES('" + obNuevo.Id_carrier + "','" + obNuevo.Id_zone + "');";

        }

        public string update(ps_carrier_zoneDTO obActualizar)
        {

            // Only id_carrier is matched, so a carrier serving several zones ends with every row
            // set to one id_zone.
            return "Update `" + Properties.Settings.Default.strBDPrefix + "carrier_zone` set `id_zone`='" + obActualizar.Id_zone + "'  where `id_carrier`= '" + obActualizar.Id_carrier + "';";
        }




    }
}
