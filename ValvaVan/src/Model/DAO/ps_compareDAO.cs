/*
 * Reads the prefixed compare table and builds INSERT and UPDATE statements holding the customer of
 * each comparison. Each select opens a connection, queries, and closes in finally. Exceptions are
 * shown and turned into null. insert and update return SQL text for the caller to execute.
 */
using ValvaVan.Model.BD;
using ValvaVan.Model.Object;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_compareDAO : Accesobd
    {
        public DataTable select()
        {
            try
            {
                abrirConexion(false, false);
                // The prefix and the name compare are joined with no separator, so the prefix must
                // carry any separator it needs.
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare;", true);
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
                return ejecutarConsulta("SELECT * from " + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare WHERE id_compare = '" + strId + "' ;", true);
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
        public string insert(ps_compareDTO obNuevo)
        {
            // Only id_customer is written; id_compare is not in the column list.
            return "INSERT INTO `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare` (`id_customer`) " +
				"VALUES(" +
				"'" + obNuevo.Id_customer + "');";
		}
        public string update(ps_compareDTO obActualizar)
        {
            // Reassigns the customer of the single comparison found by id_compare.
            return "Update `" + ValvaVan.Properties.Settings.Default.strBDPrefix + "compare` set " +
				"`id_customer`='" + obActualizar.Id_customer + "' " +
				" where `id_compare`= '" + obActualizar.Id_compare+ "';";
		}
    }
}
