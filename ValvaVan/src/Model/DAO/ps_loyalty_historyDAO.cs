/*
 * Reads the prefixed loyalty_history table and builds the SQL text to add or change its rows. Both
 * select methods open a connection, run one query and return its DataTable. On any error they show
 * the message in a box and return null. Their finally block closes the connection only after the
 * return value has been computed. insert and update run nothing themselves; a caller must execute
 * the strings they return.
 */
using System;
using System.Linq;
using System.Data;
using ValvaVan.Model.Object;
using ValvaVan.Model.BD;
using ValvaVan.Properties;
using System.Windows.Forms;

namespace ValvaVan.Model.DAO
{
    class ps_loyalty_historyDAO : Accesobd
    {
        //------Select------
        public DataTable select() //Esta funcion devuelve datatable con todos los registros
        {
            try
            {
                this.abrirConexion();
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_history" + ";");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        public DataTable select(string strId)
        {
            try
            {
                this.abrirConexion();
                // The id goes through escapar and is wrapped in single quotes, so it is compared
                // as quoted text against id_loyalty_history.
                return this.ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "loyalty_history" + " WHERE " + "id_loyalty_history" + " = '" + escapar(strId) + "' ;");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
            finally
            {
                this.cerrarConexion();
            }
        }

        //------Insert------
        public string insert(ps_loyalty_historyDTO obNuevo)
        {
            return "INSERT INTO `" + Settings.Default.strBDPrefix + "loyalty_history` (`id_loyalty`,`id_loyalty_state`,`points`,`date_add`) VALUES('" + obNuevo.Id_loyalty + "','" + obNuevo.Id_loyalty_state + "','" + obNuevo.Points + "'," + obNuevo.Date_add + ");";
        }

        //------Update------
        public string update(ps_loyalty_historyDTO obActualizar)
        {
            // The row to change is found by Id_loyalty_history; the other four columns are all
            // overwritten with the DTO's values.
            return "Update `" + Settings.Default.strBDPrefix + "loyalty_history" + "` set `id_loyalty`='" + obActualizar.Id_loyalty + "', `id_loyalty_state`='" + obActualizar.Id_loyalty_state + "', `points`='" + obActualizar.Points + "', `date_add`='" + obActualizar.Date_add + "'  where `id_loyalty_history`= '" + obActualizar.Id_loyalty_history + "';";
        }

        /// <summary>
        /// Backslashes are doubled before each quote gets a backslash; in the other order the
        /// backslash added for a quote would be doubled too. Example: O'Neil becomes O\'Neil, and
        /// null stays null.
        /// </summary>
        private static string escapar(string strValor)
        {
            return strValor == null ? null : strValor.Replace("\\", "\\\\").Replace("'", "\\'");
        }

    }
}
