/*
 * Reads the prefixed condition_badge table and builds INSERT and UPDATE statements linking
 * conditions to badges. Each select opens a connection, queries, and closes it in finally.
 * Failures show the message and return null. The write methods build SQL text only, and the caller
 * runs it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_condition_badgeDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_badge;", true);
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
                // Returns every badge row linked to the condition id.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_badge WHERE id_condition = '" + strId + "' ;", true);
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
        public string insert(ps_condition_badgeDTO obNuevo)
        {
            // Writes one condition and badge pair as two quoted values.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_badge` (`id_condition`,`id_badge`) " +
				"VALUES(" +
				"'" + obNuevo.Id_condition + "'," +
				"'" + obNuevo.Id_badge + "');";
		}
        public string update(ps_condition_badgeDTO obActualizar)
        {
            // Matched on id_condition alone, so every badge row of that condition is set to the
            // same id_badge.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition_badge` set " +
				"`id_badge`='" + obActualizar.Id_badge + "' " +
				" where `id_condition`= '" + obActualizar.Id_condition+ "';";
		}
    }
}
