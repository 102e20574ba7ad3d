/*
 * Reads the prefixed condition table and builds INSERT and UPDATE statements covering all of its
 * rule columns. Each select opens a connection, queries, and closes in finally. Exceptions become
 * a message box and a null return. The write methods only compose SQL text from ps_conditionDTO,
 * and the caller executes it.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_conditionDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition;", true);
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
                // Looks up by id_condition, the key that update also uses.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition WHERE id_condition = '" + strId + "' ;", true);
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
        public string insert(ps_conditionDTO obNuevo)
        {
            // id_ps_condition is a separate column from id_condition and is written here. The
            // operator column takes its value from the DTO's IsOperator member, and all eleven
            // values are quoted in column order.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition` (`id_ps_condition`,`type`,`request`,`operator`,`value`,`result`,`calculation_type`,`calculation_detail`,`validated`,`date_add`,`date_upd`) " +
				"VALUES(" +
				"'" + obNuevo.Id_ps_condition + "'," +
				"'" + obNuevo.Type + "'," +
				"'" + obNuevo.Request + "'," +
				"'" + obNuevo.IsOperator + "'," +
				"'" + obNuevo.Value + "'," +
				"'" + obNuevo.Result + "'," +
				"'" + obNuevo.Calculation_type + "'," +
				"'" + obNuevo.Calculation_detail + "'," +
				"'" + obNuevo.Validated + "'," +
				"'" + obNuevo.Date_add + "'," +
				"'" + obNuevo.Date_upd + "');";
		}
        public string update(ps_conditionDTO obActualizar)
        {
            // All eleven data columns are rewritten for the row found by id_condition, including
            // date_add.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "condition` set " +
				"`id_ps_condition`='" + obActualizar.Id_ps_condition + "'," +
				"`type`='" + obActualizar.Type + "'," +
				"`request`='" + obActualizar.Request + "'," +
				"`operator`='" + obActualizar.IsOperator + "'," +
				"`value`='" + obActualizar.Value + "'," +
				"`result`='" + obActualizar.Result + "'," +
				"`calculation_type`='" + obActualizar.Calculation_type + "'," +
				"`calculation_detail`='" + obActualizar.Calculation_detail + "'," +
				"`validated`='" + obActualizar.Validated + "'," +
				"`date_add`='" + obActualizar.Date_add + "'," +
				"`date_upd`='" + obActualizar.Date_upd + "' " +
				" where `id_condition`= '" + obActualizar.Id_condition+ "';";
		}
    }
}
