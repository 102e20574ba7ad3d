/*
 * Accesses the prefixed connections_page table, which links a connection to the pages visited with
 * start and end times. The selects use the shared open, query and close pattern with null on
 * error, while insert and update return SQL text only.
 */
using System.Data;
using System.Windows.Forms;
using ValvaVan.Model.Object;
using ValvaVan.Properties;

namespace ValvaVan.Model.DAO
{

    class ps_connections_pageDAO:BD.Accesobd
    {
        /// <summary>
        /// Returns every page row of every connection.
        /// </summary>
        public DataTable select()
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections_page;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// Filters on id_connections, so it returns every page row recorded for one connection
        /// rather than a single row.
        /// </summary>
        public DataTable select(string strId)
        {

            try
            {
                abrirConexion();

                return ejecutarConsulta("SELECT * from " + Settings.Default.strBDPrefix + "connections_page WHERE id_connections = '" + strId + "' ;");
            }
            catch (System.Exception excepcion)
            {

                MessageBox.Show(excepcion.Message);
                return null;
            }
            finally
            {
                cerrarConexion();
            }
        }

        /// <summary>
        /// All four values, including both times, are concatenated in their string form inside
        /// quotes.
        /// </summary>
        public string insert(ps_connections_pageDTO obNuevo)
        {

            return "INSERT INTO `" + Settings.Default.strBDPrefix + "connections_page` (`id_connections`,`id_page`,`time_start`,`time_end`) VALUES('"
                                                                        + obNuevo.Id_connections + "','"
                                                                         + obNuevo.Id_page + "','"
                                                                         + obNuevo.Time_start + "','"
                                                                         + obNuevo.Time_end + "');";
        }

        /// <summary>
        /// The row is identified by id_connections, id_page and time_start together. id_page and
        /// time_start are set to the same values used in the WHERE clause, so only time_end really
        /// changes. For example, a DTO with time_end set later updates just that end time for the
        /// matching visit.
        /// </summary>
        public string update(ps_connections_pageDTO obActualizar)
        {

            return "Update `" + Settings.Default.strBDPrefix + "connections_page` set `id_page`='" + obActualizar.Id_page
                                                              + "', `time_start`='" + obActualizar.Time_start
                                                              + "', `time_end`='" + obActualizar.Time_end
                         + "'  where `id_connections`= '" + obActualizar.Id_connections
                         + "' and `id_page`= '" + obActualizar.Id_page
                         + "' and `time_start`= '" + obActualizar.Time_start + "';";
        }
    }
}
