/*
 * Reads the prefixed condition_advice table and builds INSERT and UPDATE statements linking
 * conditions to advice entries. Both selects open a connection, query, and close in finally. Any
 * exception is shown and returns null. insert and update return SQL strings for the caller to run.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_condition_adviceDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_advice;", true);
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
                abrirConexion(false, false);
                // Returns every advice row linked to the condition id.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_advice WHERE id_condition = '" + strId + "' ;", true);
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
        public string insert(ps_condition_adviceDTO obNuevo)
        {
            // Three quoted values in the listed column order: condition, advice and display.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_advice` (`id_condition`,`id_advice`,`display`) " +
				"VALUES(" +
				"'" + obNuevo.Id_condition + "'," +
				"'" + obNuevo.Id_advice + "'," +
				"'" + obNuevo.Display + "');";
		}
        public string update(ps_condition_adviceDTO obActualizar)
        {
            // The key is the pair id_condition and id_advice, so only the display column really
            // changes. id_advice is set to the value it is matched on.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_advice` set " +
				"`id_advice`='" + obActualizar.Id_advice + "'," +
				"`display`='" + obActualizar.Display + "' " +
				" where `id_condition`= '" + obActualizar.Id_condition+ "'" +
				" and `id_advice`= '" + obActualizar.Id_advice + "';";
		}
    }
}
